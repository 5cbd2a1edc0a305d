/*
 * Reads current survey questions and sends answers through V3_00/sondage.cfc. The question read
 * passes a Constants.CacheService duration and lets the caller exclude surveys by id. The answer
 * call passes no duration.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolvoVio.Common.Services
{
    class SondageService : ISondageService
    {
        /// <summary>
        /// Excluded survey ids travel with the Delimiter sent beside them, the same pairing
        /// GetCurrentFluxInfoAsync uses.
        /// </summary>
        public Task<RemoteCallResult<List<QuestionSondage>>> GetCurrentQuestionsAsync(GetSondageQuestionRequest p_request)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<QuestionSondage>>("V3_00/sondage.cfc", "getCurrentQuestions",
                new
                {
                    p_request.Token,
                    p_request.ListExcludedSondageId,
                    p_request.Delimiter
                }, TimeSpan.FromMinutes(Constants.CacheService));
        }       

        /// <summary>
        /// One call carries a single answer: the zone, survey type, survey id and its Valeur.
        /// </summary>
        public Task<RemoteCallResult> SendReponseAsync(SendResponseRequest p_request)
        {
            // Unlike most calls here, no token is sent; answers carry a locale and the fixed
            // AppType "solvoVio".
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/sondage.cfc", "sendReponse",
                new
                {
                    p_request.ZoneRestaurationId,
                    p_request.SondageTypeId,
                    p_request.SondageId,
                    p_request.Valeur,
                    p_request.Locale,
                    AppType = "solvoVio"
                });
        }
    }
}
