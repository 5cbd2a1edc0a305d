/*
 * One item of a restaurant zone, bound from short JSON keys: order, reservable flag, price as a
 * string, description, id, title and image path.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class ZoneRestaurationItem
    {
        [JsonProperty(PropertyName = "zrio")]
        public int ItemOrdre { get; set; }

        [JsonProperty(PropertyName = "zriir")]
        public bool ItemIsReservable { get; set; }

        [JsonProperty(PropertyName = "zrip")]
        public string ItemPrix { get; set; }

        [JsonProperty(PropertyName = "zrid")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "zriid")]
        public int ItemId { get; set; }

        [JsonProperty(PropertyName = "zrit")]
        public string ItemTitre { get; set; }

        [JsonProperty(PropertyName = "zriip")]
        public string ItemImagePath { get; set; }

        /// <summary>
        /// Has no attribute, so it uses its own name as its key; nothing here derives it from
        /// ItemImagePath.
        /// </summary>
        public string FormattedItemImagePath { get; set; }
    }
}
