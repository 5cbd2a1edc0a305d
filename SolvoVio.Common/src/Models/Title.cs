namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;

    /// <summary>
    ///  Defines the <see cref="Title" />
    /// </summary>
    public class Title
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "tid")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the Label
        /// </summary>
        [JsonProperty(PropertyName = "tl")]
        public string Label { get; set; }
    }
}
