namespace SolvoVio.Common.Models.Requests
{
    /// <summary>
    /// Defines the <see cref="RefreshRequest" />
    /// </summary>
    public class RefreshRequest
    {
        /// <summary>
        /// Gets or sets the ListToken
        /// </summary>
        public string ListToken { get; set; }

        /// <summary>
        /// Gets or sets the Separator
        /// </summary>
        public string Separator { get; set; }
        /// <summary>
        /// Gets or sets the Locale
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Gets or sets the Os
        /// </summary>
        public string Os { get; set; }

        /// <summary>
        /// Gets or sets the AppVersion
        /// </summary>
        public string AppVersion { get; set; }

        /// <summary>
        /// Gets or sets the AppName
        /// </summary>
        public string AppName { get; set; }
    }
}
