namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="RemoveRecetteLikeRequest" />
    /// </summary>
    public class RemoveRecetteLikeRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the ListMenuSourceDonneeLogicValue
        /// </summary>
        public string ListMenuSourceDonneeLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the ListRecetteId
        /// </summary>
        public string ListRecetteId { get; set; }

        /// <summary>
        /// Gets or sets the Delimiter
        /// </summary>
        public string Delimiter { get; set; }
    }
}
