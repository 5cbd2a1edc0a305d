/*
 * Request values for current feed items; each excluded id list is a single string, carried with a
 * Delimiter string.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class GetCurrentFluxInfoRequest
    {
        public string Token { get; set; }
        public string ListExcludedNewsId { get; set; }
        public string ListExcludedSondageId { get; set; }
        public string Delimiter { get; set; }
    }
}
