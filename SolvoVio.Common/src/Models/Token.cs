namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="Token" />
    /// </summary>
    public class Token
    {
        /// <summary>
        /// Gets or sets the ClientId
        /// </summary>
        [JsonProperty(PropertyName = "cid")]
        public int ClientId { get; set; }

        /// <summary>
        /// Gets or sets the UserId
        /// </summary>
        [JsonProperty(PropertyName = "uid")]
        public int UserId { get; set; }
        
        /// <summary>
        /// Gets or sets the TokenVal
        /// </summary>
        [JsonProperty(PropertyName = "t")]
        public string TokenVal { get; set; }

        /// <summary>
        /// Gets or sets the ClientNom
        /// </summary>
        [JsonProperty(PropertyName = "cn")]
        public string ClientNom { get; set; }

        /// <summary>
        /// Gets or sets the ConfigLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "clv")]
        public string ConfigLogicValue { get; set; }
    }
}
