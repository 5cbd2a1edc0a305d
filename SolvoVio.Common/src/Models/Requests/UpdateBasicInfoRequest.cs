namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="UpdateBasicInfoRequest" />
    /// </summary>
    public class UpdateBasicInfoRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the TitleId
        /// </summary>
        public int TitleId { get; set; }

        /// <summary>
        /// Gets or sets the FirstName
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the LastName
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the Mail
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// Gets or sets the Phone
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsOptIn
        /// </summary>
        public bool IsOptIn { get; set; }
    }
}
