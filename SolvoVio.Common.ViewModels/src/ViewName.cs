namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Static, so it cannot be instantiated or inherited; members are reached as ViewName.Member.
    /// </summary>
    public static class ViewName
    {
        public const string ConnexionView = "IConnexionView";

        public const string SecondConnectionView = "ISecondConnectionView";

        public const string MasterDetailView = "IMasterDetailView";

        public const string CreationEnfantsView = "ICreationEnfantsView";

        public const string Creation2View = "ICreation2View";

        /// <summary>
        /// Unlike most members this one has no View suffix, and neither does its value
        /// IMotDePasseOublie; a new constant should keep the I-plus-name pattern rather than add a
        /// suffix to match its neighbours.
        /// </summary>
        public const string MotDePasseOublie = "IMotDePasseOublie";

        public const string Creation1View = "ICreation1View";

        public const string Creation3View = "ICreation3View";

        public const string MenuSelfItemView = "IMenuSelfItemView";

        public const string MenuSelfEnfantView = "IMenuSelfEnfantView";
        
        public const string MenuSelfView = "IMenuSelfView";

        public const string BadgeView = "IBadgeView";

        public const string UpdateBadgeView = "IUpdateBadgeView";

        public const string ContactView = "IContactView";
        
        public const string LoadingView = "ILoadingView";

        public const string ConditionsGeneralView = "IConditionsGeneralView";

        public const string UpdateSiteView = "IUpdateSiteView";

        public const string UpdateSiteCaseEduView = "IUpdateSiteCaseEduView";

        /// <summary>
        /// WebView is the plain name; MoneWebView, UMealWebView, CBWebView, TicketCaisseWebView and
        /// WebViewRechargementBadge below are separate values, so each must be referenced by its
        /// own member.
        /// </summary>
        public const string WebView = "IWebView";

        public const string ManageAccountView = "IManageAccountView";

        public const string UpdatePasswordView = "IUpdatePasswordView";

        public const string UpdateBasicInfoView = "IUpdateBasicInfoView";

        public const string AproposView = "IAproposView";

        public const string UpdatePortailView = "IUpdatePortailView";

        public const string ActualitiesView = "IActualitiesView";

        public const string ActualitiesListView = "IActualitiesListView";

        public const string ServiceView = "IServiceView";

        public const string ReservationView = "IReservationView";

        public const string MoneWebView = "IMoneWebView";

        public const string OrderRRView = "IOrderRRView";

        public const string OrderProcessView = "IOrderProcessView";

        public const string RecetteOrderCaseFormuleView = "IRecetteOrderCaseFormuleView";

        public const string RecetteDetailView = "IRecetteDetailView";

        public const string RecetteOrderCaseCarteView = "IRecetteOrderCaseCarteView";

        public const string ManageAllergeneView = "IManageAllergeneView";

        /// <summary>
        /// Differs from ConditionsGeneralView only by Vendre, so the two are easy to mix up when
        /// picking a target.
        /// </summary>
        public const string ConditionsGeneralVendreView = "IConditionsGeneralVendreView";

        public const string UpdateSocietyView = "IUpdateSocietyView";

        public const string NightMealView = "INightMealView";

        public const string UMealWebView = "IUMealWebView";

        public const string CompleteNightMealView = "ICompleteNightMealView";

        public const string OrderBasketView = "IOrderBasketView";

        public const string CBWebView = "ICBWebView";

        public const string CommandEnCoursView = "ICommandEnCoursView";

        public const string CommandHistoryView = "ICommandHistoryView";

        public const string CommandHistoryDetailView = "ICommandHistoryDetailView";

        public const string ManageFavoriteDishesView = "IManageFavoriteDishesView";

        public const string AddSiteCaseEduView = "IAddSiteCaseEduView";

        public const string PaymentFreeView = "IPaymentFreeView";

        public const string AvisView = "IAvisView";

        public const string NoConnectionView = "INoConnectionView";

        public const string PageEditorialListView = "IPageEditorialListView";

        public const string PageEditorialView = "IPageEditorialView";

        public const string VerifyBadgeView = "IVerifyBadgeView";

        public const string BadgeAuthenticationView = "IBadgeAuthenticationView";

        public const string TicketCaisseWebView = "ITicketCaisseWebView";

        public const string MySitesView = "IMySitesView";

        public const string AffluenceView = "IAffluenceView";

        public const string CampaignPreferencesView = "ICampaignPreferencesView";

        /// <summary>
        /// Puts WebView at the front rather than the end of the name; its value still follows the
        /// I-plus-name pattern, IWebViewRechargementBadge.
        /// </summary>
        public const string WebViewRechargementBadge = "IWebViewRechargementBadge";
    }
}
