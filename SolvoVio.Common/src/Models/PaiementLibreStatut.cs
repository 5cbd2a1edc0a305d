/*
 * Status of a free payment: its logic value and its convive label, read from "plslv" and "plslc".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class PaiementLibreStatut
    {
        [JsonProperty(PropertyName = "plslv")]
        public string StatutLogicValue { get; set; }

        [JsonProperty(PropertyName = "plslc")]
        public string StatutLibelleConvive { get; set; }
    }
}
