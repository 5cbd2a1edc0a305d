/*
 * Fetches the page map for the user's token from V3_00/Page.cfc with one typed call and no cache
 * duration.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System.Threading.Tasks;

namespace SolvoVio.Common.Services
{
    public class PageService : IPageService
    {
        public Task<RemoteCallResult<PageMap>> GetPagesMapAsync(string p_Token)
        {
            return Mivetia.Framework.Services.RemoteCallService().Call<PageMap>("V3_00/Page.cfc", "getPagesMap", new { p_Token });
        }
    }
}
