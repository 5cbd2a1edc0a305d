using SolvoVio.Common.ViewModels.Helper;
using Xamarin.Forms;

namespace SolvoVio.Common.Views.Helper
{
    /// <summary>
    /// Colours of the themes, for views that colour text in code.
    /// </summary>
    public static class ThemeColorHelper
    {
        /// <summary>
        /// The highlight colour of the site's theme ("my-mivetia", "score"...), the one the view
        /// models give as ToolsBox.SeletedListViewItemColor. An unknown theme gives Color.Default.
        /// </summary>
        public static Color CurrentThemeColor(string p_ThemeMobile)
        {
            var l_Color = ToolsBox.SeletedListViewItemColor(p_ThemeMobile);
            return string.IsNullOrEmpty(l_Color) ? Color.Default : Color.FromHex(l_Color);
        }
    }
}
