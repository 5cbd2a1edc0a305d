/*
 * Declares the single call that reads guest menus from a request.
 */
namespace SolvoVio.Common.Services
{
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    public interface IMenuService
    {
        Task<RemoteCallResult<GetMenusResult>> GetMenusConvivesAsync(GetMenuRequest p_Request);
    }
}
