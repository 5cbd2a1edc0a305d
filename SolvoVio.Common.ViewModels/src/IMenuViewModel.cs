/*
 * Declares a restaurant zone menu contract: a list of dated menus with the current one, the zone
 * name and opening hours, single-menu and information flags, and an async loader keyed by zone and
 * token.
 */
using Mivetia;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    public interface IMenuViewModel : IViewModel, IObservableObject
    {
        IContextLogicViewModel ContextViewModel { get; set; }
        DateMenusViewModel CurrentDateMenu { get; set; }
        ObservableCollection<DateMenusViewModel> DateMenuItems { get; }
        bool Information { get; set; }
        bool IsSingleMenu { get; set; }
        string ZRHorairesOuverture { get; set; }
        string ZRName { get; set; }
        /// <summary>
        /// Charge les date menu d'une zr via les webservices
        /// </summary>
        /// <param name="_homeZRViewModel"></param>
        Task LoadDateMenusList(HomeZRViewModel _homeZRViewModel,string token);

        /// <summary>
        /// Allergen display can be triggered as a direct call and as a command, and
        /// CanShowAllergene is a separate settable flag.
        /// </summary>
        void ShowAllergene();

        bool CanShowAllergene { get; set; }

        IDelegateCommand ShowAllergeneCommand { get; }

        bool IsSolWeb { get; set; }
    }
}
