/*
 * A menu label bound from short JSON keys: id, Sigle, name, description and image URL.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class MenuLabel
    {
        [JsonProperty(PropertyName = "mlid")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "mls")]
        public string Sigle { get; set; }

        [JsonProperty(PropertyName = "mln")]
        public string Nom { get; set; }

        [JsonProperty(PropertyName = "mld")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "mliu")]
        public string ImageURL { get; set; }

        /// <summary>
        /// Has no attribute, so Newtonsoft keys it by its own name; nothing here derives it from
        /// Sigle.
        /// </summary>
        public string SigleFormatted { get; set; }
    }
}
