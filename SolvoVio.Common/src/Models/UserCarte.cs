namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// Defines the <see cref="UserCarte" />
    /// </summary>
    public class UserCarte
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "ucid")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the DisplayInfo
        /// </summary>
        [JsonProperty(PropertyName = "ucdi")]
        public string DisplayInfo { get; set; }

        /// <summary>
        /// Gets or sets the ImageURL
        /// </summary>
        [JsonProperty(PropertyName = "uciu")]
        public string ImageURL { get; set; }

        /// <summary>
        /// Gets or sets the IdForView
        /// </summary>
        public int IdForView { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsSelected
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
