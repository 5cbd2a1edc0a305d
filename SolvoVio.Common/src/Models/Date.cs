/*
 * One menu date with its list of menus, bound from short JSON keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class Date
    {
        [JsonProperty(PropertyName = "m")]
        public List<Menu> Menus { get; set; }

        [JsonProperty(PropertyName = "mdfmt")]
        public string MenuDateFormat { get; set; }

        [JsonProperty(PropertyName = "md")]
        public string MenuDate { get; set; }

        /// <summary>
        /// Carries no attribute, so Newtonsoft keys it by its own name.
        /// </summary>
        public bool IsVisibleNoMenuDate { get; set; }
    }
}
