namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    /// <summary>
    /// Defines the <see cref="User" />
    /// </summary>
    public class User
    {
        /// <summary>
        /// Gets or sets the TitleId
        /// </summary>
        [JsonProperty(PropertyName = "titleId")]
        public int? TitleId { get; set; }

        /// <summary>
        /// Gets or sets the Phone
        /// </summary>
        [JsonProperty(PropertyName = "userPhone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets the TitleLabel
        /// </summary>
        [JsonProperty(PropertyName = "titleLabel")]
        public string TitleLabel { get; set; }

        /// <summary>
        /// Gets or sets the LastName
        /// </summary>
        [JsonProperty(PropertyName = "userLastName")]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the FirstName
        /// </summary>
        [JsonProperty(PropertyName = "userFirstName")]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the TitleShortLabel
        /// </summary>
        [JsonProperty(PropertyName = "titleShortLabel")]
        public string TitleShortLabel { get; set; }

        /// <summary>
        /// Gets or sets the ZipCode
        /// </summary>
        [JsonProperty(PropertyName = "userZipCode")]
        public string ZipCode { get; set; }

        /// <summary>
        /// Gets or sets the Mail
        /// </summary>
        [JsonProperty(PropertyName = "userMail")]
        public string Mail { get; set; }

        /// <summary>
        /// Gets or sets the Town
        /// </summary>
        [JsonProperty(PropertyName = "userTown")]
        public string Town { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "userId")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether HasMailSolde
        /// </summary>
        [JsonProperty(PropertyName = "userHasMailSolde")]
        public bool HasMailSolde { get; set; }

        /// <summary>
        /// Gets or sets the MailSeuilSolde
        /// </summary>
        [JsonProperty(PropertyName = "userMailSeuilSolde")]
        public int MailSeuilSolde { get; set; }
    }
}
