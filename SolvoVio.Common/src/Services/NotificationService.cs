/*
 * Calls V3_00/Notification.cfc to register the user with the portal by token and to read the batch
 * notification configuration for this app. Both methods return the Call task directly, and neither
 * passes a cache duration.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using System.Threading.Tasks;

namespace SolvoVio.Common.Services
{
    public class NotificationService : INotificationService
    {
        public Task<RemoteCallResult> AddUserPortailAsync(string p_Token)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/Notification.cfc", "addUserPortail",
                new
                {
                    p_Token
                });
        }

        /// <summary>
        /// Unlike AddUserPortailAsync, this call sends no user token, only device and app details
        /// taken from the request.
        /// </summary>
        public Task<RemoteCallResult<NotificationBatchConfig>> GetNotificationBatchConfigAsync(GetNotificationBatchConfigRequest p_Request)
        {
            // AppType is fixed to "solvoVio"; the request supplies Date and Hash as well as OS, app
            // name and locale.
            return Mivetia.Framework.Services.RemoteCallService().Call<NotificationBatchConfig>("V3_00/Notification.cfc", "getNotificationBatchConfig",
                new
                {
                    p_Request.Os,
                    p_Request.AppName,
                    p_Request.Date,
                    p_Request.Hash,
                    AppType = "solvoVio",
                    p_Request.Locale
                });
        }
    }
}
