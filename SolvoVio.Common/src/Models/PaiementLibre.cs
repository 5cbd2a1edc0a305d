/*
 * One free payment record bound from short JSON keys: amount, references, comments, creation and
 * update dates, and a nested status object under "pls".
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class PaiementLibre
    {
        [JsonProperty(PropertyName = "plid")]
        public int Id { get; set; }

        /// <summary>
        /// The amount is a double, with a separate preformatted string under "plmtfmt"; nothing
        /// here keeps the two in step.
        /// </summary>
        [JsonProperty(PropertyName = "plmt")]
        public double Montant { get; set; }

        [JsonProperty(PropertyName = "plmtfmt")]
        public string MontantFormat { get; set; }

        [JsonProperty(PropertyName = "plrc")]
        public string ReferenceConvive { get; set; }

        [JsonProperty(PropertyName = "plfc")]
        public string FamilleCode { get; set; }

        [JsonProperty(PropertyName = "plcc")]
        public string CommentaireConvive { get; set; }

        [JsonProperty(PropertyName = "plcdt")]
        public string CreationDate { get; set; }

        [JsonProperty(PropertyName = "plcdtfmt")]
        public string CreationDateFormat { get; set; }

        [JsonProperty(PropertyName = "pludt")]
        public string UpdateDate { get; set; }

        [JsonProperty(PropertyName = "pludtfmt")]
        public string UpdateDateFormat { get; set; }

        [JsonProperty(PropertyName = "pls")]
        public PaiementLibreStatut Statut { get; set; }

        /// <summary>
        /// Has no attribute, so Newtonsoft keys it by its own name rather than by a short key.
        /// </summary>
        public string FormattedDateForView { get; set; }
    }
}
