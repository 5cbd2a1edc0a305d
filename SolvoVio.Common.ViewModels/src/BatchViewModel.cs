using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de batch notification
    /// </summary>
    public class BatchViewModel : BatchViewModelBase, IBatchViewModel,
                                  Mivetia.IViewModel, Mivetia.IObservableObject
    {
        #region Fields

        private ISerializerService SerializeService;
        
        #endregion

        #region Methods

        /// <summary>
        /// Initialise le ViewModel
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
        }

        /// <summary>
        /// Call All Initialiaze Services
        /// </summary>
        private void CallAllInitialiazeServices()
        {

            SerializeService = Framework.Services.SerializerService();
        }

        /// <summary>
        /// Resolves the notification.
        /// </summary>
        /// <param name="dataFromNotification">The data from notification.</param>
        /// <returns><see cref="Task" /> The result of the asynchronous operation.</returns>
        public async Task ResolveNotification(string dataFromNotification)
        {
            // Services are resolved on each call because OnInitialize does not resolve them.
            CallAllInitialiazeServices();

            if (dataFromNotification != null)
            {
                // A payload is resolved only once: the stored property is cleared first.
                DataFromNotification = null;

                var payload = SerializeService.Deserialize<NotificationPayload>(new StringBuilder(dataFromNotification));

                // A notification about another of the user's sites switches to that site first.
                if (payload.ClientID != 0 && payload.ClientID != Framework.Services.GlobalConfigService().Data.TokenFavori.ClientId)
                {
                    ChangeSiteFromNotification(payload.ClientID);
                }

                if (payload.ViewName == ViewName.AvisView)
                {
                    await OpenAvisView();
                }
            }
        }

        public async Task RegisterNotification()
        {
            try
            {
                var _globalConfigService = Framework.Services.GlobalConfigService();

                // Both calls use the favourite token, so a user with no favourite token throws
                // here and the method exits silently through the catch.
                var userResult = await Framework.Services.Container().Resolve<IUserService>().GetVisionAsync(_globalConfigService.Data.TokenFavori.TokenVal);
                if (userResult.Success && userResult.Data != null)
                {
                    var successRegistrationNotification = Framework.Services.Container().Resolve<IBatchNotificationService>().RegisterUser(userResult.Data.UserNotificationId);
                    if (successRegistrationNotification)
                    {
                        // The user is added to the portal only once the notification engine has
                        // accepted the registration.
                        await Framework.Services.Container().Resolve<INotificationService>().AddUserPortailAsync(_globalConfigService.Data.TokenFavori.TokenVal);
                    }
                }
            }
            catch (Exception)
            {
                // Errors are swallowed, so callers never learn that registration failed.
                return;
            }
        }

        /// <summary>
        /// Gets the batch config.
        /// </summary>
        /// <returns><see cref="Task" /> The result of the asynchronous operation.</returns>
        public async Task<bool> GetbatchConfig()
        {
            try
            {                
                string currentCulture = Properties.Resources.CultureInfoCurrentCultureName;

                var _globalConfigService = Framework.Services.GlobalConfigService();
                var crypto = Framework.Services.Container().Resolve<ICryptography>();

                //formater la clé en datetime
                var datetime = System.DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss");

                // The hashed key joins os, appName and the formatted date; the request carries the
                // same os, appName and date, so they must stay identical to this string or the
                // hash will not match.
                string stringClef = "os=" + _globalConfigService.Data.DeviceOs + "&appName=" + _globalConfigService.Data.AppName +
                    "&date=" + datetime + "&key=YOUR_NOTIFICATION_KEY";

                // Only the hash is sent, never the key part, so the key must match the one used to
                // compute the hash on the other side.
                var hash = crypto.SHA256StringHash(stringClef);

                //Recuperation de la config du batch
                var notificationService = Framework.Services.Container().Resolve<INotificationService>();

                var request = new GetNotificationBatchConfigRequest { Os = _globalConfigService.Data.DeviceOs, AppName = _globalConfigService.Data.AppName, Date = datetime, Hash = hash, Locale = currentCulture };
                var batchConfigResult = await notificationService.GetNotificationBatchConfigAsync(request);

                if (batchConfigResult.Success)
                {
                    // The notification engine is started only after a successful config fetch,
                    // using the API key the server returned.
                    Framework.Services.Container().Resolve<IBatchNotificationService>().StartBatch(batchConfigResult.Data.APIKey);
                    return true;
                }  
            }
            catch (Exception)
            {

            }
            // Any failure, including an exception or an unsuccessful result, yields false, so the
            // caller cannot tell them apart.
            return false; 
        }

        /// <summary>
        /// Commands the open motdepassoublie view.
        /// </summary>
        /// <returns><see cref="Task" /> The result of the asynchronous operation.</returns>
        public async Task OpenMotdePassOublieView()
        {
        }

        /// <summary>
        /// Commands the open avis view.
        /// </summary>
        /// <returns><see cref="Task" /> The result of the asynchronous operation.</returns>
        public async Task OpenAvisView()
        {
            var avisVM = Framework.Services.Container().Resolve<IAvisViewModel>();
            if (await avisVM.PrepareVMFromBurger())
            {
                await Framework.Services.InteractionService().Open(ViewName.AvisView, avisVM);
            }
        }

        /// <summary>
        /// Changes the site from notification.
        /// </summary>
        /// <param name="clientIdFromNotification">The client identifier from notification.</param>
        public static async void ChangeSiteFromNotification(int clientIdFromNotification)
        {
            var network = Framework.Services.Container().Resolve<INetworkService>();

            // Offline, nothing changes: the favourite site and the saved config stay as they are.
            if (!network.IsConnected)
            {
                return;
            }

            //burgermenu
            var cBurgerMenuViewModel = Framework.Services.Container().Resolve<IBurgerViewModel>();

            /*
             * 
              * Dans la config TOKEN FAVORI on doit remplacer ClientID.==clientIdFromNotification
             */
            var ConfigService = Framework.Services.GlobalConfigService();
            // With no token matching the client id, FirstOrDefault sets the favourite to null and
            // that null is saved.
            ConfigService.Data.TokenFavori = ConfigService.Data.ListTokens.Where(x => x.ClientId == clientIdFromNotification).FirstOrDefault();
            ConfigService.SaveConfig();
            //context Logic
            var cContextLogicViemModel = Framework.Services.Container().Resolve<IContextLogicViewModel>();

            var cHomeViewModel = Framework.Services.Container().Resolve<IHomeViewModel>();

            // Home is rebuilt with the new favourite before the burger menu reloads its site list,
            // so the list reflects the switched site.
            await cHomeViewModel.EnsureHome(true);

            cBurgerMenuViewModel.GetSitesList();
        }

        #endregion

    }
}
