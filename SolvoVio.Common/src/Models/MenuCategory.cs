/*
 * A menu category's logic value and display name, read from keys "mclv" and "mcn".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class MenuCategory
    {
        [JsonProperty(PropertyName = "mclv")]
        public string LogicValue { get; set; }

        [JsonProperty(PropertyName = "mcn")]
        public string Nom { get; set; }
    }
}
