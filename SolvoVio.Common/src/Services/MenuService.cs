/*
 * Requests the convives' menus between DateDebut and DateFin for a zone filter from
 * V3_00/menu.cfc. It sends the four request fields and passes a Constants.CacheService duration in
 * minutes.
 */
using System;
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Services
{
    class MenuService : IMenuService
    {
        public Task<RemoteCallResult<GetMenusResult>> GetMenusConvivesAsync(GetMenuRequest p_Request)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<GetMenusResult>("V3_00/menu.cfc", "getMenusConvives",
                new { p_Request.DateDebut, p_Request.DateFin, p_Request.Token, p_Request.FilterZoneRestaurationId }, TimeSpan.FromMinutes(Constants.CacheService));
        }
    }
}
