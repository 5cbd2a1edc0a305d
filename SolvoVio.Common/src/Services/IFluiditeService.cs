/*
 * Declares the single call that reads a fluidity reading from a request.
 */
namespace SolvoVio.Common.Services
{
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models;
     using SolvoVio.Common.Models.Requests;
     public interface IFluiditeService
     {
         Task<RemoteCallResult<Fluidity>> GetFluiditeAsync(GetFluidityRequest p_request);
     }
}
