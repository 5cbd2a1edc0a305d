using SolvoVio.Common.Models;
using Mivetia;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the notification preferences page; PreparePageCampaignPreferences must run
    /// before the page shows its items.
    /// </summary>
    public interface ICampaignPreferencesViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        ///     Rafraichir la page sur deep link
        /// </summary>
        bool RefreshRepeaterPage { get; set; }

        /// <summary>
        ///     Change le campaignReceiverId d'une collection de recipient
        /// </summary>
        Task ChangeSelectedPreference(Receiver campaignReceiverId);

        /// <summary>
        /// Permet de savoir si les badgphones sont disponibles sur le site
        /// </summary>
        bool IsBadgeAvailable { get; set; }
        /// <summary>
        ///     Prepare les items a afficher sur le page de Parametrage de notifications
        /// </summary>
        /// <param name="isBadgeAvailable"></param>
        /// <returns></returns>
        Task<bool> PreparePageCampaignPreferences(bool isBadgeAvailable);
        /// <summary>
        /// Sends the preferences chosen on the page.
        /// </summary>
        IDelegateCommand ValidatePreferencesNotificationsCommand { get; }
    }
}
