namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    using Mivetia.MicroFramework.Enums;
    /// <summary>
    /// Defines the <see cref="UserAllergene" />
    /// </summary>
    public class UserAllergene
    {
        #region Allergene Infos
        /// <summary>
        /// Gets or sets the AllergeneDescription
        /// </summary>
        [JsonProperty(PropertyName = "ad")]
        public string AllergeneDescription { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "alv")]
        public string AllergeneLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneLibelle
        /// </summary>
        [JsonProperty(PropertyName = "al")]
        public string AllergeneLibelle { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneId
        /// </summary>
        [JsonProperty(PropertyName = "aid")]
        public string AllergeneId { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneOrdre
        /// </summary>
        [JsonProperty(PropertyName = "ao")]
        public int AllergeneOrdre { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneImageURL
        /// </summary>
        [JsonProperty(PropertyName = "aiu")]
        public string AllergeneImageURL { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether AllergeneIsUserConcerned
        /// </summary>
        [JsonProperty(PropertyName = "aiuc")]
        public bool AllergeneIsUserConcerned { get; set; }

        /// <summary>
        /// Gets or sets the AllergeneImageURLFormatted
        /// </summary>
        public string AllergeneImageURLFormatted
        {
            // Display form of AllergeneImageURL; it has no JsonProperty, so it travels under its
            // own name when serialized.
            get
            {
                // Null and empty both give an empty string, never the bare "uri|" prefix.
                if (string.IsNullOrEmpty(this.AllergeneImageURL))
                {
                    return string.Empty;
                }

                // Example: AllergeneImageURL "g.png" gives "uri|g.png".
                return ("uri|" + this.AllergeneImageURL);
            }

            // Any assignment clears AllergeneImageURL and discards the incoming value.
            // Deserializing JSON that contains this key erases the URL read from "aiu" if it comes
            // after it.
            set
            {
                this.AllergeneImageURL = string.Empty;
            }
        }
        #endregion
    }
}
