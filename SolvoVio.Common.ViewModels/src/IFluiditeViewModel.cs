using SolvoVio.Common.Services;
namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Exposes the four display strings the view binds to.
    /// </summary>
    public interface IFluiditeViewModel
    {
        string FluiditeColor { get; set; }
        string FluiditeTextValue { get; set; }
        string FluiditeHour { get; set; }
        string FluiditeIconValue { get; set; }
    }
}
