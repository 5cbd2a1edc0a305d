/*
 * Declares the single call that reads the page map for a session token.
 */
namespace SolvoVio.Common.Services
{
    using System.Threading.Tasks;
    using Mivetia;
    using SolvoVio.Common.Models;
    public interface IPageService
    {
        Task<RemoteCallResult<PageMap>> GetPagesMapAsync(string p_Token);
    }
}
