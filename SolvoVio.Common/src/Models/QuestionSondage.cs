namespace SolvoVio.Common.Models
{
    using Newtonsoft.Json;
    using System.Collections.Generic;

    /// <summary>
    ///  Defines the <see cref="QuestionSondage" />
    /// </summary>
    public class QuestionSondage
    {
        /// <summary>
        /// Gets or sets the TypeLogicValue
        /// </summary>
        [JsonProperty(PropertyName = "stlv")]
        public string TypeLogicValue { get; set; }

        /// <summary>
        /// Gets or sets the zonesRestaurations
        /// </summary>
        [JsonProperty(PropertyName = "zr")]
        public List<ZoneRestauration> zonesRestaurations { get; set; }

        /// <summary>
        /// Gets or sets the Propositions
        /// </summary>
        [JsonProperty(PropertyName = "p")]
        public List<SondageProposition> Propositions { get; set; }

        /// <summary>
        /// Gets or sets the Text
        /// </summary>
        [JsonProperty(PropertyName = "st")]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the TypeId
        /// </summary>
        [JsonProperty(PropertyName = "stid")]
        public int TypeId { get; set; }

        /// <summary>
        /// Gets or sets the Id
        /// </summary>
        [JsonProperty(PropertyName = "sid")]
        public int Id { get; set; }
    }
}
