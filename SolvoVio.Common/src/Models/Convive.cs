/*
 * Holds a diner's string id, name and logic value, bound to short JSON keys.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class Convive
    {
        [JsonProperty(PropertyName = "cid")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "cn")]
        public string Nom { get; set; }

        [JsonProperty(PropertyName = "clv")]
        public string LogicValue { get; set; }
    }
}
