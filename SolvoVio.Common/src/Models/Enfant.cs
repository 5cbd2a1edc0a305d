/*
 * Describes a child profile, plus small company and school records, as read from JSON. Enfant
 * binds to long camelCase keys, while Company and Ecole use short ones.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class Company
    {
        [JsonProperty(PropertyName = "cn")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "cid")]
        public int Id { get; set; }
    }

    public class Ecole
    {
        [JsonProperty(PropertyName = "eid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "en")]
        public string Nom { get; set; }
    }

    public class Enfant
    {
        #region Attributes
        [JsonProperty(PropertyName = "enfantId")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "enfantSexe")]
        public string Sexe { get; set; }

        /// <summary>
        /// HasGouter is nullable, so a missing or null value stays null and callers must handle
        /// three states, not two.
        /// </summary>
        [JsonProperty(PropertyName = "enfantHasGouter")]
        public bool? HasGouter { get; set; }

        /// <summary>
        /// The classic and Salamandre menu codes come from different keys and are held side by
        /// side; nothing here chooses between them.
        /// </summary>
        [JsonProperty(PropertyName = "classicCodeMenu")]
        public string CodeMenu { get; set; }

        [JsonProperty(PropertyName = "salamandreCodeMenu")]
        public string SalamandreCodeMenu { get; set; }

        [JsonProperty(PropertyName = "codeSite")]
        public string CodeSite { get; set; }

        [JsonProperty(PropertyName = "villeId")]
        public int VilleId { get; set; }

        [JsonProperty(PropertyName = "enfantNom")]
        public string Nom { get; set; }

        [JsonProperty(PropertyName = "enfantPhoto")]
        public string Photo { get; set; }

        /// <summary>
        /// The school appears both as EcoleNom and EcoleId on the child and as the separate Ecole
        /// type; nothing here links the two.
        /// </summary>
        [JsonProperty(PropertyName = "ecoleNom")]
        public string EcoleNom { get; set; }

        [JsonProperty(PropertyName = "ecoleId")]
        public int EcoleId { get; set; }

        [JsonProperty(PropertyName = "enfantPrenom")]
        public string Prenom { get; set; }
        #endregion
    }
}
