using Xamarin.Forms;
using Mivetia;

namespace SolvoVio.Common.Themes
{
    /// <summary>
    /// The "inspirations-entreprise" brand's theme, shaped like ThemeSolvoVio360. It holds no state and only
    /// supplies the callback below.
    /// </summary>
    public class ThemeInspirationEntreprise
    {
        /// <summary>
        /// Writes this brand's values into the given resource dictionary. A new ThemeParameters is
        /// built on every call, so applying the theme again sets the same values again.
        /// </summary>
        public static void ThemeCallback(ResourceDictionary p_ResourceDictionary)
        {
            // The main colour #C3C11D is the one ToolsBox.SeletedListViewItemColor gives for this
            // theme, and the extension the image suffix ToolsBox.ThemeNameToImage gives.
            Theme.Apply<ThemeParameters>(p_ResourceDictionary, ThemeSolvoVio.BrandParameters("Insp", "My Inspirations", "#C3C11D", "#9A9817"));
        }
    }
}
