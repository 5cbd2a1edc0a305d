/*
 * Sign-in request values: login or mail, Pwd, locale, and the OS, version and name of the app.
 */
namespace SolvoVio.Common.Models.Requests
{
    public class ConnectRequest
    {
        public string LoginOrMail { get; set; }
        public string Pwd { get; set; }
        public string Locale { get; set; }
        public string Os { get; set; }
        public string AppVersion { get; set; }
        public string AppName { get; set; }
    }
}
