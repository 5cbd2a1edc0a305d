/*
 * Request values for fetching a carte: client id, zone id, date, locale, recipe id and token.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class GetCarteRequest
    {
        public int ClientId { get; set; }
        public string ZoneRestaurationId { get; set; }
        public string Date { get; set; }
        public string Locale { get; set; }
        public string RecetteId { get; set; }
        public string Token { get; set; }
    }
}
