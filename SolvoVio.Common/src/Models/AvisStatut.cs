/*
 * Holds a feedback status as a logic value plus a display label, read from short JSON keys.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class AvisStatut
    {
        [JsonProperty(PropertyName = "aslv")]
        public string StatutLogicValue { get; set; }

        [JsonProperty(PropertyName = "asl")]
        public string StatutLibelle { get; set; }
    }
}
