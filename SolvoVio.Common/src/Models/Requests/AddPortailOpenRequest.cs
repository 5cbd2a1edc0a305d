namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="AddPortailOpenRequest" />
    /// </summary>
    public class AddPortailOpenRequest
    {
        /// <summary>
        /// Gets or sets the LoginOrMail
        /// </summary>
        public string LoginOrMail { get; set; }

        /// <summary>
        /// Gets or sets the Pwd
        /// </summary>
        public string Pwd { get; set; }

        /// <summary>
        /// Gets or sets the PwdMode
        /// </summary>
        public string PwdMode { get; set; }

        /// <summary>
        /// Gets or sets the ClientId
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// Gets or sets the CompanyId
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Gets or sets the Os
        /// </summary>
        public string Os { get; set; }

        /// <summary>
        /// Gets or sets the AppName
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// Gets or sets the AppVersion
        /// </summary>
        public string AppVersion { get; set; }
    }
}
