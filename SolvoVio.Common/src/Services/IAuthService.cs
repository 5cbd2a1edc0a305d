/*
 * Declares the session calls: opening a session from credentials, refreshing it, closing one or
 * more sessions, and connecting to a client portal.
 */
namespace SolvoVio.Common.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;

    public interface IAuthService
    {
        Task<RemoteCallResult<List<Token>>> ConnectAsync(ConnectRequest p_request);

        Task<RemoteCallResult<List<Token>>> RefreshAsync(RefreshRequest p_Request);

        /// <summary>
        /// Several tokens travel as one string, with the separator that splits them passed
        /// alongside.
        /// </summary>
        Task<RemoteCallResult> DisconnectAsync(string p_ListToken, string p_Separator, string p_Locale);

        //Connect aux portail
        Task<RemoteCallResult<Token>> ConnectToClientAsync(AddPortailOpenRequest p_User);
    }
}
