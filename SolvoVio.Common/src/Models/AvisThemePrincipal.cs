/*
 * Holds a main feedback theme's numeric id and its label, mapped from short JSON keys.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class AvisThemePrincipal
    {
        [JsonProperty(PropertyName = "atpid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "atpl")]
        public string ThemePrincipalLibelle { get; set; }
    }
}
