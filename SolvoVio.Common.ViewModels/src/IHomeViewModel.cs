using Xamarin.Forms;
using Mivetia;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the home page: news, restaurant zones, badge and survey.
    /// </summary>
    public interface IHomeViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// News shown on the home page.
        /// </summary>
        InfosLogicViewModel News { get; set; }
        /// <summary>
        /// Restaurant zones of the current site.
        /// </summary>
        RestaurantZoneViewModel RestaurantZoneVM { get; set; }
        /// <summary>
        /// Badge shown on the home page; it is reloaded when the site changes.
        /// </summary>
        IBadgeViewModel BadgeVM { get; set; }
        /// <summary>
        /// Loads the home data; p_Force reloads even when IsLoaded is already true.
        /// </summary>
        Task EnsureHome(bool p_Force = false);
        /// <summary>
        /// Client context the home page reads from.
        /// </summary>
        ContextLogicViewModel ContextViewModel { get; set; }
        /// <summary>
        /// Opens the badge service.
        /// </summary>
        IDelegateCommand BadgeServiceCommand { get; }
        /// <summary>
        /// Opens the contact page of a zone.
        /// </summary>
        IDelegateCommand ContactZRCommand { get; }
        /// <summary>
        /// Set once the home page has loaded, so later visits skip loading unless forced.
        /// </summary>
        bool IsLoaded { get; set; }
        /// <summary>
        /// Loads the information of the zones of the current site.
        /// </summary>
        Task LoadHomeZRInformations();
        /// <summary>
        /// Loads the news shown on the home page.
        /// </summary>
        Task LoadNewsDataHome();
        /// <summary>
        ///     IBusy Property Is when the load data is processing
        /// </summary>
        bool IsBusy { get; set; }
        /// <summary>
        /// recharge les infos du badge lors du changement du site dans la home.
        /// </summary>
        bool ReloadBadgeValue { get; set; }

        /// <summary>
        /// Appel du Load des info Badge au 1er chargement du Menu de la Home
        /// </summary>
        /// <returns></returns>
        Task LoadUserBadgeInitValue();
        /// <summary>
        /// Survey shown on the home page.
        /// </summary>
        ISondageViewModel SondageViewModel { get; set; }

        /// <summary>
        /// Second side menu used by the home page.
        /// </summary>
        ISecondBurgerViewModel SecondBurgerVM { get; set; }
    }
}
