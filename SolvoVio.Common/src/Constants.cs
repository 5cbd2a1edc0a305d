/*
 * Holds the shared constants for the remote service layer: a base address, the relative path of
 * each remote component, cache durations, and the app name sent with some calls. The paths all
 * carry a V3_00 prefix and no leading slash, while DOMAIN ends with a slash.
 */
namespace SolvoVio.Common
{
    public static class Constants
    {
        public const string DOMAIN = "https://ws.mealportal.example/ws/";
        
        //Services Paths
        public const string NewsService = "V3_00/news.cfc";
        public const string AuthService = "V3_00/AuthPortail.cfc";
        /// <summary>
        /// UserService and ZoneRestaurationService write their paths as literals equal to
        /// UserService and ZoneRestaurationService here. Editing these constants therefore does not
        /// change those calls.
        /// </summary>
        public const string UserService = "V3_00/UserPortail.cfc";
        public const string ClientService = "V3_00/client.cfc";
        public const string BadgeService = "V3_00/badge.cfc";
        public const string MenuService = "V3_00/menu.cfc";
        public const string SondageService = "V3_00/sondage.cfc";
        public const string ZoneRestaurationService = "V3_00/ZoneRestauration.cfc";
        public const string FluiditeService = "V3_00/fluidite.cfc";
        public const string RechargementService = "V3_00/rechargement.cfc";
        public const string FluxService = "V3_00/FluxInfo.cfc";
        public const string ReservationService = "V3_00/Reservation.cfc";
        public const string CommandeService = "V3_00/Commande.cfc";
        public const string CarteService = "V3_00/Carte.cfc";
        public const string NotificationService = "V3_00/Notification.cfc";    
        public const string PaimentLibreService = "V3_00/PaiementLibre.cfc";
        public const string AvisService = "V3_00/Avis.cfc";
        public const string PageService = "V3_00/Page.cfc";

        //Services Constants
        public const int CacheService = 60; //Cache Remote REST Call during 60 min
        public const int CacheServiceFluidite = 5;
        /// <summary>
        /// UserService and ZoneRestaurationService send this same text as the App argument, but as
        /// a literal rather than through this constant.
        /// </summary>
        public const string SolvoVioConst = "solvoVio";
    }
}
