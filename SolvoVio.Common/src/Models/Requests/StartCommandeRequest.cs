namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="StartCommandeRequest" />
    /// </summary>
    public class StartCommandeRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the ZoneRestaurationId
        /// </summary>
        public string ZoneRestaurationId { get; set; }

        /// <summary>
        /// Gets or sets the DateCommande
        /// </summary>
        public string DateCommande { get; set; }

        /// <summary>
        /// Gets or sets the ListArticleId
        /// </summary>
        public string ListArticleId { get; set; }

        /// <summary>
        /// Gets or sets the ListQuantite
        /// </summary>
        public string ListQuantite { get; set; }

        /// <summary>
        /// Gets or sets the Delimiter
        /// </summary>
        public string Delimiter { get; set; }
    }
}
