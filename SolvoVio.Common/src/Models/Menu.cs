/*
 * One menu bound from short JSON keys: its name, id, day information, a type logic value, its list
 * of components, and a Convive object under "c".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class Menu
    {
        [JsonProperty(PropertyName = "co")]
        public List<Composante> Composantes { get; set; }

        [JsonProperty(PropertyName = "mij")]
        public string InfosJournee { get; set; }
        
        [JsonProperty(PropertyName = "tmlv")]
        public string TypeMetierLogicValue { get; set; }
        
        [JsonProperty(PropertyName = "mn")]
        public string Nom { get; set; }
        
        /// <summary>
        /// The id arrives as a string, not a number.
        /// </summary>
        [JsonProperty(PropertyName = "mid")]
        public string Id { get; set; }
        
        [JsonProperty(PropertyName = "c")]
        public Convive Convive { get; set; }
    }
}
