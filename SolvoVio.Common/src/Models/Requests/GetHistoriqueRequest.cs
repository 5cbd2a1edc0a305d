/*
 * Request values for history: start and end dates as strings, operation type, locale, ordering and
 * token.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class GetHistoriqueRequest
    {
        public string DateDebut { get; set; }
        public string DateFin { get; set; }
        public string TypeOperation { get; set; }
        public string Locale { get; set; }
        public string OrderBy { get; set; }
        public string Token { get; set; }
    }
}
