/*
 * Two models for a restaurant zone, both bound from short JSON keys by Newtonsoft.
 * ZoneRestauration carries the zone's identity, type, images, opening and closing times, manager
 * contact details, payment methods, items, Precommande and Retrait settings, and its dates with
 * menus. ZoneRestaurationRetraitPoint describes one retrait point with its RetraitHoraire slots;
 * ZoneRestauration does not reference it in this file.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    /// <summary>
    /// Each retrait point lists its slots under "rph"; a missing key leaves the list null.
    /// </summary>
    public class ZoneRestaurationRetraitPoint
    {
        [JsonProperty(PropertyName = "rpid")]
        public int RetraitPointId { get; set; }

        [JsonProperty(PropertyName = "rpd")]
        public string RetraitPointDescription { get; set; }

        [JsonProperty(PropertyName = "rpl")]
        public string RetraitPointLibelle { get; set; }

        [JsonProperty(PropertyName = "rph")]
        public List<RetraitHoraire> ZoneRestaurationRetraitHoraire { get; set; }
    }

    /// <summary>
    /// Keys are scoped per class. Here "zrid", "zrip" and "zrit" fill Id, ImagePath and
    /// ZoneRestaurationItems, but in ZoneRestaurationItem the same keys fill other fields, so a
    /// key's meaning cannot be carried from one model to another.
    /// </summary>
    public class ZoneRestauration
    {
        [JsonProperty(PropertyName = "zro")]
        public int Ordre { get; set; }

        [JsonProperty(PropertyName = "zrn")]
        public string Nom { get; set; }

        [JsonProperty(PropertyName = "zria")]
        public bool IsArtificial { get; set; }

        [JsonProperty(PropertyName = "zrip")]
        public string ImagePath { get; set; }

        [JsonProperty(PropertyName = "zri")]
        public string Infos { get; set; }

        [JsonProperty(PropertyName = "zrid")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "zrp")]
        public List<string> ZoneRestaurationPhotos { get; set; }

        /// <summary>
        /// The lowercase name is kept as it stands; the key "d" fills it with Date entries, each
        /// holding its own menus. Models.Date names the Date model of this namespace.
        /// </summary>
        [JsonProperty(PropertyName = "d")]
        public List<Models.Date> dates { get; set; }

        [JsonProperty(PropertyName = "zrtlv")]
        public string TypeLogicValue { get; set; }

        [JsonProperty(PropertyName = "zrtn")]
        public string TypeNom { get; set; }

        [JsonProperty(PropertyName = "zrd")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "zrei")]
        public string EquipeImage { get; set; }

        [JsonProperty(PropertyName = "zrai")]
        public string AmbianceImage { get; set; }

        /// <summary>
        /// Goes with HoraireFermeturePrecommande ("zrhfp") and its format string; nothing here
        /// checks that they agree.
        /// </summary>
        [JsonProperty(PropertyName = "zripr")]
        public bool IsPrecommande { get; set; }

        [JsonProperty(PropertyName = "zrhffmt")]
        public string HoraireFermetureFormat { get; set; }

        [JsonProperty(PropertyName = "zrhfp")]
        public string HoraireFermeturePrecommande { get; set; }

        [JsonProperty(PropertyName = "zrhfpfmt")]
        public string HoraireFermeturePrecommandeFormat { get; set; }

        [JsonProperty(PropertyName = "zrhlafmt")]
        public string HoraireLimiteAnnulationFormat { get; set; }
        
        /// <summary>
        /// Opening and closing times are raw strings; their formatted forms sit under keys ending
        /// in "fmt", some declared elsewhere in the class.
        /// </summary>
        [JsonProperty(PropertyName = "zrho")]
        public string HoraireOuverture { get; set; }

        [JsonProperty(PropertyName = "zrgn")]
        public string GerantNom { get; set; }

        [JsonProperty(PropertyName = "zrhf")]
        public string HoraireFermeture { get; set; }

        [JsonProperty(PropertyName = "zrit")]
        public List<ZoneRestaurationItem> ZoneRestaurationItems { get; set; }

        [JsonProperty(PropertyName = "zrgt")]
        public string GerantTelephone { get; set; }

        [JsonProperty(PropertyName = "zrgi")]
        public string GerantImage { get; set; }

        [JsonProperty(PropertyName = "zrgp")]
        public string GerantPrenom { get; set; }

        [JsonProperty(PropertyName = "zrgm")]
        public string GerantMail { get; set; }

        [JsonProperty(PropertyName = "zrgf")]
        public string GerantFonction { get; set; }

        [JsonProperty(PropertyName = "zrgmo")]
        public string GerantMobile { get; set; }

        [JsonProperty(PropertyName = "zrhofmt")]
        public string HoraireOuvertureFormat { get; set; }

        /// <summary>
        /// Payment methods under "zrcmp", each with a logic value and a label.
        /// </summary>
        [JsonProperty(PropertyName = "zrcmp")]
        public List<ZoneRestaurationMoyenPaiement> MoyenPaiement { get; set; }

        [JsonProperty(PropertyName = "zrcri")]
        public string CommandeRetraitInfos { get; set; }

        /// <summary>
        /// An int threshold; a missing key leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "zrcsad")]
        public int CommandeSeuilAlerteDisponibilite { get; set; }

        [JsonProperty(PropertyName = "zrcrhdfmt")]
        public string CommandeRetraitHoraireDebutFormat { get; set; }

        [JsonProperty(PropertyName = "zrcrhffmt")]
        public string CommandeRetraitHoraireFinFormat { get; set; }
    }
}
