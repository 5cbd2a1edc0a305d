/*
 * Holds two API key strings read from JSON under "nbcak" and "nbcrak".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class NotificationBatchConfig
    {
        [JsonProperty(PropertyName = "nbcak")]
        public string APIKey { get; set; }

        [JsonProperty(PropertyName = "nbcrak")]
        public string RestAPIKey { get; set; }
    }
}
