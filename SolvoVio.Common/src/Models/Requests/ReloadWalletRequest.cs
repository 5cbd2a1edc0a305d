namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="ReloadWalletRequest" />
    /// </summary>
    public class ReloadWalletRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }
                
        /// <summary>
        /// Gets or sets the Montant
        /// </summary>
        public double Montant { get; set; }

        /// <summary>
        /// Gets or sets the UserCarteId
        /// </summary>
        public int UserCarteId { get; set; }
        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the Hash
        /// </summary>
        public string Hash { get; set; }
    }
}
