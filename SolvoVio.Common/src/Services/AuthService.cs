/*
 * Wraps the four operations of the remote AuthPortail.cfc component. Each method copies fields of
 * its arguments into an anonymous object whose property names become the remote parameter names,
 * then returns the task from the remote call service without awaiting it. Every call adds source
 * "solvoVio". Connect and refresh yield a list of Token, connectToClient yields a single Token,
 * and disconnect yields a result with no payload.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;

namespace SolvoVio.Common.Services
{
    internal class AuthService : IAuthService
    {
        public Task<RemoteCallResult<List<Token>>> ConnectAsync(ConnectRequest p_request)
        {
            // The login or mail is sent as "cle" and the password as "mdp", along with the os, app
            // version and app name fields.
            return Framework.Services.RemoteCallService().Call<List<Token>>("V3_00/AuthPortail.cfc", "connect", new
            {
                cle = p_request.LoginOrMail,
                mdp = p_request.Pwd,
                locale = p_request.Locale,
                source = "solvoVio",
                os = p_request.Os,
                av = p_request.AppVersion,
                an = p_request.AppName
            });
        }

        /// <summary>
        /// Tokens arrive as one joined string with its separator, the same pair RefreshAsync sends.
        /// Unlike the other calls, no os or app fields go out.
        /// </summary>
        public Task<RemoteCallResult> DisconnectAsync(string p_ListToken, string p_Separator, string p_Locale)
        {
            return Framework.Services.RemoteCallService().Call("V3_00/AuthPortail.cfc", "disconnect", new
            {
                listToken = p_ListToken,
                sep = p_Separator,
                locale = p_Locale,
                source = "solvoVio"
            });
        }

        public Task<RemoteCallResult<List<Token>>> RefreshAsync(RefreshRequest p_Request)
        {
            return Framework.Services.RemoteCallService().Call<List<Token>>("V3_00/AuthPortail.cfc", "refresh", new
            {
                listToken = p_Request.ListToken,
                sep = p_Request.Separator,
                locale = p_Request.Locale,
                source = "solvoVio",
                os = p_Request.Os,
                av = p_Request.AppVersion,
                an = p_Request.AppName
            });
        }

        /// <summary>
        /// The remote idUser parameter is filled from the request's CompanyId, and the client id
        /// goes out as idClient next to the login and password.
        /// </summary>
        public Task<RemoteCallResult<Token>> ConnectToClientAsync(AddPortailOpenRequest p_User)
        {
            return Framework.Services.RemoteCallService().Call<Token>("V3_00/AuthPortail.cfc", "connectToClient", new
            {
                idClient = p_User.ClientId,
                idUser = p_User.CompanyId,
                locale = p_User.Locale,
                cle = p_User.LoginOrMail,
                mdp = p_User.Pwd,
                source = "solvoVio",
                os = p_User.Os,
                av = p_User.AppVersion,
                an = p_User.AppName
            });
        }
    }
}
