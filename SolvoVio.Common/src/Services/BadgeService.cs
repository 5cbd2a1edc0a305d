/*
 * Calls the remote badge.cfc component for a holder's badge: history between two dates, validity
 * check, wallet reload, balance and badge login check. Each method builds the parameter object and
 * returns the remote call's task directly. Only IsBadgeValide runs without a session token; it
 * identifies the holder by client id, last name and matricule, and adds locale and source
 * "solvoVio". The three bool calls return the server's answer wrapped in RemoteCallResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using Mivetia;
using SolvoVio.Common.Models.Requests;

namespace SolvoVio.Common.Services
{
    /// <summary>
    /// The badge service.
    /// </summary>
    internal class BadgeService : IBadgeService
    {
        /// <summary>
        /// The get historique async.
        /// </summary>
        /// <param name="p_request">
        /// The p_request.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        public Task<RemoteCallResult<List<HistoriqueBadge>>> GetHistoriqueAsync(GetHistoriqueRequest p_request)
        {
            // DateDebut and DateFin are passed through unchanged along with the token.
            return
                Framework.Services.RemoteCallService()
                    .Call<List<HistoriqueBadge>>(
                        "V3_00/badge.cfc",
                        "getHistorique",
                        new { dateDebut = p_request.DateDebut, dateFin = p_request.DateFin, token = p_request.Token });
        }

        public Task<RemoteCallResult<bool>> IsBadgeValide(IsBadgeValidRequest p_IsBadgeValidRequest)
        {
            // The matricule is sent under the remote name idUser.
            return
                Framework.Services.RemoteCallService()
                    .Call<bool>(
                        "V3_00/badge.cfc",
                        "isBadgeValid",
                        new
                        {
                            idClient = p_IsBadgeValidRequest.ClientId,
                            nom = p_IsBadgeValidRequest.LastName,
                            idUser = p_IsBadgeValidRequest.Matricule,
                            locale = p_IsBadgeValidRequest.Locale,
                            source = "solvoVio"
                        });
        }

        public Task<RemoteCallResult<bool>> ReloadWalletAsync(ReloadWalletRequest p_ReloadWalletRequest)
        {
            // Amount, card id, date and hash are all copied from the request. Nothing here
            // computes or checks the hash, so the caller must supply it ready to send.
            return Framework.Services.RemoteCallService()
                    .Call<bool>(
                        "V3_00/badge.cfc",
                        "reloadWallet",
                        new
                        {
                            token = p_ReloadWalletRequest.Token,
                            montant = p_ReloadWalletRequest.Montant,
                            idUserCarte = p_ReloadWalletRequest.UserCarteId,
                            date = p_ReloadWalletRequest.Date,
                            hash = p_ReloadWalletRequest.Hash
                        });
        }

        /// <summary>
        /// The balance lookup needs only the token and deserializes into Solde.
        /// </summary>
        public Task<RemoteCallResult<Solde>> GetSoldeAsync(string p_Token)
        {
            return
                Framework.Services.RemoteCallService()
                    .Call<Solde>(
                        "V3_00/badge.cfc",
                        "getSolde",
                        new { token = p_Token });
        }

        /// <summary>
        /// Sends the badge login and password together with the current session token. The bool
        /// result carries the server's verdict.
        /// </summary>
        public Task<RemoteCallResult<bool>> VerifyBadge(string p_Token, string p_BadgeLogin, string p_BadgePassword)
        {
            return Framework.Services.RemoteCallService().Call<bool>(
                        "V3_00/badge.cfc",
                        "verifyBadge", new
                        {
                            token = p_Token,
                            badgeLogin = p_BadgeLogin,
                            badgePassword = p_BadgePassword
                        });
        }
    }
}
