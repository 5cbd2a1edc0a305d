/*
 * Holds one date both as a raw string and as a preformatted string, each read from JSON.
 */
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class Day
    {
        [JsonProperty(PropertyName = "d")]
        public string Date { get; set; }

        [JsonProperty(PropertyName = "dfmt")]
        public string DateFormat { get; set; }
    }
}
