/*
 * Describes a client's configuration as delivered in JSON: logo, mobile theme, static page links,
 * distance, and a long set of boolean switches that turn features such as badges, reloading,
 * wallet, orders, free payment, feedback, news history and allergen display on or off. Fluidity
 * zone types and time slots come as nested lists in the same payload. Every member is a plain
 * auto-property, so nothing here checks the switches against each other or any amount against its
 * bounds.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace SolvoVio.Common.Models
{
    public class Client
    {
        [JsonProperty(PropertyName = "cid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "cn")]
        public string Nom { get; set; }

        [JsonProperty(PropertyName = "clu")]
        public string ClientLogoURL { get; set; }

        [JsonProperty(PropertyName = "ctml")]
        public string ThemeMobileLabel { get; set; }

        [JsonProperty(PropertyName = "ctm")]
        public string ThemeMobile { get; set; }

        [JsonProperty(PropertyName = "clv")]
        public string ConfigLogicValue { get; set; }
        
        [JsonProperty(PropertyName = "rmlv")]
        public string RechargementMethodLogicValue { get; set; }

        /// <summary>
        /// A boolean key missing from the JSON deserializes to false, so a feature whose switch is
        /// absent reads as unavailable.
        /// </summary>
        [JsonProperty(PropertyName = "ibaa")]
        public bool IsBadgeAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "icoaa")]
        public bool IsCompanyAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "ichaa")]
        public bool IsChildAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "iua")]
        public bool IsUmealAvailable { get; set; }

        [JsonProperty(PropertyName = "iucr")]
        public bool IsUserCompanyRequired { get; set; }

        [JsonProperty(PropertyName = "immaa")]
        public bool IsMenuManagementAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "ciib")]
        public string ClientImageInfoBadge { get; set; }

        [JsonProperty(PropertyName = "iraa")]
        public bool IsRechargementAccessAvailable { get; set; }

        /// <summary>
        /// The reload bounds are doubles taken as given; nothing here requires
        /// RechargementMinAmount to be at most RechargementMaxAmount.
        /// </summary>
        [JsonProperty(PropertyName = "rma")]
        public double RechargementMinAmount { get; set; }

        [JsonProperty(PropertyName = "rmam")]
        public double RechargementMaxAmount { get; set; }

        [JsonProperty(PropertyName = "ru")]
        public string RechargementURL { get; set; }

        [JsonProperty(PropertyName = "ifa")]
        public bool IsFluiditeAvailable { get; set; }

        /// <summary>
        /// Neither fluidity list has an initializer, so each stays null when its key is absent from
        /// the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "fzt")]
        public List<FluidityZoneType> FluidityZoneTypes { get; set; }

        [JsonProperty(PropertyName = "fc")]
        public List<FluidityCreneau> FluidityCreneaux { get; set; }

        [JsonProperty(PropertyName = "msdlv")]
        public string MenuSourceDonneeLogicValue { get; set; }

        [JsonProperty(PropertyName = "cspcgvu")]
        public string StaticPageCGVURL { get; set; }

        [JsonProperty(PropertyName = "cspcguu")]
        public string StaticPageCGUURL { get; set; }

        /// <summary>
        /// DistanceKm is read straight from JSON; a missing key leaves it at 0.
        /// </summary>
        [JsonProperty(PropertyName = "dk")]
        public double DistanceKm { get; set; }

        [JsonProperty(PropertyName = "iwa")]
        public bool IsWalletAvailable { get; set; }

        [JsonProperty(PropertyName = "ica")]
        public bool IsCommandesAvailable { get; set; }

        [JsonProperty(PropertyName = "iplaa")]
        public bool IsPaiementLibreAccessAvailable { get; set; }

        /// <summary>
        /// MinAmount and MaxAmount are a second pair of bounds, separate from the reload bounds and
        /// read from their own keys.
        /// </summary>
        [JsonProperty(PropertyName = "plma")]
        public double MinAmount { get; set; }

        [JsonProperty(PropertyName = "plmaa")]
        public double MaxAmount { get; set; }

        [JsonProperty(PropertyName = "iubvr")]
        public bool IsUserBadgeValidRequired { get; set; }

        [JsonProperty(PropertyName = "iaaa")]
        public bool IsAvisAccessAvailable { get; set; }

        [JsonProperty(PropertyName = "iam")]
        public bool IsAllergenesManaged { get; set; }

        [JsonProperty(PropertyName = "iad")]
        public bool IsAllergensDisplayed { get; set; }

        [JsonProperty(PropertyName = "iafd")]
        public bool IsAllergensFullDisplay { get; set; }

        [JsonProperty(PropertyName = "inha")]
        public bool IsNewsHistoryAvailable { get; set; }

        [JsonProperty(PropertyName = "ibva")]
        public bool IsBadgeVerificationAvailable { get; set; }
    }


    /// <summary>
    /// A fluidity zone type is a logic value with its display label.
    /// </summary>
    public class FluidityZoneType
    {
        [JsonProperty(PropertyName = "fztlv")]
        public string LogicValue { get; set; }

        [JsonProperty(PropertyName = "fztl")]
        public string Libelle { get; set; }
    }


    /// <summary>
    /// Minutes is carried as a string, so callers must parse it before doing any arithmetic with
    /// it.
    /// </summary>
    public class FluidityCreneau
    {
        [JsonProperty(PropertyName = "fcl")]
        public string Libelle { get; set; }

        [JsonProperty(PropertyName = "fcm")]
        public string Minutes { get; set; }
    }
}
