/*
 * Describes one component of a simple formula with its recipes, a last-component flag and the next
 * component's id, plus two computed properties for display.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class FormuleSimpleComposante
    {
        [JsonProperty(PropertyName = "cid")]
        public int ComposanteId { get; set; }

        [JsonProperty(PropertyName = "cd")]
        public string ComposanteDescription { get; set; }

        [JsonProperty(PropertyName = "ci")]
        public string ComposanteImage { get; set; }

        [JsonProperty(PropertyName = "co")]
        public int ComposanteOrdre { get; set; }

        [JsonProperty(PropertyName = "il")]
        public bool IsLast { get; set; }

        [JsonProperty(PropertyName = "ncid")]
        public int NextComposanteId { get; set; }

        [JsonProperty(PropertyName = "cr")]
        public List<FormuleSimpleComposanteRecette> ComposantesRecettes { get; set; }

        /// <summary>
        /// A null or empty image gives an empty string; otherwise the value gets the uri| prefix,
        /// so img.png becomes uri|img.png. The setter ignores assigned values.
        /// </summary>
        public string ImageFormatted
        {
            get
            {
                if (string.IsNullOrEmpty(this.ComposanteImage))
                    return string.Empty;

                return "uri|" + this.ComposanteImage;
            }
            set
            {
            }
        }

        /// <summary>
        /// False only when ComposanteOrdre is 1 and true for any other order, including 0; assigned
        /// values are ignored.
        /// </summary>
        public bool IsPlusVisible
        {
            get
            {
                if (this.ComposanteOrdre != 1)
                    return true;

                return false;
            }
            set
            {
            }
        }
    }
}
