/*
 * Two lists of Fluidity entries, bound from the keys "now" and "inTenMinutes"; a missing key
 * leaves its list null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class Fluidites
    {
        [JsonProperty(PropertyName = "now")]
        public List<Fluidity> Now { get; set; }

        [JsonProperty(PropertyName = "inTenMinutes")]
        public List<Fluidity> InTenMinutes { get; set; }
    }
}
