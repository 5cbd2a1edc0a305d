/*
 * Notification data naming a view, a token and a client id; the attributes pin each JSON key to
 * the exact property name.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class NotificationPayload
    {
        [JsonProperty(PropertyName = "ViewName")]
        public string ViewName { get; set; }

        [JsonProperty(PropertyName = "Token")]
        public string Token { get; set; }

        [JsonProperty(PropertyName = "ClientID")]
        public int ClientID { get; set; }
    }
}
