/*
 * Declares the feedback calls: listing principal themes and the secondary themes under one of
 * them, listing trends, posting feedback, and reading past feedback.
 */
namespace SolvoVio.Common.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;

    public interface IAvisService
    {
        Task<RemoteCallResult<List<AvisThemePrincipal>>> GetAvisThemesPrincipalAsync(string p_Token);

        /// <summary>
        /// A principal theme id selects the secondary themes, so the ids come from
        /// GetAvisThemesPrincipalAsync results.
        /// </summary>
        Task<RemoteCallResult<List<AvisThemeSecondaire>>> GetAvisThemesSecondaireAsync(string p_Token, int p_ThemePrincipalId);

        Task<RemoteCallResult<List<AvisTendance>>> ListAvisTendancesAsync(string p_Token);

        Task<RemoteCallResult> PostAvisAsync(PostAvisRequest p_Request);

        Task<RemoteCallResult<List<Avis>>> GetAvisAsync(string p_Token);

        Task<RemoteCallResult<Avis>> GetAvisByIdAsync(string p_Token, int p_Id);
    }
}
