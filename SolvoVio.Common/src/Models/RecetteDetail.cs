/*
 * Full detail of one recipe bound from short JSON keys: price, order, availability, maximum
 * orderable quantity, labels, allergens, nutritional values and like state, plus several display
 * fields that have no attribute. RecetteImageFormatted derives a prefixed image reference from
 * RecetteImage.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SolvoVio.Common.Models
{
    public class RecetteDetail
    {
        [JsonProperty(PropertyName = "c")]
        public string Calorie { get; set; }
       
        [JsonProperty(PropertyName = "rid")]
        public string RecetteId { get; set; }
        
        [JsonProperty(PropertyName = "ri")]
        public string RecetteImage { get; set; }
        
        [JsonProperty(PropertyName = "aic")]
        public string AllergenesInformationConvive { get; set; }
        
        /// <summary>
        /// Nullable, so a missing or null "rpt" leaves no price rather than zero; the formatted
        /// price is a separate string.
        /// </summary>
        [JsonProperty(PropertyName = "rpt")]
        public double? RecettePrixTTC { get; set; }
        
        [JsonProperty(PropertyName = "rptfmt")]
        public string RecettePrixTTCFormat { get; set; }
        
        [JsonProperty(PropertyName = "ro")]
        public int? RecetteOrdre { get; set; }
        
        /// <summary>
        /// Not nullable: a missing "rd" or "rqmc" leaves 0.
        /// </summary>
        [JsonProperty(PropertyName = "rd")]
        public int RecetteDispo { get; set; }

        [JsonProperty(PropertyName = "rqmc")]
        public int RecetteQuantiteMaximumCommandable { get; set; }

        [JsonProperty(PropertyName = "rlc")]
        public string LibelleCommercial { get; set; }

        [JsonProperty(PropertyName = "rlt")]
        public string LibelleTechnique { get; set; }
        
        [JsonProperty(PropertyName = "a")]
        public List<Allergene> Allergenes { get; set; }
        
        [JsonProperty(PropertyName = "vn")]
        public List<ValeurNutritionnelle> ValeursNutritionnelles { get; set; }

        [JsonProperty(PropertyName = "ril")]
        public bool IsLiked { get; set; }

        /// <summary>
        /// This member and the other members below that have no attribute lack a short key, so
        /// Newtonsoft keys them by their own names.
        /// </summary>
        public string AllergenesText { get; set; }

        public List<Quantite> ListRecetteQuantiteMax { get; set; }

        /// <summary>
        /// Derived from RecetteImage: an empty or null image gives an empty string; otherwise the
        /// image is prefixed, so "a.jpg" yields "urinocache|a.jpg".
        /// </summary>
        public string RecetteImageFormatted
        {
            get
            {
                if (String.IsNullOrEmpty(RecetteImage))
                {
                    return String.Empty;
                }
                    
                return "urinocache|" + RecetteImage;
            }
            // The assigned value is ignored. Any set clears RecetteImage, so the getter then
            // returns an empty string.
            set
            {
                RecetteImage = String.Empty;
            }
        }
        [JsonProperty(PropertyName = "aq")]
        public int ArticleQuantite { get; set; }

        [JsonProperty(PropertyName = "rieac")]
        public Boolean RecetteIsExhaustiviteAllergenesConnue { get; set; }

        [JsonProperty(PropertyName = "aiutw")]
        public Boolean AllergenesIsUserToWarn { get; set; }

        public string Theme { get; set; }

        public Boolean IsPlusVisible { get; set; }

        public Boolean IsVisibleIconDisponibility { get; set; }
    }
}
