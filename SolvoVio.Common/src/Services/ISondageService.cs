/*
 * Declares survey calls that fetch current questions and send an answer.
 */
namespace SolvoVio.Common.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    public interface ISondageService
    {
        Task<RemoteCallResult<List<QuestionSondage>>> GetCurrentQuestionsAsync(GetSondageQuestionRequest p_request);
        Task<RemoteCallResult> SendReponseAsync(SendResponseRequest p_request);
    }
}
