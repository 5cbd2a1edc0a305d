/*
 * Sorts pages into three lists (main, top and bottom) read from keys "m", "t" and "b"; each Page
 * may nest its own children.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class PageMap
    {
        [JsonProperty(PropertyName = "m")]
        public List<Page> Main { get; set; }

        [JsonProperty(PropertyName = "t")]
        public List<Page> Top { get; set; }

        [JsonProperty(PropertyName = "b")]
        public List<Page> Bottom { get; set; }
    }
}
