#region

using System.Collections.Generic;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using Mivetia;

#endregion

namespace SolvoVio.Common.Services
{
    /// <summary>
    ///     Interface ZonesRestaurationInterface
    /// </summary>
    public interface IZoneRestaurationService
    {
        /// <summary>
        ///     GetListRestaurationRetraitById
        /// </summary>
        /// <param name="p_Token"></param>
        /// <param name="p_ZoneRestaurationId"></param>
        /// <param name="p_DateCommande"></param>
        /// <returns></returns>

        Task<RemoteCallResult<List<ZoneRestaurationRetraitPoint>>> GetRetraitPoints(string p_Token,
            string p_ZoneRestaurationId, string p_DateCommande);

        /// <summary>
        ///     GetZoneRestaurationByToken
        /// </summary>
        /// <param name="p_Token"></param>
        /// <param name="p_FilterTypeLogicValue"></param>
        /// <returns></returns>

        Task<RemoteCallResult<List<ZoneRestauration>>> GetZoneRestauration(string p_Token,
            string p_FilterTypeLogicValue);

        /// <summary>
        /// </summary>
        /// <param name="p_ClientId"></param>
        /// <param name="p_FilterTypeLogicValue"></param>
        /// <param name="p_Locale"></param>
        /// <returns></returns>

        Task<RemoteCallResult<List<ZoneRestauration>>>
            GetZoneRestaurationOpenAsync(int p_ClientId, string p_FilterTypeLogicValue, string p_Locale);
    }
}
