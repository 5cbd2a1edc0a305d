/*
 * Models an order history entry: ids, dates, price, payment method, status, restaurant zone,
 * pickup window and the articles ordered, each read from a short JSON key. Strings without a
 * JsonProperty, such as titles and formatted dates, bind only by their property names.
 * HistoriqueCommandeFormatted groups entries under a Month string.
 */
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class HistoriqueCommande
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "cid")]
        public int Id { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cdcfmt")]
        public string DateCreationFormat { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cdefmt")]
        public string DateEffectiveFormat { get; set; }
        /// <summary>
        /// Prix and PrixFormat are read from separate keys; nothing here keeps them in step.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cptt")]
        public double Prix { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cpttfmt")]
        public string PrixFormat { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "cmpl")]
        public string CommandeMoyenPaiementLibelle { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "slv")]
        public string StatutLogicValue { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "slc")]
        public string StatutLibelleConvive { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "scdfmt")]
        public string StatutCourantDateFormat { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "zrid")]
        public int ZoneRestaurationId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "zrn")]
        public string ZoneRestaurationLabel { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "zrhlafmt")]
        public string ZoneRestaurationHoraireLimiteAnnulationFormat { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "a")]
        public List<HistoCommandeArticle> Articles { get; set; }
        /// <summary>
        /// A missing key reads as false, so the entry counts as not cancellable.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cia")]
        public bool IsAnnulable { get; set; }
        
        // Hors Donnée de service
        public string ImageNameFormatted { get; set; }
        public string DateFormat { get; set; }
        public string LabelHistoFormatted { get; set; }
        /// <summary>
        /// These three properties sit among the extra fields but carry JsonProperty keys, so they
        /// are filled from the payload; ClientId is a string here, unlike the int id in Client.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "cmplv")]
        public string MoyenPaiementLogicValue { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "clid")]
        public string ClientId { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "uid")]
        public string UserId { get; set; }
        public string CommandeTitle { get; set; }
        public string CommandeDetailTitle { get; set; }
        public string TextHoraire { get; set; }
        public string TextMoyenPayement { get; set; }
        public string DateFormatToOnlyDayMonth { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "zrcri")]
        public string ZRCommandeRetraitInfos { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "zrcrhdfmt")]
        public string ZRCommandeRetraitHoraireDebutFormat { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "zrcrhffmt")]
        public string ZRCommandeRetraitHoraireFinFormat { get; set; }
        /// <summary>
        /// The full pickup information has its own key and is not built from the separate infos and
        /// start and end times above.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "zrcrif")]
        public string ZoneRestaurationCommandeRetraitInfosFull { get; set; }
        public string InformationRetraitCommande { get; set; }
    }

    /// <summary>
    /// A reduced article with only id, commercial label and quantity, bound to the same short keys
    /// that Article uses for those fields.
    /// </summary>
    public class HistoCommandeArticle
    {
        [Newtonsoft.Json.JsonProperty(PropertyName = "aid")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "alc")]
        public string LibelleCommercial { get; set; }
        [Newtonsoft.Json.JsonProperty(PropertyName = "aq")]
        public int Quantite { get; set; }
    }

    /// <summary>
    /// Month is a plain string; nothing here checks that the grouped entries belong to that month.
    /// </summary>
    public class HistoriqueCommandeFormatted
    {
        public string Month { get; set; }

        public List<HistoriqueCommande> ListHistoCommande { get; set; }
    }
}
