using Mivetia;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract holding the current client context shared by the other view models.
    /// </summary>
    public interface IContextLogicViewModel : IViewModel, IObservableObject
    {
        /// <summary>
        /// True only when a connection exists and the backend answers; callers use it before web
        /// service calls.
        /// </summary>
        bool IsConnectedAndReachable { get; set; }

        /// <summary>
        /// Page map item of the current context.
        /// </summary>
        PageMapItemViewModel PageMap { get; set; }

        /// <summary>
        /// ViewModel Client courant
        /// </summary>
        ClientViewModel ContextDataVM { get; set; }

        /// <summary>
        /// (si vrai ,on a deja lexecution de la prop EnsureContext(Si besoin de recharger les infos du client depuis le webservice)
        /// </summary>
        bool IsLoaded { get; set; }

        /// <summary>
        ///     Read only property bindable to theme resource
        /// </summary>
        string ThemeTitleName { get; set; }

        /// <summary>
        /// Execution de la fonc EnsureContext(Si besoin de recharger les infos du client depuis le webservice)
        /// </summary>
        /// <param name="force"></param>
        /// <returns></returns>
        Task EnsureContext(bool force = false);

        /// <summary>
        /// Switches the theme resources; ThemeTitleName follows the chosen theme.
        /// </summary>
        void ChangeApplicationTheme(string theme);

        /// <summary>
        /// Action AppStarter, lors du demarrage pour recuperer les parametres du site mais on ne fait rien si l'utilisateur n'est pas connecte.
        /// </summary>
        /// <param name="forceRefreshToken"></param>
        /// <returns></returns>
        Task AppStarter(bool forceRefreshToken = false);

        /// <summary>
        /// recharge les infos du badge lors du changement du site dans la home.
        /// Ps this function need _envValue to check if this badge is available in this client
        /// </summary>
        /// <param name="_envValue"></param>
        /// <returns></returns>
        Task ReloadBadgeValue(string _envValue);
    }
}
