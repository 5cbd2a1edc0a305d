/*
 * Declares calls that register the user for notifications and read the notification batch
 * configuration.
 */
namespace SolvoVio.Common.Services
{
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    public interface INotificationService
    {
        Task<RemoteCallResult> AddUserPortailAsync(string p_Token);

        Task<RemoteCallResult<NotificationBatchConfig>> GetNotificationBatchConfigAsync(GetNotificationBatchConfigRequest p_Request);
    }
}
