namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="ReservationRequest" />
    /// </summary>
    public class ReservationRequest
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
        /// Gets or sets the ZoneRestaurationItemId
        /// </summary>
        public int ZoneRestaurationItemId { get; set; }

        /// <summary>
        /// Gets or sets the DateReservation
        /// </summary>
        public string DateReservation { get; set; }

        /// <summary>
        /// Gets or sets the NbrPersonnes
        /// </summary>
        public int NbrPersonnes { get; set; }
        
        /// <summary>
        /// Gets or sets the ConviveMessage
        /// </summary>
        public string ConviveMessage { get; set; }
    }
}
