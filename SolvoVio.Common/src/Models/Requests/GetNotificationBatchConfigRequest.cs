namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="GetNotificationBatchConfigRequest" />
    /// </summary>
    public class GetNotificationBatchConfigRequest
    {
        /// <summary>
        /// Gets or sets the Os
        /// </summary>
        public string Os { get; set; }

        /// <summary>
        /// Gets or sets the AppName
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Gets or sets the Hash
        /// </summary>
        public string Hash { get; set; }

        /// <summary>
        /// Gets or sets the Origin
        /// </summary>
        public string Origin { get; set; }
        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }
    }
}
