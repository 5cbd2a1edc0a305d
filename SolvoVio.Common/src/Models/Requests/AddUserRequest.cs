namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="AddUserRequest" />
    /// </summary>
    public class AddUserRequest
    {
        /// <summary>
        /// Gets or sets the ClientId
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// Gets or sets the Mail
        /// </summary>
        public string Mail { get; set; }

        /// <summary>
        /// Gets or sets the Pwd
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// Gets or sets the PwdMode
        /// </summary>
        public string PwdMode { get; set; }

        /// <summary>
        /// Gets or sets the TitleId
        /// </summary>
        public int TitleId { get; set; }

        /// <summary>
        /// Gets or sets the Nom
        /// </summary>
        public string Nom { get; set; }

        /// <summary>
        /// Gets or sets the Prenom
        /// </summary>
        public string Prenom { get; set; }

        /// <summary>
        /// Gets or sets the Telephone
        /// </summary>
        public string Telephone { get; set; }

        /// <summary>
        /// Gets or sets the CompanyId
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets the Matricule
        /// </summary>
        public string Matricule { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsOptIn
        /// </summary>
        public bool IsOptIn { get; set; }
        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }
    }
}
