/*
 * Declares the holder for the loaded global configuration, the theme name, and explicit save and
 * load.
 */
namespace SolvoVio.Common.Services
{
    using System.Threading.Tasks;
    using SolvoVio.Common.Models;

    public interface IGlobalConfigService
    {
        GlobalConfigModel Data { get; }
        string ThemeName { get; set; }
        void SaveConfig();

        Task LoadConfig();
    }
}
