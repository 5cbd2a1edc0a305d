/*
 * One news-feed item bound from short JSON keys by Newtonsoft: text and HTML content, image and
 * link, like and dislike flags, and the colour code and title of its type.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class FluxInfo
    {
        [JsonProperty(PropertyName = "fit")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "fic")]
        public string Content { get; set; }

        [JsonProperty(PropertyName = "fiiu")]
        public string ImageURL { get; set; }

        [JsonProperty(PropertyName = "fil")]
        public string Link { get; set; }

        [JsonProperty(PropertyName = "ficid")]
        public string ComposedId { get; set; }

        /// <summary>
        /// The raw HTML and the cleaned HTML ("fich" and "fichc") arrive as separate strings; this
        /// model does no cleaning itself.
        /// </summary>
        [JsonProperty(PropertyName = "fich")]
        public string ContentHTML { get; set; }

        [JsonProperty(PropertyName = "fichc")]
        public string ContentHTMLCleaned { get; set; }

        [JsonProperty(PropertyName = "fiil")]
        public bool IsLikable { get; set; }

        [JsonProperty(PropertyName = "fiid")]
        public bool IsDislikable { get; set; }

        [JsonProperty(PropertyName = "fiili")]
        public bool IsLiked { get; set; } 

        [JsonProperty(PropertyName = "fiidi")]
        public bool IsDisliked { get; set; }

        [JsonProperty(PropertyName = "fitcch")]
        public string FluxInfoTypeColorCodeHex { get; set; }

        [JsonProperty(PropertyName = "fitt")]
        public string FluxInfoTypeTitle { get; set; }

        /// <summary>
        /// Has no attribute, unlike Link ("fil"), so Newtonsoft reads and writes it under the name
        /// LinkUrl.
        /// </summary>
        public string LinkUrl { get; set; }
    }
}
