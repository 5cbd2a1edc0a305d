namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="PayWalletRequest" />
    /// </summary>
    public class PayWalletRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the Montant
        /// </summary>
        public string Montant { get; set; }

        /// <summary>
        /// Gets or sets the ReferenceConvive
        /// </summary>
        public string ReferenceConvive { get; set; }

        /// <summary>
        /// Gets or sets the FamilleCode
        /// </summary>
        public string FamilleCode { get; set; }

        /// <summary>
        /// Gets or sets the CommentaireConvive
        /// </summary>
        public string CommentaireConvive { get; set; }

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
