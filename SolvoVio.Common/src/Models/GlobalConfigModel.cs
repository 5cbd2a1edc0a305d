namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    using Mivetia.MicroFramework.Enums;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Defines the <see cref="GlobalConfigModel" />
    /// </summary>
    public class GlobalConfigModel
    {
        /// <summary>
        /// Gets or sets the ListTokens
        /// </summary>
        [JsonProperty(PropertyName = "Tokens")]
        public List<Token> ListTokens { get; set; }

        /// <summary>
        /// Gets or sets the TokenFavori
        /// </summary>
        public Token TokenFavori { get; set; }

        /// <summary>
        /// Gets or sets the TokensDate
        /// </summary>
        public DateTime TokensDate { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether IsEditSite
        /// </summary>
        public bool IsEditSite { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether IsAddSite
        /// </summary>
        public bool IsAddSite { get; set; }

        /// <summary>
        /// Gets or sets the Theme
        /// </summary>
        public string Theme { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether ShowAllergene
        /// </summary>
        public bool ShowAllergene { get; set; }

        /// <summary>
        /// Gets or sets the ListTokensAndQuestions
        /// </summary>
        public List<Int32> ListTokensAndQuestions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether NoNetwork
        /// </summary>
        public bool NoNetwork { get; set; }

        /// <summary>
        /// Gets or sets the ListFluidityBySite
        /// </summary>
        public List<FluidityBySite> ListFluidityBySite { get; set; }

        /// <summary>
        /// Gets or sets the ServiceInteractionViewsList
        /// </summary>
        public List<string> ServiceInteractionViewsList { get; set; }

        /// <summary>
        /// Gets or sets the NumberItemsToOrder
        /// </summary>
        public int NumberItemsToOrder { get; set; }

        /// <summary>
        /// Gets or sets the ListRecetteIdsCaseFormule
        /// </summary>
        public List<string> ListRecetteIdsCaseFormule { get; set; }

        /// <summary>
        /// Gets or sets the NumberItemsRepasSoir
        /// </summary>
        public int NumberItemsRepasSoir { get; set; }
        /// <summary>
        /// Gets or sets the ListTokenForRepasSoirInfo
        /// </summary>
        public List<TokenForInfoRepasSoir> ListTokenForRepasSoirInfo { get; set; }
        /// <summary>
        /// Gets or sets the DeviceOs
        /// </summary>
        public string DeviceOs { get; set; }
        /// <summary>
        /// Gets or sets the AppVersion
        /// </summary>
        public string AppVersion { get; set; }
        /// <summary>
        /// Gets or sets the AppName
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// Gets or sets the DateWhenOnSleep
        /// </summary>
        public DateTime DateWhenOnSleep { get; set; }

        /// <summary>
        /// No JsonProperty and no summary: it serializes under its own name, and it stays null
        /// until something assigns it.
        /// </summary>
        public VerificationBadgeProcess VerificationBadgeProcess { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="TokenForInfoRepasSoir" />
    /// </summary>
    public class TokenForInfoRepasSoir
    {
        /// <summary>
        /// Gets or sets the ClientId
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsAlreadyDisplayedInfo
        /// </summary>
        public bool IsAlreadyDisplayedInfo { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="VerificationBadgeProcess" />
    /// </summary>
    public class VerificationBadgeProcess
    {
        /// <summary>
        /// Gets or sets a value indicating whether IsBadgeOk
        /// </summary>
        public bool IsBadgeOk { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsFromRR
        /// </summary>
        public bool IsFromRR { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsFromRepasSoir
        /// </summary>
        public bool IsFromRepasSoir { get; set; }
    }
}
