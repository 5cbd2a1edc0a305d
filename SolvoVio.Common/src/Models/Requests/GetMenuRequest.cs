namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="GetMenuRequest" />
    /// </summary>
    public class GetMenuRequest
    {
        /// <summary>
        /// Gets or sets the Token
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the DateDebut
        /// </summary>
        public string DateDebut { get; set; }

        /// <summary>
        /// Gets or sets the DateFin
        /// </summary>
        public string DateFin { get; set; }

        /// <summary>
        /// Gets or sets the FilterZoneRestaurationId
        /// </summary>
        public string FilterZoneRestaurationId { get; set; }

        /// <summary>
        /// Gets or sets the FilterArtificialId
        /// </summary>
        public string FilterArtificialId { get; set; }
    }
}
