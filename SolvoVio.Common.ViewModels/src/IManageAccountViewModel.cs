/*
 * Declares the account management contract: preparation from context data, password change,
 * company choice, a badge flag, fluidity zone and slot choices, site lists with delete support,
 * and commands that each open one account sub-view. It also links the connection view model and
 * two side menu view models.
 */
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Mivetia;
using System.Collections.ObjectModel;
using SolvoVio.Common.Models;
using System.Net.Http.Headers;
using System.Net.Http;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    ///     View Interface : dont like to separate file : interface and his class
    /// </summary>
    public interface IManageAccountViewModel : IViewModel, IObservableObject
    {
        //Populates viewmodel properties from last available context data
        Task<bool> PrepareViewModel();
        ClientViewModel CurrentSite {get;set;}

        bool IsEntreprise {get;set;}

        IDelegateCommand AddSiteCommand { get; }

        IConnexionViewModel ConnexionVM {get;set;}

        /// <summary>
        /// Site impacte a null
        /// </summary>
        ClientViewModel CurrentClientNullAfterSelect {get;set;}

        string ActualPassword { get; set;}
        string NewPassword { get; set; }
        IDelegateCommand UpdatePasswordCommand { get; }

        ObservableCollection<SocieteViewModel> SocieteCollection { get; }
        IDelegateCommand ValidateCompanyCommand { get; }
        string SocieteName { get; set; }

        bool IsBadgeAvailable { get; set; }

        ObservableCollection<FluidityCreneauViewModel> ListFluidityCreneau { get; }

        ObservableCollection<FluidityZoneTypeViewModel> ListFluidityZoneType { get; }

        /// <summary>
        /// These indexes point into ListFluidityCreneau and ListFluidityZoneType.
        /// SaveFluidityZoneAndCreneau takes no arguments, so a caller can pass its choice only
        /// through these indexes or other members.
        /// </summary>
        int SelectedFluidityCreneauIndex { get; set; }
        int SelectedFluidityZoneTypeIndex { get; set; }

        Task<bool> SaveFluidityZoneAndCreneau();

        IDelegateCommand ValidateAffluenceCommand { get; }

        /// <summary>
        /// Returns a Task with no result, unlike PrepareViewModel and SaveFluidityZoneAndCreneau,
        /// so callers learn only that it completed or faulted.
        /// </summary>
        Task GetSiteList();

        bool HasSites { get; set; }

        ObservableCollection<ClientViewModel> ListSites { get; }

        ObservableCollection<ClientViewModel> ListSitesToOrder { get; }

        IDelegateCommand DeleteSiteCommand { get; }
        IDelegateCommand UpdateBasicInfoViewOpenCommand { get; }
        IDelegateCommand SocieteViewOpenCommand { get; }
        IDelegateCommand UpdatePasswordViewOpenCommand { get; }
        IDelegateCommand MyMenusViewOpenCommand { get; }
        IDelegateCommand BadgeModifyViewOpenCommand { get; }
        IDelegateCommand CommunicationPreferenceViewOpenCommand { get; }
        IDelegateCommand AffluenceViewOpenCommand { get; }
        IDelegateCommand MySitesViewOpenCommand { get; }

        /// <summary>
        /// Both side menus are typed as concrete classes rather than interfaces, so implementers
        /// and callers depend on those classes directly.
        /// </summary>
        BurgerViewModel HamBurgerVM { get; set; }

        SecondBurgerViewModel SecondHamBurgerVM { get; set; }
    }
}
