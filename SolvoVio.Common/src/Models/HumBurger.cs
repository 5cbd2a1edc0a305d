/*
 * Plain icon, id, name and style record with no JSON key mapping.
 */
namespace SolvoVio.Common.Models
{
    public class HumBurger
    {
        public string Icon { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Style { get; set; }
    }
}
