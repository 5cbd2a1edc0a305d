/*
 * Fetches fluidity data for a zone from V3_00/fluidite.cfc and forwards four request fields. It
 * passes a duration of Constants.CacheServiceFluidite minutes, a different constant from the
 * Constants.CacheService used by the menu, news, flux and survey calls.
 */
using System;
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Services
{
    class FluiditeService : IFluiditeService
    {
        public Task<RemoteCallResult<Fluidity>> GetFluiditeAsync(GetFluidityRequest p_request)
        {
           return Mivetia.Framework.Services.RemoteCallService().Call<Fluidity>("V3_00/fluidite.cfc", "getFluidite",
               new
               {
                   p_request.Token,
                   p_request.ZoneRestaurationId,
                   p_request.FluidityZoneTypeLogicValue,
                   p_request.DiffMinutes
               },TimeSpan.FromMinutes(Constants.CacheServiceFluidite));
        }
    }
}
