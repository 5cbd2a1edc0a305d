/*
 * Declares the info-feed calls that read current and past items and add or remove likes and
 * dislikes on them.
 */
namespace SolvoVio.Common.Services
{
     using System.Collections.Generic;
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models;
     using SolvoVio.Common.Models.Requests;
     public interface IFluxService
     {
         Task<RemoteCallResult<List<FluxInfo>>> GetCurrentFluxInfoAsync(GetCurrentFluxInfoRequest p_request);
         /// <summary>
         /// Each like or dislike call addresses an item by a composed id string rather than a
         /// number.
         /// </summary>
         Task<RemoteCallResult> AddFluxInfoDislikeAsync(string p_Token, string p_FluxInfoComposedId);
         Task<RemoteCallResult> AddFluxInfoLikeAsync(string p_Token, string p_FluxInfoComposedId);
         Task<RemoteCallResult> RemoveFluxInfoDislikeAsync(string p_Token, string p_FluxInfoComposedId);
         Task<RemoteCallResult> RemoveFluxInfoLikeAsync(string p_Token, string p_FluxInfoComposedId);
         Task<RemoteCallResult<List<FluxInfo>>> GetHistoriqueFluxInfoAsync(string p_Token);
     }
}
