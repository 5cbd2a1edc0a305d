using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;

namespace SolvoVio.Common.Services
{
    class CarteService : ICarteService
    {
        /// <summary>
        /// Gets the recette async.
        /// </summary>
        /// <param name="p_Request">The p_ request.</param>
        /// <returns></returns>
        public Task<RemoteCallResult<RecetteDetail>> GetRecetteAsync(GetCarteRequest p_Request)
        {
            // The zone and date pick which menu the recipe comes from, so the same recipe id can
            // give different details on different dates.
            return
                Framework.Services.RemoteCallService()
                    .Call<RecetteDetail>(
                        "V3_00/Carte.cfc",
                        "getRecette",
                        new { token = p_Request.Token, zoneRestaurationId = p_Request.ZoneRestaurationId, recetteId = p_Request.RecetteId, date = p_Request.Date });
        }

        /// <summary>
        /// Gets the recettes by composante recette async.
        /// </summary>
        public Task<RemoteCallResult<List<Recette>>> GetRecettesByComposanteRecetteAsync(string p_Token, string p_ZoneRestaurationId, int p_ComposanteRecetteId, string p_Date)
        {
            // The zone id is a string while the composante id is an int; the date is a string that
            // goes to the server unchanged.
            return
                Framework.Services.RemoteCallService()
                    .Call<List<Recette>>(
                        "V3_00/Carte.cfc",
                        "getRecettesByComposanteRecette",
                        new { token = p_Token, zoneRestaurationId = p_ZoneRestaurationId, composanteRecetteId = p_ComposanteRecetteId, date = p_Date });
        }

        /// <summary>
        /// Gets the formule composante async.
        /// </summary>
        /// <param name="p_Token">The p_ token.</param>
        /// <param name="p_ZoneRestaurationId">The p_ zone restauration id.</param>
        /// <param name="p_FormuleId">The p_ formule id.</param>
        /// <param name="p_FormuleComposanteId">The p_ formule composante id.</param>
        /// <param name="p_Date">The p_ date.</param>
        /// <returns></returns>
        public Task<RemoteCallResult<FormuleSimpleComposante>> GetFormuleComposanteAsync(string p_Token, string p_ZoneRestaurationId, int p_FormuleId, int p_FormuleComposanteId, string p_Date)
        {
            // A composante is identified by the formule id and its own id, both within the given
            // zone and date.
            return
                Framework.Services.RemoteCallService()
                    .Call<FormuleSimpleComposante>(
                        "V3_00/Carte.cfc",
                        "getFormuleComposante",
                        new { token = p_Token, zoneRestaurationId = p_ZoneRestaurationId, formuleId = p_FormuleId, formuleComposanteId = p_FormuleComposanteId, date = p_Date });
        }

        /// <summary>
        /// Gets the repas soir async.
        /// </summary>
        /// <param name="p_Token">The p_ token.</param>
        /// <param name="p_ZoneRestaurationId">The p_ zone restauration id.</param>
        /// <param name="p_Locale">The p_ locale.</param>
        /// <param name="p_Date">The p_ date.</param>
        /// <returns></returns>
        public Task<RemoteCallResult<RepasSoir>> GetRepasSoirAsync(string p_Token, string p_ZoneRestaurationId, string p_Locale, string p_Date)
        {
            // The locale is sent along with the date and zone, so the evening meal text comes back
            // in that language.
            return
                Framework.Services.RemoteCallService()
                    .Call<RepasSoir>(
                        "V3_00/Carte.cfc",
                        "getRepasSoir",
                        new { token = p_Token, zoneRestaurationId = p_ZoneRestaurationId, date = p_Date, locale = p_Locale });
        }

        /// <summary>
        /// Removes the Recette Like async.
        /// </summary>
        /// <param name="p_Token">The p_ token.</param>
        /// <param name="p_RecetteId">The p_recette id.</param>
        /// <returns></returns>
        public Task<RemoteCallResult> removeRecetteLikeAsync(string p_Token, string p_RecetteId)
        {
            // The recipe id is a string here but comes from the request object when adding a like;
            // removing needs only the token and recipe id, with no date or zone.
            return
                Framework.Services.RemoteCallService()
                    .Call(
                        "V3_00/Carte.cfc",
                        "removeRecetteLike",
                        new { token = p_Token, recetteId = p_RecetteId });
        }

        /// <summary>
        /// Add the Recette Like async.
        /// </summary>
        /// <param name="p_RecetteLikeRequest">The p_ request.</param>
        /// <returns></returns>
        public Task<RemoteCallResult> AddRecetteLikeAsync(AddRecetteLikeRequest p_RecetteLikeRequest)
        {
            // A like is tied to a date and a zone as well as the recipe.
            return Framework.Services.RemoteCallService().Call(
                        "V3_00/Carte.cfc",
                        "addRecetteLike",
                        new
                        {
                            token = p_RecetteLikeRequest.Token,
                            recetteId = p_RecetteLikeRequest.RecetteId,
                            date = p_RecetteLikeRequest.Date,
                            zoneRestaurationId = p_RecetteLikeRequest.ZoneRestaurationId
                        });
        }

        /// <summary>
        /// Gets the composante async.
        /// </summary>
        /// <param name="p_Request">The p_ request.</param>
        /// <returns></returns>
        public Task<RemoteCallResult<List<ComposanteRecette>>> GetComposantesRecettesAsync(GetCarteRequest p_Request)
        {
            return
                Framework.Services.RemoteCallService()
                    .Call<List<ComposanteRecette>>(
                        "V3_00/Carte.cfc",
                        "getComposantesRecettes",
                        new { token = p_Request.Token, zoneRestaurationId = p_Request.ZoneRestaurationId, date = p_Request.Date });
        }

        /// <summary>
        /// Gets the formule async.
        /// </summary>
        /// <param name="p_Request">The p_ request.</param>
        /// <returns></returns>
        public Task<RemoteCallResult<List<FormuleSimple>>> GetFormulesAsync(GetCarteRequest p_Request)
        {
            return
                Framework.Services.RemoteCallService()
                    .Call<List<FormuleSimple>>(
                        "V3_00/Carte.cfc",
                        "getFormules",
                        new { token = p_Request.Token, zoneRestaurationId = p_Request.ZoneRestaurationId, date = p_Request.Date });
        }

        /// <summary>
        /// Gets the recettes by composante recette open.
        /// </summary>
        /// <param name="p_Request">The p_ request.</param>
        /// <returns></returns>
        public Task<RemoteCallResult<List<Recette>>> GetRecettesByComposanteRecetteOpenAsync(GetCarteRequest p_Request)
        {
            // This open variant has no token and works by client id instead, so menus can be shown
            // without sign-in. The request's RecetteId is sent as composanteRecetteId.
            return
                Framework.Services.RemoteCallService()
                    .Call<List<Recette>>(
                        "V3_00/Carte.cfc",
                        "getRecettesByComposanteRecetteOpen",
                        new { idClient = p_Request.ClientId, zoneRestaurationId = p_Request.ZoneRestaurationId, composanteRecetteId = p_Request.RecetteId, date = p_Request.Date, source = "solvoVio", locale = p_Request.Locale });
        }
    }
}
