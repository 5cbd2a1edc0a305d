/*
 * Request values for adding a recipe like: token, recipe id, date and zone id.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class AddRecetteLikeRequest
    {
        public string Token { get; set; }
        public string RecetteId { get; set; }
        public string Date { get; set; }
        public string ZoneRestaurationId { get; set; }
    }
}
