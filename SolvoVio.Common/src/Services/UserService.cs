/*
 * Implements the user account calls on the UserPortail component of the remote framework. Each
 * method is expression-bodied: it gets the framework's remote call service and calls one remote
 * method by name. It passes an anonymous object whose properties carry the arguments, and it
 * returns the call's task without awaiting it. Because no method is async, a null request object
 * throws NullReferenceException at the call site instead of faulting the returned task. Calls made
 * before a session exists (account creation, password reset, mail check) pass App instead of a
 * Token.
 */
namespace SolvoVio.Common.Services
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    /// <summary>
    /// Carries no access modifier, so it is internal to the assembly and reached through
    /// IUserService.
    /// </summary>
    class UserService:IUserService
    {
        /// <summary>
        /// Passes a five-minute TimeSpan in the same argument position where
        /// ZoneRestaurationService passes Constants.CacheService minutes. No other call in this
        /// class passes one.
        /// </summary>
        public Task<RemoteCallResult<List<Client>>> GetClientsAsync(string p_Token)
            => Framework.Services.RemoteCallService()
                .Call<List<Client>>("V3_00/UserPortail.cfc", "getClients", new { Token = p_Token }, TimeSpan.FromMinutes(5));

        /// <summary>
        /// Only these seven properties reach the remote call. A property added to
        /// UpdateBasicInfoRequest is not sent until it is copied here as well.
        /// </summary>
        public Task<RemoteCallResult> UpdateBasicInfoAsync(UpdateBasicInfoRequest p_updateBasicInfoRequest)
             => Framework.Services.RemoteCallService()
                 .Call("V3_00/UserPortail.cfc", "updateBasicInfo", new
                 {
                     Token = p_updateBasicInfoRequest.Token,
                     FirstName = p_updateBasicInfoRequest.FirstName,
                     LastName = p_updateBasicInfoRequest.LastName,
                     Mail = p_updateBasicInfoRequest.Mail,
                     Phone = p_updateBasicInfoRequest.Phone,
                     IsOptIn = p_updateBasicInfoRequest.IsOptIn,
                     TitleId = p_updateBasicInfoRequest.TitleId
                 });

        /// <summary>
        /// Sends only the last name and matricule with the token. The remote side decides how they
        /// match a badge.
        /// </summary>
        public Task<RemoteCallResult> UpdateBadgeAsync(UpdateBadgeRequest p_updateBadgeRequest)
             => Framework.Services.RemoteCallService()
                 .Call("V3_00/UserPortail.cfc", "updateBadge", new
                 {
                     Token = p_updateBadgeRequest.Token,
                     LastName = p_updateBadgeRequest.LastName,
                     Matricule = p_updateBadgeRequest.Matricule
                 });

        /// <summary>
        /// Sends the balance-alert switch and its threshold together, so both are always
        /// transmitted even when only one changed.
        /// </summary>
        public Task<RemoteCallResult> UpdateAlerteSoldeAsync(UpdateAlerteSoldeRequest p_updateAlerteSoldeRequest)
            => Framework.Services.RemoteCallService()
                .Call("V3_00/UserPortail.cfc", "updateAlerteSolde", new
                {
                    Token = p_updateAlerteSoldeRequest.Token,
                    HasMailSold = p_updateAlerteSoldeRequest.HasMailSold,
                    SeuilSolde = p_updateAlerteSoldeRequest.SeuilSolde
                });

        /// <summary>
        /// The token comes as a separate argument rather than from the request, and the result is
        /// an int.
        /// </summary>
        public Task<RemoteCallResult<int>> AddUserMenuAsync(AddUserMenuRequest p_UserRequest, string p_Token)
            => Framework.Services.RemoteCallService()
                .Call<int>("V3_00/UserPortail.cfc", "addUserMenu", new
                {
                    Token = p_Token,
                    UserMenuNom = p_UserRequest.UserMenuNom,
                    ZoneRestaurationId = p_UserRequest.ZoneRestaurationId,
                    ConviveId = p_UserRequest.ConviveId,
                    VilleId = p_UserRequest.VilleId,
                    EcoleId = p_UserRequest.EcoleId,
                    TypeMenuId = p_UserRequest.TypeMenuId,
                    CodeMenu = p_UserRequest.CodeMenu
                });

        /// <summary>
        /// Takes the menu id before the token, the reverse of most methods here. Since both are
        /// strings, swapped arguments still compile.
        /// </summary>
        public Task<RemoteCallResult> RemoveUserMenuAsync(string p_UserMenuId, string p_Token)
            => Framework.Services.RemoteCallService()
                .Call("V3_00/UserPortail.cfc", "removeUserMenu", new
                {
                    Token = p_Token,
                    UserMenuId = p_UserMenuId
                });

        /// <summary>
        /// Returns the menus saved through AddUserMenuAsync for the session behind the token.
        /// </summary>
        public Task<RemoteCallResult<List<UserMenu>>> GetUserMenusAsync(string p_Token)
            => Framework.Services.RemoteCallService()
                .Call<List<UserMenu>>("V3_00/UserPortail.cfc", "getUserMenus", new { Token = p_Token });

        /// <summary>
        /// Calls the plural remote method getUserAllergenes despite the singular method name.
        /// </summary>
        public Task<RemoteCallResult<List<UserAllergene>>> GetUserAllergeneAsync(string p_Token)
            => Framework.Services.RemoteCallService().Call<List<UserAllergene>>("V3_00/UserPortail.cfc", "getUserAllergenes", new { Token = p_Token });

        /// <summary>
        /// Allergen ids travel as one string, with the delimiter that separates them sent
        /// alongside.
        /// </summary>
        public Task<RemoteCallResult> SaveUserAllergeneAsync(string p_Token, string p_ListAllergeneId, string p_Delimiter)
           => Framework.Services.RemoteCallService().Call("V3_00/UserPortail.cfc", "saveUserAllergene", new
           {
               Token = p_Token,
               ListAllergeneId = p_ListAllergeneId,
               Delimiter = p_Delimiter
           });

        /// <summary>
        /// The card id is an int, matching the p_UserCarteId that ICommandeService's
        /// ConfirmCommandeAsync takes.
        /// </summary>
        public Task<RemoteCallResult> removeUserCarteAsync(string p_Token, int p_UserCarteId)
           => Framework.Services.RemoteCallService()
               .Call("V3_00/UserPortail.cfc", "removeUserCarte",
                     new
                     {
                         Token = p_Token,
                         UserCarteId = p_UserCarteId
                     });

        /// <summary>
        /// Sends a single company id for the session, replacing the value held remotely.
        /// </summary>
        public Task<RemoteCallResult> UpdateCompanyAsync(string p_Token, int p_CompanyId)
            => Framework.Services.RemoteCallService()
                    .Call("V3_00/UserPortail.cfc", "updateCompany", new
                    {
                        Token = p_Token,
                        CompanyId = p_CompanyId
                    });

        /// <summary>
        /// Calls the remote method getUser and types the result as UserVision.
        /// </summary>
        public Task<RemoteCallResult<UserVision>> GetVisionAsync(string p_Token)
            => Framework.Services.RemoteCallService().Call<UserVision>("V3_00/UserPortail.cfc", "getUser", new { Token = p_Token });

        /// <summary>
        /// Returns a Token from the remote call. It also passes App alongside the existing token
        /// and company.
        /// </summary>
        public Task<RemoteCallResult<Token>> AddClientAsync(int p_ClientId, string p_Token, int p_CompanyId)
            => Framework.Services.RemoteCallService()
                       .Call<Token>("V3_00/UserPortail.cfc", "addClient", new
                       {
                           ClientId = p_ClientId,
                           Token = p_Token,
                           CompanyId = p_CompanyId,
                           App = "solvoVio"
                       });

        /// <summary>
        /// Sends only the token, so the session itself identifies the client to drop.
        /// </summary>
        public Task<RemoteCallResult> RemoveClientAsync(string p_Token)
            => Framework.Services.RemoteCallService().Call("V3_00/UserPortail.cfc", "removeClient", new { Token = p_Token });

        /// <summary>
        /// Has no token, since the account does not exist yet. It sends thirteen properties,
        /// including the password and its mode, and receives a Token.
        /// </summary>
        public Task<RemoteCallResult<Token>> CreateUserAsync(AddUserRequest p_User)
            => Framework.Services.RemoteCallService()
                       .Call<Token>("V3_00/UserPortail.cfc", "createUser", new
                       {
                           ClientId = p_User.ClientId,
                           Mail = p_User.Mail,
                           Pwd = p_User.Pwd,
                           PwdMode = p_User.PwdMode,
                           TitleId = p_User.TitleId,
                           Nom = p_User.Nom,
                           Prenom = p_User.Prenom,
                           Telephone = p_User.Telephone,
                           CompanyId = p_User.CompanyId,
                           Matricule = p_User.Matricule,
                           IsOptIn = p_User.IsOptIn,
                           Locale = p_User.Locale,
                           App = "solvoVio"

                       });

        /// <summary>
        /// A single field accepts either the login or the mail address, with App and locale
        /// alongside.
        /// </summary>
        public Task<RemoteCallResult> ResetPasswordAsync(string p_loginorMail, string p_Locale)
            => Framework.Services.RemoteCallService().Call("V3_00/UserPortail.cfc", "resetPassword", new
            {
                LoginOrMail = p_loginorMail,
                Locale = p_Locale,
                App = "solvoVio"
            });

        /// <summary>
        /// Checks a mail address without a session and returns a bool.
        /// </summary>
        public Task<RemoteCallResult<bool>> IsMailExistAsync(string p_Mail, string p_Locale)
            => Framework.Services.RemoteCallService().Call<bool>("V3_00/UserPortail.cfc", "isMailExist", new
            {
                Mail = p_Mail,
                Locale = p_Locale,
                App = "solvoVio"
            });

        /// <summary>
        /// Sends the old password along with the new one under the session token.
        /// </summary>
        public Task<RemoteCallResult> UpdatePasswordAsync(UpdatePasswordRequest p_updatePasswordRequest)
            => Framework.Services.RemoteCallService().Call("V3_00/UserPortail.cfc", "updatePassword", new
            {
                Token = p_updatePasswordRequest.Token,
                OldPassword = p_updatePasswordRequest.OldPassword,
                NewPassword = p_updatePasswordRequest.NewPassword
            });

        //Recettes user preferences
        public Task<RemoteCallResult<List<RecetteLike>>> GetUserRecetteLikesAsync(string p_Token)
            => Framework.Services.RemoteCallService().Call<List<RecetteLike>>("V3_00/UserPortail.cfc", "getUserRecetteLikes", new { Token = p_Token });

        /// <summary>
        /// Two id lists share the one Delimiter: the menu source logic values and the recipe ids.
        /// </summary>
        public Task<RemoteCallResult> RemoveUserRecetteLikeAsync(RemoveRecetteLikeRequest p_Request)
            => Framework.Services.RemoteCallService().Call("V3_00/UserPortail.cfc", "removeUserRecetteLike", new
            {
                Token = p_Request.Token,
                ListMenuSourceDonneeLogicValue = p_Request.ListMenuSourceDonneeLogicValue,
                ListRecetteId = p_Request.ListRecetteId,
                Delimiter = p_Request.Delimiter
            });

        /// <summary>
        /// Returns a bool for the session behind the token.
        /// </summary>
        public Task<RemoteCallResult<bool>> IsBadgeVerifiedAsync(string p_Token)
            => Framework.Services.RemoteCallService().Call<bool>("V3_00/UserPortail.cfc", "isBadgeVerified", new { Token = p_Token });


        //Campaign Type Preferences
        public Task<RemoteCallResult<List<UserCampaignType>>> GetUserCampaignPreferences(string p_Token)
            => Framework.Services.RemoteCallService().Call<List<UserCampaignType>>("V3_00/UserPortail.cfc", "getUserCampaignPreferences", new { Token = p_Token });

        /// <summary>
        /// Campaign type ids and receiver ids share the one delimiter. The receiver list travels
        /// under the lowercase property name listReceiverId.
        /// </summary>
        public Task<RemoteCallResult> SaveUserCampaignPreference(string p_Token, string p_ListCampaignTypeId, string listReceiverId, string p_Delimiter)
           => Framework.Services.RemoteCallService().Call("V3_00/UserPortail.cfc", "saveUserCampaignPreference", new
           {
               Token = p_Token,
               ListCampaignTypeId = p_ListCampaignTypeId,
               listReceiverId = listReceiverId,
               Delimiter = p_Delimiter
           });
    }
}
