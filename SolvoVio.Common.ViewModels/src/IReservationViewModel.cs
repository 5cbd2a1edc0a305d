using Mivetia;
using System.Collections.ObjectModel;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the table booking request screen.
    /// </summary>
    public interface IReservationViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// Index into ListDates; the hour and person indexes below work the same way with their
        /// lists.
        /// </summary>
        int CurrentSelectedIndexDate { get; set; }

        int CurrentSelectedIndexHour { get; set; }

        int CurrentSelectedIndexPerson { get; set; }

        // Nom de la formule du gérant
        string Formule { get; set; }

        // Liste des dates disponibles pour la reservation
        ObservableCollection<ReservationDateViewModel> ListDates { get; }

        // Liste des heures disponibles pour la reservation
        ObservableCollection<ReservationHoursViewModel> ListHours { get; }

        /// <summary>
        /// Choices for the number of people in the booking.
        /// </summary>
        ObservableCollection<PersonViewModel> ListPerson { get; }

        // Mail du gérant
        string MailGerant { get; set; }

        // Nom du gérant
        string Name { get; set; }

        // Commande du bouton demande
        IDelegateCommand ValidateCommand { get; }

        /// <summary>
        /// La fonction de préparation de la page.
        /// </summary>
        /// <param name="formule"></param>
        /// <param name="idFormule"></param>
        /// <param name="nameZR"></param>
        /// <param name="zoneRestaurationId"></param>
        void PreparePage(string formule, int idFormule, string nameZR, string zoneRestaurationId);

        /// <summary>
        /// Restaurant area the booking targets, as given to PreparePage.
        /// </summary>
        string ZoneRestaurationId { get; set; }

        int ItemId { get; set; }

        /// <summary>
        /// Free text added to the booking request.
        /// </summary>
        string InfoSupp { get; set; }


        /// <summary>
        /// Le message d'alerte à venir après une réservation réussie.
        /// </summary>
        string ReservationSuccesMessage { get; set; }

        /// <summary>
        /// Shows the popup; ClosePopupCommand hides it.
        /// </summary>
        bool IsPopupVisible { get; set; }
        IDelegateCommand ClosePopupCommand { get; }
    }
}
