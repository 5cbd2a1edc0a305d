/*
 * Talks to V3_00/FluxInfo.cfc for the user's info feed. It has one read of current items, one read
 * of the history, and four calls that add or remove a like or dislike on one item identified by
 * its composed id. Every method returns the Call task directly and keeps no state. Only the
 * current-feed read passes a Constants.CacheService duration.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolvoVio.Common.Services
{
    public class FluxService : IFluxService
    {
        /// <summary>
        /// Excluded news ids and excluded survey ids are sent as two fields that share one
        /// Delimiter.
        /// </summary>
        public Task<RemoteCallResult<List<FluxInfo>>> GetCurrentFluxInfoAsync(GetCurrentFluxInfoRequest p_request)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<FluxInfo>>("V3_00/FluxInfo.cfc", "getCurrentFluxInfo",
                new
                {
                    p_request.Token,
                    p_request.ListExcludedNewsId,
                    p_request.ListExcludedSondageId,
                    p_request.Delimiter
                }, TimeSpan.FromMinutes(Constants.CacheService));

        }

        /// <summary>
        /// Like and dislike each have their own add and remove remote method. This class sends each
        /// call on its own, so any pairing, such as removing a like before adding a dislike, is up
        /// to the caller.
        /// </summary>
        public Task<RemoteCallResult> AddFluxInfoDislikeAsync(string p_Token, string p_FluxInfoComposedId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/FluxInfo.cfc", "addFluxInfoDislike",
                 new
                 {
                     p_Token,
                     p_FluxInfoComposedId
                 });
        }

        public Task<RemoteCallResult> AddFluxInfoLikeAsync(string p_Token, string p_FluxInfoComposedId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/FluxInfo.cfc", "addFluxInfoLike",
                     new
                     {
                         p_Token,
                         p_FluxInfoComposedId
                     });
        }

        public Task<RemoteCallResult> RemoveFluxInfoDislikeAsync(string p_Token, string p_FluxInfoComposedId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/FluxInfo.cfc", "removeFluxInfoDislike",
                new
                {
                    p_Token,
                    p_FluxInfoComposedId
                });
        }

        public Task<RemoteCallResult> RemoveFluxInfoLikeAsync(string p_Token, string p_FluxInfoComposedId)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call("V3_00/FluxInfo.cfc", "removeFluxInfoLike",
                new
                {
                    p_Token,
                    p_FluxInfoComposedId
                });
        }

        /// <summary>
        /// The history read sends only the token and passes no duration, unlike
        /// GetCurrentFluxInfoAsync.
        /// </summary>
        public Task<RemoteCallResult<List<FluxInfo>>> GetHistoriqueFluxInfoAsync(string p_Token)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<List<FluxInfo>>("V3_00/FluxInfo.cfc", "getHistoriqueFluxInfo",
                new
                {
                    p_Token
                });
        }
    }
}
