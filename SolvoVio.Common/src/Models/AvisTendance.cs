/*
 * Describes a feedback trend as a logic value, a label and an image URL read from JSON.
 */
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class AvisTendance
    {
        [JsonProperty(PropertyName = "atlv")]
        public string TendanceLogicValue { get; set; }

        [JsonProperty(PropertyName = "atl")]
        public string TendanceLibelle { get; set; }

        [JsonProperty(PropertyName = "atiu")]
        public string TendanceImageURL { get; set; }

        /// <summary>
        /// IsSelected has no JSON key of its own and starts as false.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
