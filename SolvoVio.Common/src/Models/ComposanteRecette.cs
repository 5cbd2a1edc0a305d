/*
 * Describes one recipe component with its id, name, image, logic value and display order, together
 * with the Recette entries it contains.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class ComposanteRecette
    {
        [JsonProperty(PropertyName = "crid")]
        public int ComposanteRecetteId { get; set; }

        [JsonProperty(PropertyName = "crn")]
        public string ComposanteRecetteNom { get; set; }

        [JsonProperty(PropertyName = "cri")]
        public string ComposanteRecetteImage { get; set; }

        [JsonProperty(PropertyName = "crlv")]
        public string ComposanteRecetteLogicValue { get; set; }

        /// <summary>
        /// The order is an int taken as given; nothing here sorts the components or their recipes.
        /// </summary>
        [JsonProperty(PropertyName = "cro")]
        public int ComposanteRecetteOrdre { get; set; }

        [JsonProperty(PropertyName = "r")]
        public List<Recette> Recettes { get; set; }
    }
}
