/*
 * Holds one feedback entry as Newtonsoft.Json reads it from short JSON keys, with nested status,
 * trend and main-theme objects read from the same payload. Its creation date arrives twice, once
 * raw and once preformatted, and both are kept as strings.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class Avis
    {
        [JsonProperty(PropertyName = "aid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "ac")]
        public string Contenu { get; set; }

        [JsonProperty(PropertyName = "ar")]
        public string Reponse { get; set; }

        [JsonProperty(PropertyName = "acdt")]
        public string CreationDate { get; set; }

        [JsonProperty(PropertyName = "acdtfmt")]
        public string CreationDateFormat { get; set; }

        [JsonProperty(PropertyName = "as")]
        public AvisStatut AvisStatut { get; set; }

        [JsonProperty(PropertyName = "at")]
        public AvisTendance AvisTendance { get; set; }

        [JsonProperty(PropertyName = "atp")]
        public AvisThemePrincipal AvisThemePrincipal { get; set; }

        [JsonProperty(PropertyName = "as1l")]
        public string Selection1Label { get; set; }

        [JsonProperty(PropertyName = "as2l")]
        public string Selection2Label { get; set; }

        [JsonProperty(PropertyName = "as3l")]
        public string Selection3Label { get; set; }

        /// <summary>
        /// Neither FormattedDate property has a JsonProperty attribute, so Newtonsoft.Json binds
        /// each by its own property name; a payload without that name leaves it null.
        /// </summary>
        public string FormattedDateForView { get; set; }

        public string FormattedDateForDetailView { get; set; }
    }
}
