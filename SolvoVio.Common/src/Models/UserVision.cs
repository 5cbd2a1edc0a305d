using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    /// <summary>
    /// The short JsonProperty keys must match the server's field names exactly, or Json.NET leaves
    /// those properties at their defaults.
    /// </summary>
    public class UserVision
    {
        #region JSON Properties
        /// <summary>
        /// Id du porteur
        /// </summary>
        [JsonProperty("uid")]
        public int UserId { get; set; }

        /// <summary>
        /// Prénom du porteur
        /// </summary>
        [JsonProperty("ufn")]
        public string UserFirstName { get; set; }

        /// <summary>
        /// Nom du porteur
        /// </summary>
        [JsonProperty("uln")]
        public string UserLastName { get; set; }

        /// <summary>
        /// Téléphone du porteur
        /// </summary>
        [JsonProperty("up")]
        public string UserPhone { get; set; }

        /// <summary>
        /// Mail du porteur
        /// </summary>
        [JsonProperty("um")]
        public string UserMail { get; set; }

        /// <summary>
        /// Notification utilisateur solde
        /// </summary>
        [JsonProperty("uhms")]
        public bool UserHasMailSolde { get; set; }

        /// <summary>
        /// Seuil de notification solde porteur
        /// </summary>
        [JsonProperty("umss")]
        public double UserMailSeuilSolde { get; set; }

        /// <summary>
        /// Ville du porteur
        /// </summary>
        [JsonProperty("ut")]
        public string UserTown { get; set; }

        /// <summary>
        /// Code postal du porteur
        /// </summary>
        [JsonProperty("uzc")]
        public string UserZipCode { get; set; } 

        /// <summary>
        /// Montant de rechargement suggéré
        /// </summary>
        [JsonProperty("usr")]
        public double UserSuggestedReload { get; set; }

        /// <summary>
        /// Indicateur d'existence d'entreprise
        /// </summary>
        [JsonProperty("uhc")]
        public bool UserHasCompany { get; set; }
        #endregion

        #region Associated Objects
        /// <summary>
        /// Badge du porteur
        /// </summary>
        [JsonProperty("b")]
        public Badge Badge { get; set; }

        /// <summary>
        /// Entreprise du porteur
        /// </summary>
        [JsonProperty("C")]
        public Company Company { get; set; }

        /// <summary>
        /// Civilité du porteur
        /// </summary>
        [JsonProperty("t")]
        public Title Title { get; set; }

        /// <summary>
        /// Liste des cartes porteur
        /// </summary>
        [JsonProperty("uc")]
        public System.Collections.Generic.List<UserCarte> UserCartes { get; set; }
        #endregion

        #region Advanced Properties
        /// <summary>
        /// Code famille du porteur
        /// </summary>
        [JsonProperty("ufc")]
        public string FamilleCode { get; set; }

        /// <summary>
        /// Id de notification du porteur
        /// </summary>
        [JsonProperty("unid")]
        public string UserNotificationId { get; set; }

        /// <summary>
        /// Statut d'opt-in du porteur
        /// </summary>
        [JsonProperty("oisia")]
        public bool OptInStatusIsAccepted { get; set; }
        #endregion
    }
}
