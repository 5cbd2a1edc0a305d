/*
 * Declares the asynchronous contract for user-account operations against a remote back end,
 * covering client links, profile and password updates, badges, menus, allergens, recipe likes and
 * campaign preferences. Every member returns a Task of RemoteCallResult, bare for commands and
 * typed for queries, so callers await the call and then read the outcome and any payload from that
 * result. Most calls identify the user by a token string, while CreateUserAsync and AddClientAsync
 * hand back a Token object. ResetPasswordAsync and IsMailExistAsync take a locale and no token.
 * SaveUserAllergeneAsync and SaveUserCampaignPreference take several ids packed into one string,
 * so the caller must join them with the same delimiter it passes alongside.
 */
#region

using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;

#endregion

namespace SolvoVio.Common.Services
{
    /// <summary>
    /// Implementers must match each member name exactly, including the lower-case start of
    /// removeUserCarteAsync and the two campaign-preference methods that have no Async suffix. The
    /// update and recipe-like removal methods take a single request object and no separate token
    /// parameter, so whatever identifies the user travels inside that object. AddClientAsync can be
    /// called without a company id, in which case p_CompanyId is 0; an implementation has to decide
    /// what 0 means, for example no company. RemoveUserMenuAsync takes its menu id as a string,
    /// while AddUserMenuAsync returns its new id as an int, so a caller removing a menu it just
    /// added must convert that int to a string first.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        ///     GetClients
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<List<Client>>> GetClientsAsync(string p_Token);

        /// <summary>
        ///     UpdateBasicInfo
        /// </summary>
        /// <param name="p_updateBasicInfoRequest"></param>
        /// <returns></returns>
        Task<RemoteCallResult> UpdateBasicInfoAsync(UpdateBasicInfoRequest p_updateBasicInfoRequest);

        /// <summary>
        ///     UpdateBadge
        /// </summary>
        /// <param name="p_updateBadgeRequest"></param>
        /// <returns></returns>
        Task<RemoteCallResult> UpdateBadgeAsync(UpdateBadgeRequest p_updateBadgeRequest);

        /// <summary>
        ///     UpdateAlerteSolde
        /// </summary>
        /// <param name="p_updateAlerteSoldeRequest"></param>
        /// <returns></returns>
        Task<RemoteCallResult> UpdateAlerteSoldeAsync(UpdateAlerteSoldeRequest p_updateAlerteSoldeRequest);

        /// <summary>
        ///     AddUserMenu
        /// </summary>
        /// <param name="p_UserRequest"></param>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<int>> AddUserMenuAsync(AddUserMenuRequest p_UserRequest, string p_Token);

        /// <summary>
        ///     RemoveUserMenu
        /// </summary>
        /// <param name="p_UserMenuId"></param>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult> RemoveUserMenuAsync(string p_UserMenuId, string p_Token);

        /// <summary>
        ///     GetUserMenus
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<List<UserMenu>>> GetUserMenusAsync(string p_Token);

        /// <summary>
        ///     GetUserAllergene
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<List<UserAllergene>>> GetUserAllergeneAsync(string p_Token);

        /// <summary>
        /// </summary>
        /// <param name="p_Token"></param>
        /// <param name="p_ListAllergeneId"></param>
        /// <param name="p_Delimiter"></param>
        /// <returns></returns>
        Task<RemoteCallResult> SaveUserAllergeneAsync(string p_Token, string p_ListAllergeneId, string p_Delimiter);

        /// <summary>
        ///     RemoveCarteAsync
        /// </summary>
        /// <param name="p_Token"></param>
        /// <param name="p_UserCarteId"></param>
        /// <returns></returns>
        Task<RemoteCallResult> removeUserCarteAsync(string p_Token, int p_UserCarteId);

        /// <summary>
        ///     UpdateCompanyAsync
        /// </summary>
        /// <param name="p_Token"></param>
        /// <param name="p_CompanyId"></param>
        /// <returns></returns>
        Task<RemoteCallResult> UpdateCompanyAsync(string p_Token, int p_CompanyId);

        /// <summary>
        ///     GetVision
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<UserVision>> GetVisionAsync(string p_Token);

        /// <summary>
        ///     AddClientAsync
        /// </summary>
        /// <param name="p_ClientId"></param>
        /// <param name="p_Token"></param>
        /// <param name="p_CompanyId"></param>
        /// <returns></returns>
        Task<RemoteCallResult<Token>> AddClientAsync(int p_ClientId, string p_Token, int p_CompanyId = 0);

        /// <summary>
        ///     RemoveClient
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult> RemoveClientAsync(string p_Token);

        /// <summary>
        /// </summary>
        /// <param name="p_User"></param>
        /// <returns></returns>
        Task<RemoteCallResult<Token>> CreateUserAsync(AddUserRequest p_User);

        /// <summary>
        /// </summary>
        /// <param name="p_loginorMail"></param>
        /// <param name="p_Locale"></param>
        /// <returns></returns>
        Task<RemoteCallResult> ResetPasswordAsync(string p_loginorMail, string p_Locale);

        /// <summary>
        /// </summary>
        /// <param name="p_Mail"></param>
        /// <param name="p_Locale"></param>
        /// <returns></returns>
        Task<RemoteCallResult<bool>> IsMailExistAsync(string p_Mail, string p_Locale);

        /// <summary>
        ///     UpdatePasswordAsync
        /// </summary>
        /// <param name="p_updatePasswordRequest"></param>
        /// <returns></returns>
        Task<RemoteCallResult> UpdatePasswordAsync(UpdatePasswordRequest p_updatePasswordRequest);

        /// <summary>
        ///     GetUserRecetteLikesAsync
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<List<RecetteLike>>> GetUserRecetteLikesAsync(string p_Token);

        /// <summary>
        ///     RemoveUserRecetteLikeAsync
        /// </summary>
        /// <param name="p_Request"></param>
        /// <returns></returns>
        Task<RemoteCallResult> RemoveUserRecetteLikeAsync(RemoveRecetteLikeRequest p_Request);

        /// <summary>
        ///     GetIsBadgeVerified
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<bool>> IsBadgeVerifiedAsync(string p_Token);

        /// <summary>
        /// </summary>
        /// <param name="p_Token"></param>
        /// <returns></returns>
        Task<RemoteCallResult<List<UserCampaignType>>> GetUserCampaignPreferences(string p_Token);

        /// <summary>
        ///     SaveUserCampaignPreference
        /// </summary>
        /// <param name="p_Token"></param>
        /// <param name="p_ListCampaignTypeId"></param>
        /// <param name="listReceiverId"></param>
        /// <param name="p_Delimiter"></param>
        /// <returns></returns>


        Task<RemoteCallResult> SaveUserCampaignPreference(string p_Token, string p_ListCampaignTypeId,
            string listReceiverId, string p_Delimiter);
    }
}
