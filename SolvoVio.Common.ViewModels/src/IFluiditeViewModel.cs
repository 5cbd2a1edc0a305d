using System.Net.Http;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Contract for the crowd level shown for a restaurant zone: colour, icon, hour and text.
    /// Exposes the four display strings the view binds to.
    /// </summary>
    public interface IFluiditeViewModel
    {
        /// <summary>
        /// Color fluditeFr
        /// </summary>
        string FluiditeColor { get; set; }
        /// <summary>
        /// Icon fluditeFr
        /// </summary>
        string FluiditeIconValue { get; set; }
        /// <summary>
        /// hour fluditeFr
        /// </summary>
        string FluiditeHour { get; set; }
        /// <summary>
        /// Text fluditeFr
        /// </summary>
        string FluiditeTextValue { get; set; }

        /// <summary>
        /// On recupere les Icon, Color, texte fluiditefr en appellant le service getfluidityzone
        /// </summary>
        /// <returns></returns>
        Task GetFluditeValues(string p_Token, string p_ZoneRestaurationId);

        /// <summary>
        /// On recupere le color en comparant la valeur, celan dependra de la valeur
        /// </summary>
        /// <param name="p_FluiditeValue"></param>
        /// <returns></returns>
        string GetfluiditeColor(string p_FluiditeValue);


        /// <summary>
        /// On recupere l'image fluiditefr en comparant la valeur, celan dependra de la valeur
        /// </summary>
        /// <param name="p_FluiditeValue"></param>
        /// <returns></returns>
        string GetfluiditeImage(string p_FluiditeValue);

        /// <summary>
        /// On recupere le texte fluiditefr en comparant la valeur, celan dependra de la valeur
        /// </summary>
        /// <param name="p_FluiditeValue"></param>
        /// <returns></returns>
        string GetfluiditeText(string p_FluiditeValue);

    }
}
