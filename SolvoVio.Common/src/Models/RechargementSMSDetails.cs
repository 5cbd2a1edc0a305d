/*
 * Reload settings bound from short JSON keys: which methods are on offer, the allowed amount
 * range, whether reloading is disabled (with an HTML message), and the URL, SMS number and SMS
 * message template.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class RechargementSMSDetails
    {
        [JsonProperty(PropertyName = "rmlv")]
        public string RechargementMethodLogicValue { get; set; }

        [JsonProperty(PropertyName = "iraa")]
        public bool IsRechargementAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "ibaa")]
        public bool IsBadgeAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "iwa")]
        public bool IsWalletAvailable { get; set; }

        /// <summary>
        /// The minimum and maximum are plain doubles, and nothing here checks that the minimum does
        /// not exceed the maximum.
        /// </summary>
        [JsonProperty(PropertyName = "rma")]
        public double RechargementMinAmount { get; set; }

        [JsonProperty(PropertyName = "rmam")]
        public double RechargementMaxAmount { get; set; }

        [JsonProperty(PropertyName = "ird")]
        public bool IsRechargementDisabled { get; set; }

        /// <summary>
        /// The raw and cleaned message HTML arrive under separate keys; no cleaning happens in this
        /// model.
        /// </summary>
        [JsonProperty(PropertyName = "rdmh")]
        public string RechargementDisabledMessageHTML { get; set; }

        [JsonProperty(PropertyName = "rdmhc")]
        public string RechargementDisabledMessageHTMLCleaned { get; set; }

        [JsonProperty(PropertyName = "irsa")]
        public bool IsRechargementSMSAvailable { get; set; }

        [JsonProperty(PropertyName = "ru")]
        public string RechargementURL { get; set; }

        [JsonProperty(PropertyName = "rsn")]
        public string RechargementSMSNumber { get; set; }

        [JsonProperty(PropertyName = "rsmt")]
        public string RechargementSMSMessageTemplate { get; set; }
    }
}
