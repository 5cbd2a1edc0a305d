namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="SondageProposition" />
    /// </summary>
    public class SondageProposition
    {
        /// <summary>
        /// Gets or sets the Libelle
        /// </summary>
        [JsonProperty(PropertyName = "pl")]
        public string Libelle { get; set; }

        /// <summary>
        /// Gets or sets the Image
        /// </summary>
        [JsonProperty(PropertyName = "pi")]
        public string Image { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "pid")]
        public string Id { get; set; }
    }
}
