/*
 * Holds an establishment's string id and name, bound to short JSON keys.
 */
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class Etablissement
    {
        [JsonProperty(PropertyName = "eid")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "en")]
        public string Nom { get; set; }
    }
}
