/*
 * Pairs a component recipe's id and name with its list of Recette details, which stays null when
 * that key is missing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class FormuleSimpleComposanteRecette
    {
        [JsonProperty(PropertyName = "crid")]
        public int ComposanteRecetteId { get; set; }

        [JsonProperty(PropertyName = "crn")]
        public string ComposanteRecetteNom { get; set; }

        [JsonProperty(PropertyName = "rd")]
        public List<Recette> RecettesDetails { get; set; }
    }
}
