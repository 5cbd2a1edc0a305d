/*
 * Holds a secondary feedback theme's id and label; Avis itself refers only to the main theme.
 */
using Newtonsoft.Json;

namespace SolvoVio.Common.Models
{
    public class AvisThemeSecondaire
    {
        [JsonProperty(PropertyName = "atsid")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "atsl")]
        public string ThemeSecondaireLibelle { get; set; }
    }
}
