/*
 * Holds one evening-meal date, raw and formatted, with a main and an annex selection, both typed
 * SelectionRepasSoir and read from separate JSON keys.
 */
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class DateRepasSoir
    {
        [JsonProperty(PropertyName = "rsd")]
        public string Date { get; set; }

        [JsonProperty(PropertyName = "rsdfmt")]
        public string DateFormat { get; set; }

        [JsonProperty(PropertyName = "rssp")]
        public SelectionRepasSoir SelectionPrincipale { get; set; }

        [JsonProperty(PropertyName = "rssa")]
        public SelectionRepasSoir SelectionAnnexe { get; set; }
    }
}
