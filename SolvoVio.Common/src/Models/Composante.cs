/*
 * Maps one menu component from JSON: Newtonsoft binds each short key, such as "crn" or "crid", to
 * its named property, and "r" holds the nested list of Recette entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class Composante
    {
        [JsonProperty(PropertyName = "crn")]
        public string RecetteNom { get; set; }
        
        [JsonProperty(PropertyName = "crid")]
        public string ComposanteRecetteId { get; set; }
        
        [JsonProperty(PropertyName = "r")]
        public List<Recette> Recettes { get; set; }
        
        [JsonProperty(PropertyName = "crlv")]
        public string RecetteLogicValue { get; set; }
}
}
