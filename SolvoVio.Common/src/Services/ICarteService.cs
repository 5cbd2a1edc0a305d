/*
 * Declares the menu card calls: formulas and their components, recipes and recipe components for a
 * restaurant zone, the evening meal, and recipe likes.
 */
namespace SolvoVio.Common.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    public interface ICarteService
    {
        Task<RemoteCallResult<List<FormuleSimple>>> GetFormulesAsync(GetCarteRequest p_Request);

        /// <summary>
        /// The date is passed as a string, and the formula and component ids as ints.
        /// </summary>
        Task<RemoteCallResult<FormuleSimpleComposante>> GetFormuleComposanteAsync(string p_Token, string p_ZoneRestaurationId, int p_FoumuleId, int p_FormuleComposanteId, string p_Date);

        //Recettes
        Task<RemoteCallResult<RecetteDetail>> GetRecetteAsync(GetCarteRequest p_Request);

        /// <summary>
        /// Token-based variant, while the Open variant below takes everything through a
        /// GetCarteRequest.
        /// </summary>
        Task<RemoteCallResult<List<Recette>>> GetRecettesByComposanteRecetteAsync(string p_Token, string p_ZoneRestaurationId, int p_ComposanteRecetteId, string p_Date);

        Task<RemoteCallResult<List<Recette>>> GetRecettesByComposanteRecetteOpenAsync(GetCarteRequest p_Request);

        //Recettes Composantes
        Task<RemoteCallResult<List<ComposanteRecette>>> GetComposantesRecettesAsync(GetCarteRequest p_Request);

        //Repas du soir
        Task<RemoteCallResult<RepasSoir>> GetRepasSoirAsync(string p_Token, string p_ZoneRestaurationId, string p_Locale, string p_Date = null);

        //Recettes preferences
        Task<RemoteCallResult> AddRecetteLikeAsync(AddRecetteLikeRequest p_RecetteLikeRequest);

        /// <summary>
        /// Adding a like takes a request object, whereas removing one takes only the token and a
        /// recipe id string.
        /// </summary>
        Task<RemoteCallResult> removeRecetteLikeAsync(string p_Token, string p_RecetteId);



    }
}
