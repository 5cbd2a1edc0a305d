namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    
    /// <summary>
    /// Defines the <see cref="UserCampaignType" />
    /// </summary>
    public class UserCampaignType
    {
        /// <summary>
        /// Gets or sets the CampaignTypeId
        /// </summary>
        [JsonProperty(PropertyName = "ctid")]
        public int CampaignTypeId { get; set; }

        /// <summary>
        /// Gets or sets the CampaignTypeLabel
        /// </summary>
        [JsonProperty(PropertyName = "ctl")]
        public string CampaignTypeLabel { get; set; }

        /// <summary>
        /// Gets or sets the CampaignTypeLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "ctlv")]
        public string CampaignTypeLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the Receivers
        /// </summary>
        [JsonProperty(PropertyName = "r")]
        public List<Receiver> Receivers { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="Receiver" />
    /// </summary>
    public class Receiver
    {
        /// <summary>
        /// Gets or sets the ReceiverId
        /// </summary>
        [JsonProperty(PropertyName = "rid")]
        public int ReceiverId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ReceiverIsSelected
        /// </summary>
        [JsonProperty(PropertyName = "ris")]
        public bool ReceiverIsSelected { get; set; }

        /// <summary>
        /// Gets or sets the ReceiverLabel
        /// </summary>
        [JsonProperty(PropertyName = "rl")]
        public string ReceiverLabel { get; set; }

        /// <summary>
        /// Gets or sets the ReceiverLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "rlv")]
        public string ReceiverLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the IdForView
        /// </summary>
        public string IdForView { get; set; }
    }
}
