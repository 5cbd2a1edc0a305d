namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="TypeMenu" />
    /// </summary>
    public class TypeMenu
    {
        /// <summary>
        /// Gets or sets the Nom
        /// </summary>
        [JsonProperty(PropertyName = "tmn")]
        public string Nom { get; set; }
        
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "tmid")]
        public int Id { get; set; }
    }
}
