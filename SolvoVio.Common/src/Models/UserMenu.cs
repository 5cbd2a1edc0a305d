namespace SolvoVio.Common.Models
{
    using Mivetia.MicroFramework.Extensions;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="UserMenu" />
    /// </summary>
    public class UserMenu
    {
        /// <summary>
        /// Gets or sets the UserMenuId
        /// </summary>
        [JsonProperty(PropertyName = "umid")]
        public int UserMenuId { get; set; }

        /// <summary>
        /// Gets or sets the UserMenuNom
        /// </summary>
        [JsonProperty(PropertyName = "umn")]
        public string UserMenuNom { get; set; }

        /// <summary>
        /// Gets or sets the ArtificialZoneRestaurationId
        /// </summary>
        [JsonProperty(PropertyName = "azrid")]
        public string ArtificialZoneRestaurationId { get; set; }

        /// <summary>
        /// Gets or sets the userMenuSelection2Value
        /// </summary>
        [JsonProperty(PropertyName = "ums2v")]
        public string userMenuSelection2Value { get; set; }

        /// <summary>
        /// Gets or sets the ArtificialZoneRestaurationNom
        /// </summary>
        [JsonProperty(PropertyName = "azrn")]
        public string ArtificialZoneRestaurationNom { get; set; }

        /// <summary>
        /// Gets or sets the UserMenuSelection2Label
        /// </summary>
        [JsonProperty(PropertyName = "ums2l")]
        public string UserMenuSelection2Label { get; set; }

        /// <summary>
        /// Gets or sets the UserMenuSelection1Value
        /// </summary>
        [JsonProperty(PropertyName = "ums1v")]
        public string UserMenuSelection1Value { get; set; }

        /// <summary>
        /// Gets or sets the UserMenuSelection1Label
        /// </summary>
        [JsonProperty(PropertyName = "ums1l")]
        public string UserMenuSelection1Label { get; set; }

        /// <summary>
        /// Gets or sets the ArtificialZoneRestaurationInfos
        /// </summary>
        [JsonProperty(PropertyName = "azri")]
        public string ArtificialZoneRestaurationInfos { get; set; }

        /// <summary>
        /// Gets or sets the ArtificialZoneRestaurationImagePath
        /// </summary>
        [JsonProperty(PropertyName = "azrip")]
        public string ArtificialZoneRestaurationImagePath { get; set; }


        /// <summary>
        /// Gets or sets the ImageFormatted
        /// </summary>
        public string ImageFormatted
        {
            // Display form of ArtificialZoneRestaurationImagePath using the same "uri|" prefix as
            // Allergene and UserAllergene; Recette alone uses "urinocache|".
            get
            {
                // Null and empty both give an empty string, so no bare prefix ever reaches the
                // view.
                if (string.IsNullOrEmpty(this.ArtificialZoneRestaurationImagePath))
                {
                    return string.Empty;
                }

                // Example: an image path of "z.jpg" gives "uri|z.jpg".
                return ("uri|" + this.ArtificialZoneRestaurationImagePath);
            }

            // The setter ignores its value and empties the image path. Because this property has
            // no JsonProperty, Json.NET will still call it whenever the JSON holds a key named
            // ImageFormatted.
            set
            {
                this.ArtificialZoneRestaurationImagePath = string.Empty;
            }
        }
    }

}
