namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="IsBadgeValidRequest" />
    /// </summary>
    public class IsBadgeValidRequest
    {
        /// <summary>
        /// Gets or sets the ClientId
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// Gets or sets the LastName
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the Matricule
        /// </summary>
        public string Matricule { get; set; }
        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }
    }
}
