/*
 * Static helpers that turn a theme name into a hex colour string or an image-name suffix, plus one
 * that capitalises the first character of a string.
 */
using System;

namespace SolvoVio.Common.ViewModels.Helper
{
    public static class ToolsBox
    {
        /// <summary>
        /// Maps a theme name to a hex colour string; two themes share one colour, and null or
        /// unknown names fall to the default case.
        /// </summary>
        public static string SeletedListViewItemColor(string theme)
        {
            switch (theme)
            {
                case "my-mivetia":
                    return "#241C4A";
                case "inspirations-entreprise":
                case "so-happy-syronix":
                    return "#C3C11D";
                case "so-happy-mivetia":
                    return "#786754";
                case "sxo-360":
                    return "#2B818C";
                case "score":
                    return "#E1001A";
                case "citylights":
                    return "#D3B556";
                default:
                    // Callers receive an empty string rather than null for an unmatched theme, and
                    // must handle a value that is not a colour.
                    return ""; 
            }
        }


        /* STRING FORMAT*/
        public static string FirstCharacterToUpperCase(string s)
        {
            // Null and empty input both give an empty string, so the result is never null.
            if (string.IsNullOrEmpty(s))
                return string.Empty;

            char[] a = s.ToCharArray();
            // Only the first character changes, using the current culture's rules; for example
            // "pomme" becomes "Pomme" and "éclair" becomes "Éclair".
            a[0] = char.ToUpper(a[0]);
            return new string(a);
        }

        /// <summary>
        /// Returns the suffix added to image names for a theme. "my-mivetia" and unknown themes
        /// both return an empty string, so they use the same images.
        /// </summary>
        public static string ThemeNameToImage(string theme)
        {
            switch (theme)
            {
                case "my-mivetia":
                    return "";
                case "inspirations-entreprise":
                    return "Insp";
                case "so-happy-syronix":
                    return "Shsog";
                case "so-happy-mivetia":
                    return "Shsxo";
                case "sxo-360":
                    return "360";
                case "score":
                    return "Sco";
                case "citylights":
                    return "City";
                default:
                    return "";
            }
        }

    }
}
