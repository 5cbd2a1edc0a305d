/*
 * Holds a badge's name, number and validity flag from JSON; the number is kept as text, not as a
 * numeric type.
 */
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class Badge
    {
        [JsonProperty(PropertyName = "bn")]
        public string Nom { get; set; }

        [JsonProperty(PropertyName = "bnu")]
        public string Numero { get; set; }

        [JsonProperty(PropertyName = "biv")]
        public bool IsValid { get; set; }
    }
}
