/*
 * Describes a formula offered over a date range, with start and end dates as raw and formatted
 * strings, an optional price and its list of components.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class FormuleSimple
    {
        [JsonProperty(PropertyName = "fid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "fl")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "fd")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "fdd")]
        public string DateDebut { get; set; }

        [JsonProperty(PropertyName = "fddfmt")]
        public string DateDebutFormat { get; set; }

        [JsonProperty(PropertyName = "fdf")]
        public string DateFin { get; set; }

        [JsonProperty(PropertyName = "fdffmt")]
        public string DateFinFormat { get; set; }

        /// <summary>
        /// PrixTTC is nullable, so a formula without a price keeps null instead of 0; PrixTTCFormat
        /// is read from its own key and is not derived from it.
        /// </summary>
        [JsonProperty(PropertyName = "fpt")]
        public double? PrixTTC { get; set; }

        [JsonProperty(PropertyName = "fptfmt")]
        public string PrixTTCFormat { get; set; }

        [JsonProperty(PropertyName = "c")]
        public List<FormuleSimpleComposante> Composantes { get; set; }
    }
}
