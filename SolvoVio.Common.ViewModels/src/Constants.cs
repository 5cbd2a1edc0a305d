/*
 * Holds the app's shared constants: version strings, type codes for restaurant zones, themes,
 * payment means and order statuses, exception-type names as strings, and format templates for
 * web-view addresses. Every member is a const, so callers compare against these exact literals or
 * fill the templates' numbered placeholders.
 */
namespace SolvoVio.Common.ViewModels
{
    public static class Constants
    {
        /// <summary>
        /// Being const, this value is copied into each assembly that reads it at compile time, so a
        /// change here only reaches callers once they are rebuilt.
        /// </summary>
        public const string Version = "3.9.1";
        public const string VersionForWs = "3.9.1";
        public const string FlagEntreprise = "ENTREPRISE";
        public const string FlagScolaire = "SCOLAIRE";
        /// <summary>
        /// Zone type codes are matched as exact strings, so casing matters: the "other" code is
        /// "Autres", not upper case like the rest.
        /// </summary>
        public const string FlagTypeZrREPAS_SOIR = "REPAS_SOIR";
        public const string FlagTypeZrRR = "RR";
        public const string FlagTypeZrSelf = "SELF";
        public const string FlagTypeZrOther = "Autres";
        public const string FlagTypeZrSalon = "SALON";
        public const string FlagTypeZrBrasserie = "BRASSERIE";
        public const string FlagTypeZrRoom = "ROOM";
        public const string FlagTypeZrCafeteria = "CAFETERIA";
        public const string FlagCapitale8 = "Distr'Eat 8";
        public const string FlagAddMenu = "AddMenu";
        public const string FlagAddBadge = "AddBadge";
        public const string FlagPageEditoriale = "PageEditoriale";
        public const string StringThemeMivetia = "Mivetia";
        public const string ONRESUME = "OnResume";
        public const string FlagTypeNews = "NEWS";
        public const string FlagPayBills = "PAYBILLS";
        /// <summary>
        /// Exception type names kept as plain strings, so they can be compared with a name rather
        /// than a caught type.
        /// </summary>
        public const string StringExceptionTypeNoSite = "AccountWithoutOpenPortailException";
        public const string PwdMode = "CLEAR";
        public const string ThemeSolvoVio = "my-mivetia";
        public const string ThemeInspirationEntreprise = "inspirations-entreprise";
        public const string ThemeSoHappySyronix = "so-happy-syronix";
        public const string ThemeSoHappyMivetia = "so-happy-mivetia";
        public const string Theme360 = "sxo-360";
        public const string ThemeScore = "score";
        public const string ThemeCityLights = "citylights";
        public const string PSP = "PSP";
        public const string Sms = "SMS";
        public const string Unknown = "UNKNOWN";
        /// <summary>
        /// Fluidity states; the unknown one is "UNKNOW", which differs from Unknown ("UNKNOWN"), so
        /// the two constants cannot stand in for each other.
        /// </summary>
        public const string FluiditeFLUID = "FLUID";
        public const string FluiditeSLOW = "SLOW";
        public const string FluiditeSATURATED = "SATURATED";
        public const string FluiditeUNKNOW = "UNKNOW";
        public const string Answer_Waiting = "ANSWER_WAITING";
        public const string Answered = "ANSWERED";
        /// <summary>
        /// Composite format templates: {0} is a token in each one, and the later placeholders must
        /// be supplied in order, for example (token, amount) here.
        /// </summary>
        public const string UrlPSP = "https://ws.mealportal-eu.example/index.cfm?e=webview.reload&token={0}&montant={1}";
        /// <summary>
        /// Takes six arguments in order: token, rc, fc, cc, amount, iar; a call that passes fewer
        /// than six throws a FormatException.
        /// </summary>
        public const string UrlPSPFreePayment = "https://ws.mealportal.example/index.cfm?e=webview.freepayment&token={0}&rc={1}&fc={2}&cc={3}&montant={4}&iar={5}";
        public const string UrlPSPWallet = "https://ws.mealportal-eu.example/index.cfm?e=webview.reload&token={0}&montant={1}&iar={2}";
        public const string UrlUMEAL = "https://ws.mealportal.example/index.cfm?e=webview.umeal&token={0}";
        /// <summary>
        /// Takes six arguments in order: token, zone id, zrmplv, iar, rhi, rpi.
        /// </summary>
        public const string UrlPayment ="https://ws.mealportal.example/index.cfm?e=webview.paycommande&token={0}&zrid={1}&zrmplv={2}&iar={3}&rhi={4}&rpi={5}";
        public const string UrlNews = "https://ws.mealportal.example/index.cfm?e=webview.news&token={0}&ficid={1}";
        public const string UrlPage = "https://ws.mealportal.example/index.cfm?e=webview.page&token={0}&id={1}";
        public const string UrlTicketCaisse = "https://ws.mealportal.example/index.cfm?e=webview.ticket&token={0}&tid={1}";
        public const int SiteCapital8Id = 531;
        /// <summary>
        /// A token lifetime in hours, held as a double, the type DateTime.AddHours takes.
        /// </summary>
        public const double HoursValidToken = 12;
        public const string Key = "YOUR_ENCRYPTION_KEY";
        public const string NotifKey = "YOUR_NOTIFICATION_KEY";
        public const string FreePaiementKey = "YOUR_FREE_PAYMENT_KEY";
        public const string Credit = "CREDIT";
        public const string Debit = "DEBIT";
        public const string MenuLogicValue = "SOLWEB";
        public const string MenuLogicValueWinAppro = "WINAPRO";
        public const string FlagUmeal = "Umeal";
        /// <summary>
        /// Payment means codes; the two badge codes pair with the CaseBadgeImmediate and
        /// CaseBadgeDifferent labels further down.
        /// </summary>
        public const string MoyenPaiementSurPlace = "SurPlace";
        public const string MoyenPaiementCB = "CB";
        public const string MoyenPaiementBadgeDiffere = "BADGE_DIFFERE";
        public const string MoyenPaiementBadgeImmediat = "BADGE_IMMEDIAT";
        /// <summary>
        /// Order status filters, where ALL stands beside the two concrete states.
        /// </summary>
        public const string StatutAll = "ALL";
        public const string StatutInProgress = "IN_PROGRESS";
        public const string StatutCompleted = "COMPLETED";
        public const string Plats = "plats";
        /// <summary>
        /// Dotted resource names rather than web addresses, despite the member names.
        /// </summary>
        public const string jaugeVerteURL = "SolvoVio.Common.Views.Images.Icons.jaugeVerte.png";
        public const string jaugeRougeURL = "SolvoVio.Common.Views.Images.Icons.jauge.png";
        public const string CaseBadgeImmediate = "Immediate";
        public const string CaseBadgeDifferent = "Different";
        public const string SolvoVio = "solvovio";
        public const string SolvoVio360 = "My360";
        public const string Inspirations = "MyInspirations";
        public const string SoHappy = "SoHappy";
        public const string InspirationMivetia = "SolvoVioInspirations";
        public const string Score = "MyScore";
        /// <summary>
        /// The three badge exception names: valid and verified both, verified only, valid only.
        /// </summary>
        public const string NeedsBadgeValidAndVerifiedException = "NeedsBadgeValidAndVerifiedException";
        public const string NeedsBadgeVerifiedException = "NeedsBadgeVerifiedException";
        public const string NeedsBadgeValidException = "NeedsBadgeValidException";
    }
}
