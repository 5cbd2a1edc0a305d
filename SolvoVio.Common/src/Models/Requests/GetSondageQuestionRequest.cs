namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="GetSondageQuestionRequest" />
    /// </summary>
    public class GetSondageQuestionRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the ListExcludedSondageId
        /// </summary>
        public string ListExcludedSondageId { get; set; }

        /// <summary>
        /// Gets or sets the Delimiter
        /// </summary>
        public string Delimiter { get; set; }
        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }
    }
}
