/*
 * Declares badge calls that check credentials and validity, read transaction history and balance,
 * and reload the wallet.
 */
namespace SolvoVio.Common.Services
{
     using System.Collections.Generic;
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models;
     using SolvoVio.Common.Models.Requests;
     public interface IBadgeService
     {
         /// <summary>
         /// Badge login and password are checked under the user's session token, and the answer
         /// comes back as a bool.
         /// </summary>
         Task<RemoteCallResult<bool>> VerifyBadge(string p_Token, string p_BadgeLogin, string p_BadgePassword);

         Task<RemoteCallResult<List<HistoriqueBadge>>> GetHistoriqueAsync(GetHistoriqueRequest p_request);

         Task<RemoteCallResult<Solde>> GetSoldeAsync(string p_Token);

         Task<RemoteCallResult<bool>> IsBadgeValide(IsBadgeValidRequest p_IsBadgeValidRequest);

         Task<RemoteCallResult<bool>> ReloadWalletAsync(ReloadWalletRequest p_ReloadWalletRequest);
     }
}
