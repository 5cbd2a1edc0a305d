/*
 * Groups a client's name, id, mobile theme, configuration, optional cash-register provider and
 * companies into one JSON object. Its keys are full camelCase names, unlike the short keys used by
 * the other models.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class ClientVision
    {
        [JsonProperty(PropertyName = "clientThemeMobileLabel")]
        public string ClientThemeMobileLabel { get; set; }

        [JsonProperty(PropertyName = "prestataireCaisse")]
        public PrestataireCaisse PrestataireCaisse { get; set; }

        [JsonProperty(PropertyName = "companies")]
        public List<CompanyMod> Companies { get; set; }

        [JsonProperty(PropertyName = "configLabel")]
        public string ConfigLabel { get; set; }

        [JsonProperty(PropertyName = "clientId")]
        public int ClientId { get; set; }

        [JsonProperty(PropertyName = "clientThemeMobile")]
        public string ClientThemeMobile { get; set; }

        /// <summary>
        /// HasPrestataireCaisse is read from its own key and is not derived from PrestataireCaisse,
        /// so the flag and the object can disagree.
        /// </summary>
        [JsonProperty(PropertyName = "hasPrestataireCaisse")]
        public bool HasPrestataireCaisse { get; set; }

        [JsonProperty(PropertyName = "configId")]
        public int ConfigId { get; set; }

        [JsonProperty(PropertyName = "clientNom")]
        public string ClientNom { get; set; }
    }

    public class PrestataireCaisse
    {
        [JsonProperty(PropertyName = "prestataireCaisseId")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "prestataireCaisseLibelle")]
        public string Libelle { get; set; }

        [JsonProperty(PropertyName = "isRechargementAvailable")]
        public bool IsRechargementAvailable { get; set; }
    }


    /// <summary>
    /// CompanyMod holds the same name and id as Company but binds to the keys name and id instead
    /// of short keys, so the two types cannot read each other's JSON.
    /// </summary>
    public class CompanyMod
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }
    }
}
