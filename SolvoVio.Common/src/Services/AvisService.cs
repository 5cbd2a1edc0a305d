/*
 * Forwards Avis requests to the remote Avis.cfc component, one remote method per C# method, and
 * hands back the task unchanged. Reads need only the session token. The secondary theme list and a
 * single Avis also take an id. Posting sends a full request object and returns a result without
 * payload.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;

namespace SolvoVio.Common.Services
{
    class AvisService : IAvisService
    {
        public Task<RemoteCallResult<List<Avis>>> GetAvisAsync(string p_Token)
        {
            return Framework.Services.RemoteCallService().Call<List<Avis>>("V3_00/Avis.cfc", "getAvis", new
            {
                token = p_Token
            });
        }

        public Task<RemoteCallResult<List<AvisThemePrincipal>>> GetAvisThemesPrincipalAsync(string p_Token)
        {
            return Framework.Services.RemoteCallService().Call<List<AvisThemePrincipal>>("V3_00/Avis.cfc", "getAvisThemesPrincipal", new
            {
                token = p_Token
            });
        }

        /// <summary>
        /// Secondary themes are requested per primary theme: the id is sent as themePrincipalId
        /// next to the token.
        /// </summary>
        public Task<RemoteCallResult<List<AvisThemeSecondaire>>> GetAvisThemesSecondaireAsync(string p_Token, int p_ThemePrincipalId)
        {
            return Framework.Services.RemoteCallService().Call<List<AvisThemeSecondaire>>("V3_00/Avis.cfc", "getAvisThemesSecondaire", new
            {
                token = p_Token,
                themePrincipalId = p_ThemePrincipalId
            });
        }

        public Task<RemoteCallResult<Avis>> GetAvisByIdAsync(string p_Token, int p_Id)
        {
            return Framework.Services.RemoteCallService().Call<Avis>("V3_00/Avis.cfc", "getAvisById", new
            {
                token = p_Token,
                avisId = p_Id
            });
        }

        public Task<RemoteCallResult> PostAvisAsync(PostAvisRequest p_Request)
        {
            // Tendance and source are sent through the request's TendanceLogicValue and
            // MenuSourceDonneeLogicValue, not through raw fields. The token travels inside the
            // request instead of as its own argument. Both theme ids, the zone, the recette id and
            // the date go out as given.
            return Framework.Services.RemoteCallService().Call("V3_00/Avis.cfc", "postAvis", new
            {
                token = p_Request.Token,
                tendance = p_Request.TendanceLogicValue,
                contenu = p_Request.Contenu,
                themePrincipalId = p_Request.ThemePrincipalId,
                themeSecondaireId = p_Request.ThemeSecondaireId,
                zoneRestaurationId = p_Request.ZoneRestaurationId,
                sourceDonnee = p_Request.MenuSourceDonneeLogicValue,
                recetteId = p_Request.RecetteId,
                date = p_Request.Date
            });
        }

        public Task<RemoteCallResult<List<AvisTendance>>> ListAvisTendancesAsync(string p_Token)
        {
            return Framework.Services.RemoteCallService().Call<List<AvisTendance>>("V3_00/Avis.cfc", "listAvisTendances", new
            {
                token = p_Token
            });
        }
    }
}
