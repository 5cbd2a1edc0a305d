/*
 * Declares the single call that reads current news for a client id under a token.
 */
namespace SolvoVio.Common.Services
{
     using System.Collections.Generic;
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models;

     public interface INewsService
     {
         Task<RemoteCallResult<List<News>>> GetCurrentNewsAsync(int p_clientId, string p_Token);
     }
}
