namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="UpdateAlerteSoldeRequest" />
    /// </summary>
    public class UpdateAlerteSoldeRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether HasMailSold
        /// </summary>
        public bool HasMailSold { get; set; }

        /// <summary>
        /// Gets or sets the SeuilSolde
        /// </summary>
        public int SeuilSolde { get; set; }
    }
}
