/*
 * Reads free payments from V3_00/PaiementLibre.cfc, either one by id or a list filtered by status,
 * and submits a wallet payment. Each method forwards its arguments to Call and returns that task.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolvoVio.Common.Services
{
    class PaiementLibreService : IPaiementLibreService
    {
        public Task<RemoteCallResult<PaiementLibre>> GetPaimentLibreAsync(string p_Token, int p_PaiementLibreId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<PaiementLibre>("V3_00/PaiementLibre.cfc", "getPaiementLibre",
                new { p_Token, p_PaiementLibreId });
        }

        /// <summary>
        /// The status filter is passed as the caller's string, with no check here of which values
        /// are accepted.
        /// </summary>
        public Task<RemoteCallResult<List<PaiementLibre>>> GetPaimentsLibresAsync(string p_Token, string p_PaimentLibreStatut)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<PaiementLibre>>("V3_00/PaiementLibre.cfc", "getPaiementsLibres",
                new { p_Token, p_PaimentLibreStatut });
        }

        /// <summary>
        /// Sends eight request fields, including Token, Montant and the user card id, along with a
        /// Date and Hash, much as GetNotificationBatchConfigAsync does.
        /// </summary>
        public Task<RemoteCallResult> PayWalletAsync(PayWalletRequest p_request)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/PaiementLibre.cfc", "payWallet",
                new { p_request.Token, p_request.Montant, p_request.ReferenceConvive, p_request.FamilleCode, p_request.CommentaireConvive, p_request.UserCarteId, p_request.Date, p_request.Hash });


        }
    }
}
