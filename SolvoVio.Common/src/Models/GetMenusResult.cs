/*
 * Result of a menu request: Newtonsoft fills three lists (labels, restaurant zones and categories)
 * from the short keys "aml", "azr" and "amc".
 */
using Newtonsoft.Json;
using System.Collections.Generic;
namespace SolvoVio.Common.Models
{
    public class GetMenusResult
    {
        [JsonProperty(PropertyName = "aml")]
        public List<MenuLabel> MenuLabels { get; set; }

        [JsonProperty(PropertyName = "azr")]
        public List<ZoneRestauration> ZonesRestauration { get; set; }
    
        [JsonProperty(PropertyName = "amc")]
        public List<MenuCategory> MenuCategories { get; set; }
    }
}
