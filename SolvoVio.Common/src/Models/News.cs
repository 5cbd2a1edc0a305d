namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;

    /// <summary>
    ///  Defines the <see cref="News" />
    /// </summary>
    public class News
    {
        /// <summary>
        /// Gets or sets the Link
        /// </summary>
        [JsonProperty(PropertyName = "newsLink")]
        public string Link { get; set; }

        /// <summary>
        /// Gets or sets the NewsDateDebut
        /// </summary>
        [JsonProperty(PropertyName = "newsDateDebut")]
        public string NewsDateDebut { get; set; }

        /// <summary>
        /// Gets or sets the Title
        /// </summary>
        [JsonProperty(PropertyName = "newsTitle")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the DateDebutFormat
        /// </summary>
        [JsonProperty(PropertyName = "newsDateDebutFormat")]
        public string DateDebutFormat { get; set; }

        /// <summary>
        /// Gets or sets the DateFinFormat
        /// </summary>
        [JsonProperty(PropertyName = "newsDateFinFormat")]
        public string DateFinFormat { get; set; }

        /// <summary>
        /// Gets or sets the Content
        /// </summary>
        [JsonProperty(PropertyName = "newsContent")]
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the DateFin
        /// </summary>
        [JsonProperty(PropertyName = "newsDateFin")]
        public string DateFin { get; set; }

        /// <summary>
        /// Gets or sets the ImageURL
        /// </summary>
        [JsonProperty(PropertyName = "newsImageURL")]
        public string ImageURL { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "newsId")]
        public string Id { get; set; }
    }
}
