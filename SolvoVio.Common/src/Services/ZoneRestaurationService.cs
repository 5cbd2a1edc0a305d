/*
 * Implements restaurant zone lookups on the ZoneRestauration component: pickup points for an order
 * date, the zones of the logged-in user, and the zones open to a client without a session. Each
 * method is a single forwarded remote call whose task is returned unawaited. Only the zone list
 * call passes a duration, Constants.CacheService read as minutes.
 */
namespace SolvoVio.Common.Services
{
     using System;
     using System.Collections.Generic;
     using System.Threading.Tasks;
     using Mivetia;
     using SolvoVio.Common.Models;
     class ZoneRestaurationService : IZoneRestaurationService
     {
         /// <summary>
         /// The order date is a string, so pickup points depend on the day the order targets. No
         /// duration is passed.
         /// </summary>
         public Task<RemoteCallResult<List<ZoneRestaurationRetraitPoint>>> GetRetraitPoints(string p_Token, string p_ZoneRestaurationId, string p_DateCommande)
              => Framework.Services.RemoteCallService().Call<List<ZoneRestaurationRetraitPoint>>("V3_00/ZoneRestauration.cfc", "getRetraitPoints", new { Token = p_Token, ZoneRestaurationId = p_ZoneRestaurationId, DateCommande = p_DateCommande });

         /// <summary>
         /// Passes a 60-minute TimeSpan from Constants.CacheService. A zone list fetched here can
         /// therefore be served again for up to an hour without reflecting remote changes.
         /// </summary>
         public Task<RemoteCallResult<List<ZoneRestauration>>> GetZoneRestauration(string p_Token, string p_FilterTypeLogicValue)
                => Framework.Services.RemoteCallService().Call<List<ZoneRestauration>>("V3_00/ZoneRestauration.cfc", "getZonesRestauration", new
                {
                    Token = p_Token,
                    FilterTypeLogicValue = p_FilterTypeLogicValue
                }, TimeSpan.FromMinutes(Constants.CacheService));

         /// <summary>
         /// Has no token. It identifies the caller by client id, App and locale, and passes no
         /// duration, unlike GetZoneRestauration.
         /// </summary>
         public Task<RemoteCallResult<List<ZoneRestauration>>> GetZoneRestaurationOpenAsync(int p_ClientId, string p_FilterTypeLogicValue, string p_Locale)
            => Framework.Services.RemoteCallService().Call<List<ZoneRestauration>>("V3_00/ZoneRestauration.cfc", "getZonesRestaurationOpen", new
            {
                ClientId = p_ClientId,
                FilterTypeLogicValue = p_FilterTypeLogicValue,
                App = "solvoVio",
                Locale = p_Locale
            });
     }
}
