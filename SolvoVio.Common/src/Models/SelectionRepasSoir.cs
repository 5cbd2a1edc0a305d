namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="SelectionRepasSoir" />
    /// </summary>
    public class SelectionRepasSoir
    {
        /// <summary>
        /// Gets or sets the ComposanteRecettes
        /// </summary>
        [JsonProperty(PropertyName = "cr")]
        public List<ComposanteRecette> ComposanteRecettes { get; set; }
    }
}
