using Mivetia;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the dish detail screen, reached from a restaurant area with a date and a recipe
    /// id.
    /// </summary>
    public interface IRecetteDetailsViewModel : IViewModel, IObservableObject
    {
        // Case RR visibility
        bool IsCaseRR { get; set; }

        // Is Orderable
        bool IsOrderable { get; set; }

        // Visibility du panier
        bool IsPanierVisible { get; set; }

        //LikeCommand
        IDelegateCommand LikeCommand { get; }

        // Show allergene settings command
        IDelegateCommand AllergeneSettingCommand { get; }

        //Show infos command
        IDelegateCommand ShowInfosCommand { get; }

        //Show Avis command
        IDelegateCommand AvisSettingCommand { get; }

        // Selected date for meal order
        OrderDatesViewModel SelectedDate { get; set; }

        // Selected recette
        RecetteDetailViewModel SelectedRecette { get; set; }

        // Card's visibility
        bool IsSelectedRecetteVisible { get; set; }

        /// <summary>
        /// Threshold of the restaurant area used to warn that ordering is limited.
        /// </summary>
        int ZRCommandeSeuilAlertDisponibility { get; set; }
        HomeZRViewModel SelectedZr { get; set; }
        /// <summary>
        /// Prepares the screen; selectedDate is passed as a string here, unlike the order screen,
        /// and the result reports success.
        /// </summary>
        Task<bool> PrepareRecetteDetailsVM( HomeZRViewModel selectedZR, string selectedDate, string recetteId, bool orderable, bool isCaseRR, bool isVisibleContactInfo);

        string PageNameValue { get; set; }

        string AllergenesTextConcerne { get; set; }

        string AllergenesTextNonConcerne { get; set; }

        /// <summary>
        /// La valeur du stepper
        /// </summary>
        int NumberOfOrderedItems { get; set; }

        /// <summary>
        /// Orders the selected recipe with the given quantity, normally the stepper value.
        /// </summary>
        Task RecetteOrderByIdClick(int numberOfOrders);


        // Affiche-t-on les avis (désactivés pour le CaseRR)
        bool AvisAccessible { get; set; }

        // Affiche-t-on les allergies (désactivés pour le CaseRR)
        bool AllergiesAccessible { get; set; }
    }
}
