/*
 * A liked recipe's id, LibelleCommercial and menu source logic value, read from "rid", "rlc" and
 * "msdlv".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class RecetteLike
    {
        [JsonProperty(PropertyName = "rid")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "rlc")]
        public string LibelleCommercial { get; set; }

        [JsonProperty(PropertyName = "msdlv")]
        public string MenuSourceDonneeLogicValue { get; set; }
    }
}
