namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="Solde" />
    /// </summary>
    public class Solde
    {
        /// <summary>
        /// Gets or sets the SoldeInformationConvive
        /// </summary>
        [JsonProperty(PropertyName = "sic")]
        public string SoldeInformationConvive { get; set; }
        
        /// <summary>
        /// Gets or sets the SoldeMontant
        /// </summary>
        [JsonProperty(PropertyName = "sm")]
        public double SoldeMontant { get; set; }
        
        /// <summary>
        /// Gets or sets the SoldeMontantFormat
        /// </summary>
        [JsonProperty(PropertyName = "smfmt")]
        public string SoldeMontantFormat { get; set; }
        
        /// <summary>
        /// Gets or sets the SoldeUpdateDate
        /// </summary>
        [JsonProperty(PropertyName = "sud")]
        public string SoldeUpdateDate { get; set; }
        
        /// <summary>
        /// Gets or sets the SoldeUpdateDateFormat
        /// </summary>
        [JsonProperty(PropertyName = "sudfmt")]
        public string SoldeUpdateDateFormat { get; set; }
    }
}
