/*
 * A time slot bound from short JSON keys: an id, a label, and start and end values as raw strings,
 * each paired with a format string under its key plus "fmt".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class RetraitHoraire
    {
        /// <summary>
        /// ZoneRestaurationRetraitPoint lists these slots under "rph".
        /// </summary>
        [JsonProperty(PropertyName = "rhid")]
        public int RetraitHoraireId { get; set; }
        
        [JsonProperty(PropertyName = "rhdd")]
        public string RetraitHoraireDateDebut { get; set; }

        [JsonProperty(PropertyName = "rhddfmt")]
        public string RetraitHoraireDateDebutFormat { get; set; }
        
        [JsonProperty(PropertyName = "rhdf")]
        public string RetraitHoraireDateFin { get; set; }

        [JsonProperty(PropertyName = "rhdffmt")]
        public string RetraitHoraireDateFinFormat { get; set; }
        
        [JsonProperty(PropertyName = "rhl")]
        public string RetraitHoraireLibelle { get; set; }
    }
}
