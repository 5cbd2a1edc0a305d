namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="UpdateBadgeRequest" />
    /// </summary>
    public class UpdateBadgeRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the LastName
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the Matricule
        /// </summary>
        public string Matricule { get; set; }
    }
}
