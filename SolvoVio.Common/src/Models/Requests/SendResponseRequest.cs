namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="SendResponseRequest" />
    /// </summary>
    public class SendResponseRequest
    {
        /// <summary>
        /// Gets or sets the ZoneRestaurationId
        /// </summary>
        public int ZoneRestaurationId { get; set; }
        
        /// <summary>
        /// Gets or sets the SondageTypeId
        /// </summary>
        public int SondageTypeId { get; set; }
        
        /// <summary>
        /// Gets or sets the SondageId
        /// </summary>
        public int SondageId { get; set; }
        
        /// <summary>
        /// Gets or sets the Valeur
        /// </summary>
        public string Valeur { get; set; }

        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }
    }
}
