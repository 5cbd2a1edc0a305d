/*
 * One fluidity reading for a restaurant zone, bound from short JSON keys; each date arrives as a
 * raw string with a companion format string under the same key plus "fmt".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class Fluidity
    {
        [JsonProperty(PropertyName = "fdd")]
        public string DateDebut { get; set; }
        
        [JsonProperty(PropertyName = "fddfmt")]
        public string DateDebutFormat { get; set; }

        [JsonProperty(PropertyName = "fdf")]
        public string DateFin { get; set; }

        [JsonProperty(PropertyName = "fdffmt")]
        public string DateFinFormat { get; set; }

        /// <summary>
        /// The value is kept as a string and nothing here parses it.
        /// </summary>
        [JsonProperty(PropertyName = "fv")]
        public string Value { get; set; }

        [JsonProperty(PropertyName = "fztlv")]
        public string ZoneTypeLogicValue { get; set; }

        [JsonProperty(PropertyName = "zrid")]
        public string ZoneRestaurationId { get; set; }
    }
}
