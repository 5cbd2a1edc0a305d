/*
 * One restaurant zone under "zr" and its list of DateRepasSoir entries under "d".
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class RepasSoir
    {
        [JsonProperty(PropertyName = "zr")]
        public ZoneRestauration ZoneRestauration { get; set; }

        [JsonProperty(PropertyName = "d")]
        public List<DateRepasSoir> Dates { get; set; }
    }
}
