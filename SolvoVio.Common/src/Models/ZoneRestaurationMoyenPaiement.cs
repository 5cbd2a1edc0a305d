/*
 * A payment method's logic value and label, read from "zrmplv" and "zrmpl".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class ZoneRestaurationMoyenPaiement
    {
        [JsonProperty(PropertyName = "zrmplv")]
        public string LogicValue { get; set; }

        [JsonProperty(PropertyName = "zrmpl")]
        public string Libelle { get; set; }
    }
}
