using System.Threading.Tasks;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for push notification handling. It registers the device, reads the server
    /// configuration and routes the payload of an opened notification to the matching screen.
    /// </summary>
    public interface IBatchViewModel : IViewModel, IObservableObject
    {
        #region  ACTIONS
        /// <summary>
        /// Données reçues de la notification
        /// </summary>
        string DataFromNotification { get; set; }

        /// <summary>
        /// Tester les informations de notification
        /// </summary>
        Task ResolveNotification(string dataFromNotification);

        /// <summary>
        /// Enregistrer les notifications
        /// </summary>
        Task RegisterNotification();

        /// <summary>
        /// Recupérer les informations batch depuis le serveur
        /// </summary>
        Task<bool> GetbatchConfig();

        /// <summary>
        /// Ouvrir la page de mot de passe oublié
        /// </summary>
        Task OpenMotdePassOublieView();

        /// <summary>
        /// Open Avis View
        /// </summary>
        Task OpenAvisView();

        #endregion ACTIONS
    }
}
