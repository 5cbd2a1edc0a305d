using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    /// <summary>
    /// The keys "vid" and "vn" must match what the server sends for the town list.
    /// </summary>
    public class Ville
    {
        /// <summary>
        /// Id de la ville
        /// </summary>
        [JsonProperty("vid")]
        public int Id { get; set; }

        /// <summary>
        /// Nom de la ville
        /// </summary>
        [JsonProperty("vn")]
        public string Nom { get; set; }
    }
}
