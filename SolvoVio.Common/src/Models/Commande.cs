/*
 * Models an order: a reference, a date, basket quantity and total, the restaurant zone, and
 * articles and formulas as nested lists, with each formula carrying its own articles. Prices come
 * both as doubles and as preformatted strings from separate keys, and nothing here keeps the two
 * in step. Lists of quantities and Theme have no JsonProperty and are bound by their own property
 * names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class Commande
    {
        [JsonProperty(PropertyName = "cr")]
        public string Reference { get; set; }

        [JsonProperty(PropertyName = "cd")]
        public string Date { get; set; }

        [JsonProperty(PropertyName = "cdfmt")]
        public string DateFormat { get; set; }

        [JsonProperty(PropertyName = "cpq")]
        public int PanierQuantite { get; set; }

        [JsonProperty(PropertyName = "cpptt")]
        public double PanierPrixTotalTTC { get; set; }

        [JsonProperty(PropertyName = "cppttfmt")]
        public string PanierPrixTotalTTCFormat { get; set; }

        /// <summary>
        /// The lower-case property name does not matter for JSON, because the JsonProperty key is
        /// used for binding.
        /// </summary>
        [JsonProperty(PropertyName = "zr")]
        public ZoneRestauration zoneRestauration { get; set; }

        [JsonProperty(PropertyName = "a")]
        public List<Article> Articles { get; set; }

        [JsonProperty(PropertyName = "f")]
        public List<Formule> Formules { get; set; }
    }

    public class Article
    {
        /// <summary>
        /// Article ids are strings, while Formule ids are ints.
        /// </summary>
        [JsonProperty(PropertyName = "aid")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "alc")]
        public string LibelleCommercial { get; set; }

        [JsonProperty(PropertyName = "alt")]
        public string LibelleTechnique { get; set; }

        /// <summary>
        /// Quantite and the two maximums below are independent ints; no code here keeps Quantite
        /// within either maximum.
        /// </summary>
        [JsonProperty(PropertyName = "aq")]
        public int Quantite { get; set; }

        [JsonProperty(PropertyName = "aqmc")]
        public int QuantiteMaximumCommandable { get; set; }

        [JsonProperty(PropertyName = "aqm")]
        public int QuantiteMaximum { get; set; }

        [JsonProperty(PropertyName = "aptt")]
        public double PrixTotalTTC { get; set; }

        [JsonProperty(PropertyName = "aputfmt")]
        public string PrixUnitaireTTCFormat { get; set; }

        [JsonProperty(PropertyName = "apttfmt")]
        public string PrixTotalTTCFormat { get; set; }

        [JsonProperty(PropertyName = "aput")]
        public double PrixUnitaireTTC { get; set; }

        [JsonProperty(PropertyName = "airssp")]
        public bool IsRepasSoirSelectionPrincipale { get; set; }

        public List<Quantite> ListRecetteQuantiteMax { get; set; }

        public string Theme { get; set; }

        /// <summary>
        /// CanDelete is recomputed on each read and has no setter, so Newtonsoft.Json writes it
        /// when serializing but never reads it back.
        /// </summary>
        public bool CanDelete
        {
            get
            {
                // No delete button for "Repas du soir" selection principale
                if (this.IsRepasSoirSelectionPrincipale)
                    return false;

                // Any other article can be deleted, including one whose flag was missing from the
                // JSON and so defaulted to false.
                return true;
            }
        }
    }

    public class Formule
    {
        [JsonProperty(PropertyName = "fid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "fl")]
        public string Label { get; set; }

        [JsonProperty(PropertyName = "fd")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "fq")]
        public int Quantite { get; set; }

        [JsonProperty(PropertyName = "fptt")]
        public double PrixTotalTTC { get; set; }

        [JsonProperty(PropertyName = "fput")]
        public double PrixUnitaireTTC { get; set; }

        [JsonProperty(PropertyName = "fputfmt")]
        public string PrixUnitaireTTCFormat { get; set; }

        [JsonProperty(PropertyName = "fpttfmt")]
        public string PrixTotalTTCFormat { get; set; }

        public List<Quantite> ListQuantiteFormuleForCart { get; set; }

        public string Theme { get; set; }

        [JsonProperty(PropertyName = "a")]
        public List<Article> Articles { get; set; }
    }
}
