/*
 * Declares free-payment calls that list payments by a status string, read one payment by id, and
 * pay from the wallet.
 */
namespace SolvoVio.Common.Services
{
     using System.Collections.Generic;
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models;
     using SolvoVio.Common.Models.Requests;
     public interface IPaiementLibreService
     {
         /// <summary>
         /// The status filter is a string value passed through as given.
         /// </summary>
         Task<RemoteCallResult<List<PaiementLibre>>> GetPaimentsLibresAsync(string p_Token, string p_PaimentLibreStatut);

         Task<RemoteCallResult<PaiementLibre>> GetPaimentLibreAsync(string p_Token, int p_PaiementLibreId);

         Task<RemoteCallResult> PayWalletAsync(PayWalletRequest request);
     }
}
