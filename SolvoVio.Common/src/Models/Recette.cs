namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    ///  Defines the <see cref="Recette" />
    /// </summary>
    public class Recette
    {
        /// <summary>
        /// Gets or sets a value indicating whether IsCalorieConnu
        /// </summary>
        [JsonProperty(PropertyName = "ricc")]
        public bool IsCalorieConnu { get; set; }

        /// <summary>
        /// Gets or sets the RecetteId
        /// </summary>
        [JsonProperty(PropertyName = "rid")]
        public string RecetteId { get; set; }

        /// <summary>
        /// Gets or sets the RecetteImage
        /// </summary>
        [JsonProperty(PropertyName = "ri")]
        public string RecetteImage { get; set; }

        /// <summary>
        /// Gets or sets the RecettePrixTTC
        /// </summary>
        [JsonProperty(PropertyName = "rpt")]
        public double? RecettePrixTTC { get; set; }

        /// <summary>
        /// Gets or sets the RecettePrixTTCFormat
        /// </summary>
        [JsonProperty(PropertyName = "rptfmt")]
        public string RecettePrixTTCFormat { get; set; }

        /// <summary>
        /// Gets or sets the RecetteOrdre
        /// </summary>
        [JsonProperty(PropertyName = "ro")]
        public int? RecetteOrdre { get; set; }

        /// <summary>
        /// Gets or sets the RecetteDispo
        /// </summary>
        [JsonProperty(PropertyName = "rd")]
        public int RecetteDispo { get; set; }

        /// <summary>
        /// Gets or sets the RecetteQuantiteMaximumCommandable
        /// </summary>
        [JsonProperty(PropertyName = "rqmc")]
        public int RecetteQuantiteMaximumCommandable { get; set; }

        /// <summary>
        /// Gets or sets the LibelleCommercial
        /// </summary>
        [JsonProperty(PropertyName = "rlc")]
        public string LibelleCommercial { get; set; }

        /// <summary>
        /// Gets or sets the LibelleTechnique
        /// </summary>
        [JsonProperty(PropertyName = "rlt")]
        public string LibelleTechnique { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsLiked
        /// </summary>
        [JsonProperty(PropertyName = "ril")]
        public bool IsLiked { get; set; }

        /// <summary>
        /// Gets or sets the ListRecetteQuantiteMax
        /// </summary>
        public List<Quantite> ListRecetteQuantiteMax { get; set; }

        /// <summary>
        /// Gets or sets the RecetteImageFormatted
        /// </summary>
        public string RecetteImageFormatted
        {
            // Computed for display only; it carries no JsonProperty, so Json.NET serializes it
            // under its own name and reads it back through the setter below.
            get
            {
                // Null and empty both yield an empty string rather than a bare prefix, so the view
                // never receives "urinocache|" with no path after it.
                if (string.IsNullOrEmpty(this.RecetteImage))
                {
                    return string.Empty;
                }

                // The "urinocache|" prefix differs from the "uri|" prefix used by Allergene,
                // UserAllergene and UserMenu; whatever consumes these strings tells them apart by
                // that prefix. Example: RecetteImage "a.png" gives "urinocache|a.png".
                return ("urinocache|" + this.RecetteImage);
            }

            // Any assignment, whatever its value, clears RecetteImage instead of storing the
            // value. A deserializer that meets this property in JSON will therefore wipe the image
            // path read earlier, and after that the getter returns empty.
            set { this.RecetteImage = string.Empty; }
        }

        /// <summary>
        /// Gets or sets the ArticleQuantite
        /// </summary>
        [JsonProperty(PropertyName = "aq")]
        public int ArticleQuantite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether RecetteIsExhaustiviteAllergenesConnue
        /// </summary>
        [JsonProperty(PropertyName = "rieac")]
        public bool RecetteIsExhaustiviteAllergenesConnue { get; set; }

        /// <summary>
        /// Gets or sets the Calorie
        /// </summary>
        [JsonProperty(PropertyName = "c")]
        public string Calorie { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether AllergenesIsUserToWarn
        /// </summary>
        [JsonProperty(PropertyName = "aiutw")]
        public bool AllergenesIsUserToWarn { get; set; }

        /// <summary>
        /// Gets or sets the Allergenes
        /// </summary>
        [JsonProperty(PropertyName = "a")]
        public List<Allergene> Allergenes { get; set; }

        /// <summary>
        /// Gets or sets the AllergenesInformationConvive
        /// </summary>
        [JsonProperty(PropertyName = "aic")]
        public string AllergenesInformationConvive { get; set; }

        /// <summary>
        /// Gets or sets the AllergenesTextConcerne
        /// </summary>
        [JsonProperty(PropertyName = "aicw")]
        public string AllergenesTextConcerne { get; set; }

        /// <summary>
        /// Gets or sets the AllergenesTextNonConcerne
        /// </summary>
        [JsonProperty(PropertyName = "aicn")]
        public string AllergenesTextNonConcerne { get; set; }

        /// <summary>
        /// Gets or sets the MenuLabel
        /// </summary>
        [JsonProperty(PropertyName = "l")]
        public List<MenuLabel> MenuLabel { get; set; }

        /// <summary>
        /// Gets or sets the Theme
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsPlusVisible
        /// </summary>
        public bool IsPlusVisible { get; set; }

        /// <summary>
        /// Gets or sets the IdForRepasSoir
        /// </summary>
        public string IdForRepasSoir { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsVisibleIconDisponibility
        /// </summary>
        public bool IsVisibleIconDisponibility { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether Orderable
        /// </summary>
        public bool Orderable { get; set; }

        /// <summary>
        /// Has neither a summary nor a JsonProperty, so it maps to the JSON key "jaugeURL" exactly
        /// as spelled, lower-case first letter included.
        /// </summary>
        public string jaugeURL { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="Quantite" />
    /// </summary>
    public class Quantite
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public int Value { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="Allergene" />
    /// </summary>
    public class Allergene
    {
        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "aid")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Libelle
        /// </summary>
        [JsonProperty(PropertyName = "al")]
        public string Libelle { get; set; }

        /// <summary>
        /// Gets or sets the RecetteId
        /// </summary>
        [JsonProperty(PropertyName = "recetteId")]
        public string RecetteId { get; set; }

        /// <summary>
        /// Gets or sets the ImageURL
        /// </summary>
        [JsonProperty(PropertyName = "aiu")]
        public string ImageURL { get; set; }

        /// <summary>
        /// Gets or sets the ImageFormatted
        /// </summary>
        public string ImageFormatted
        {
            // Same display pattern as Recette.RecetteImageFormatted, but with the "uri|" prefix.
            // Example: ImageURL "x.png" gives "uri|x.png"; null or empty gives an empty string.
            get
            {
                if (string.IsNullOrEmpty(this.ImageURL))
                {
                    return string.Empty;
                }

                return ("uri|" + this.ImageURL);
            }

            // Setting this property, with any value, empties ImageURL; the assigned value is never
            // stored.
            set { this.ImageURL = string.Empty; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether AllergeneIsUserConcerned
        /// </summary>
        [JsonProperty(PropertyName = "aiuc")]
        public bool AllergeneIsUserConcerned { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneOrdre
        /// </summary>
        [JsonProperty(PropertyName = "ao")]
        public int AllergeneOrdre { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneDescription
        /// </summary>
        [JsonProperty(PropertyName = "ad")]
        public string AllergeneDescription { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "alv")]
        public string AllergeneLogicValue { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="ValeurNutritionnelle" />
    /// </summary>
    public class ValeurNutritionnelle
    {
        #region Valeur nutritionnelles
        /// <summary>
        /// Gets or sets the VN100GCommerciale
        /// </summary>
        [JsonProperty(PropertyName = "vn1gc")]
        public string VN100GCommerciale { get; set; }

        /// <summary>
        /// Gets or sets the PortionCommerciale
        /// </summary>
        [JsonProperty(PropertyName = "vnpc")]
        public string PortionCommerciale { get; set; }

        /// <summary>
        /// Gets or sets the TypeGroupe
        /// </summary>
        [JsonProperty(PropertyName = "vntg")]
        public int TypeGroupe { get; set; }
        #endregion

        #region Donnée des types de Valeur
        /// <summary>
        /// Gets or sets a value indicating whether TypeIsObligatoire
        /// </summary>
        [JsonProperty(PropertyName = "vntio")]
        public bool TypeIsObligatoire { get; set; }

        /// <summary>
        /// Gets or sets the TypeLibelleCommercial
        /// </summary>
        [JsonProperty(PropertyName = "vntlc")]
        public string TypeLibelleCommercial { get; set; }

        /// <summary>
        /// Gets or sets the TypeLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "vntlv")]
        public string TypeLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the TypeOrdre
        /// </summary>
        [JsonProperty(PropertyName = "vnto")]
        public int TypeOrdre { get; set; }
        #endregion
    }

    /// <summary>
    /// Defines the <see cref="HistoriqueBadge" />
    /// </summary>
    public class HistoriqueBadge
    {
        /// <summary>
        /// Gets or sets the TicketId
        /// </summary>
        [JsonProperty(PropertyName = "tid")]
        public string TicketId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsOperationRunning
        /// </summary>
        [JsonProperty(PropertyName = "ior")]
        public bool IsOperationRunning { get; set; }
        #region Données lié au débit
        /// <summary>
        /// Gets or sets the Debit
        /// </summary>
        [JsonProperty(PropertyName = "de")]
        public string Debit { get; set; }
        #endregion
        #region Données lié au status de l'opération
        /// <summary>
        /// Gets or sets the StatusLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "slv")]
        public string StatusLogicValue { get; set; }
        #endregion
        /// <summary>
        /// Gets or sets the Credit
        /// </summary>
        [JsonProperty(PropertyName = "c")]
        public string Credit { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsOperationFinished
        /// </summary>
        [JsonProperty(PropertyName = "iof")]
        public bool IsOperationFinished { get; set; }

        /// <summary>
        /// Gets or sets the MontantCommercial
        /// </summary>
        [JsonProperty(PropertyName = "mfmt")]
        public string MontantCommercial { get; set; }

        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        [JsonProperty(PropertyName = "d")]
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the DateFormat
        /// </summary>
        [JsonProperty(PropertyName = "dfmt")]
        public string DateFormat { get; set; }

        /// <summary>
        /// Gets or sets the StatusLibelleCommercial
        /// </summary>
        [JsonProperty(PropertyName = "slc")]
        public string StatusLibelleCommercial { get; set; }

        /// <summary>
        /// Gets or sets the Montant
        /// </summary>
        [JsonProperty(PropertyName = "m")]
        public double Montant { get; set; }
    }
}
