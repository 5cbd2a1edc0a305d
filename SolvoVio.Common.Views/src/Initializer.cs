/*
 * Gives the framework this assembly, calls the theme service, then registers one interface-to-page
 * pair per screen in the shared container, all in RegisterAll. A screen resolved by interface gets
 * one of these page classes only once RegisterAll has run, so the call has to come before such
 * lookups.
 */
using Mivetia;
using System.Reflection;
using static Mivetia.Framework;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// Maps each screen interface to its page class in the shared container, so screens are opened
    /// by interface rather than by concrete type.
    /// </summary>
    public class Initializer
    {
        /// <summary>
        /// Registers this assembly, calls the theme service, then maps every screen. A screen left
        /// off this list gets no interface mapping here.
        /// </summary>
        public static void RegisterAll()
        {
            // Hands the assembly that holds these views to the framework's assembly service before
            // any screen is mapped.
            Framework.Services.AssemblyService().RegisterAssembly(typeof(Initializer).GetTypeInfo().Assembly);
            // The returned service is not kept; only the call is made, after the assembly is
            // handed over and before the first screen mapping.
            Framework.Services.ThemeService();

            // Each line pairs one interface with one page class. A new screen needs both its
            // interface and its class added here together.
            Framework.Services.Container().Register<IConnexionView, ConnexionView>();
            // IMotDePasseOublie, like IWebViewRechargementBadge below, has no View suffix. Lookups
            // must use these exact interface names.
            Framework.Services.Container().Register<IMotDePasseOublie, MotDePasseOublieView>();
            Framework.Services.Container().Register<ISecondConnectionView, SecondConnectionView>();
            // The three account-creation steps each have their own interface and page, so each
            // step is resolved on its own.
            Framework.Services.Container().Register<ICreation1View, Creation1View>();
            Framework.Services.Container().Register<ICreation2View, Creation2View>();
            Framework.Services.Container().Register<ICreation3View, Creation3View>();
            Framework.Services.Container().Register<IConditionsGeneralView, ConditionsGeneralView>();
            // This page and AddSiteCaseEduView further down both turn a picked city, school, menu
            // type, restaurant or diner into an id on the child through ToolBox.SetEnfantChoice,
            // so a change to that mapping affects both screens.
            Framework.Services.Container().Register<ICreationEnfantsView, CreationEnfantsView>();
            Framework.Services.Container().Register<IMasterDetailView, MasterDetailView>();
            Framework.Services.Container().Register<IHamburgerMenuView, HamburgerMenuView>();
            Framework.Services.Container().Register<IHomeView, HomeView>();
            Framework.Services.Container().Register<IMenuSelfView, MenuSelfView>();
            Framework.Services.Container().Register<IMenuSelfItemView, MenuSelfItemView>();
            Framework.Services.Container().Register<IOrderRRView, OrderRRView>();
            Framework.Services.Container().Register<IMenuSelfEnfantView, MenuSelfEnfantView>();
            Framework.Services.Container().Register<IBadgeView, BadgeView>();
            // ActualitiesView looks at the page just below it on the navigation stack to find the
            // news view model for likes. When opened from ActualitiesListView that is the list's
            // context; otherwise it falls back to the home view model's News.
            Framework.Services.Container().Register<IActualitiesView, ActualitiesView>();
            Framework.Services.Container().Register<IActualitiesListView, ActualitiesListView>();
            Framework.Services.Container().Register<IContactView, ContactView>();
            Framework.Services.Container().Register<IUpdateBadgeView, UpdateBadgeView>();
            Framework.Services.Container().Register<IUpdateSiteView, UpdateSiteView>();
            Framework.Services.Container().Register<IUpdateSiteCaseEduView, UpdateSiteCaseEduView>();
            Framework.Services.Container().Register<IUpdatePasswordView, UpdatePasswordView>();
            Framework.Services.Container().Register<IUpdatePortailView, UpdatePortailView>();
            Framework.Services.Container().Register<IUpdateBasicInfoView, UpdateBasicInfoView>();
            Framework.Services.Container().Register<IManageAccountView, ManageAccountView>();
            // This is the WebView declared in this namespace. Xamarin.Forms is not imported in
            // this file, so it is not the Forms control.
            Framework.Services.Container().Register<IWebView, WebView>();
            Framework.Services.Container().Register<ICBWebView, CBWebView>();
            Framework.Services.Container().Register<IAproposView, AproposView>();
            Framework.Services.Container().Register<IServiceView, ServiceView>();
            Framework.Services.Container().Register<IReservationView, ReservationView>();
            Framework.Services.Container().Register<IMoneWebView, MoneWebView>();
            Framework.Services.Container().Register<IOrderProcessView, OrderProcessView>();
            Framework.Services.Container().Register<IRecetteOrderCaseFormuleView, RecetteOrderCaseFormuleView>();
            Framework.Services.Container().Register<IRecetteDetailView, RecetteDetailView>();
            Framework.Services.Container().Register<IRecetteOrderCaseCarteView, RecetteOrderCaseCarteView>();
            // This page and CommandHistoryDetailView further down both show one order taken from
            // SelectedCommandeInHisto of the history view model, yet each has its own interface
            // and class.
            Framework.Services.Container().Register<IMesCommandsItemDetailView, MesCommandsItemDetailView>();
            // Terms of sale shown from the basket. They are separate from the terms of use
            // registered with ConditionsGeneralView above, which come from the sign-in view model.
            Framework.Services.Container().Register<IConditionsGeneralVendreView, ConditionsGeneralVendreView>();
            Framework.Services.Container().Register<IManageAllergeneView, ManageAllergeneView>();
            Framework.Services.Container().Register<IUpdateSocietyView, UpdateSocietyView>();
            Framework.Services.Container().Register<ICommandHistoryView, CommandHistoryView>();
            Framework.Services.Container().Register<ICommandHistoryDetailView, CommandHistoryDetailView>();
            Framework.Services.Container().Register<ICommandEnCoursView, CommandEnCoursView>();
            Framework.Services.Container().Register<INightMealView, NightMealView>();
            Framework.Services.Container().Register<IUMealWebView, UMealWebView>();
            Framework.Services.Container().Register<IOrderBasketView, OrderBasketView>();
            Framework.Services.Container().Register<ICompleteNightMealView, CompleteNightMealView>();
            Framework.Services.Container().Register<IManageFavoriteDishesView, ManageFavoriteDishesView>();
            // Adds or replaces a school site with the sign-in view model as context. It closes
            // with the same non-animated Close call as CreationEnfantsView.
            Framework.Services.Container().Register<IAddSiteCaseEduView, AddSiteCaseEduView>();
            Framework.Services.Container().Register<IPaymentFreeView, PaymentFreeView>();
            Framework.Services.Container().Register<IAvisView, AvisView>();
            // Root page used when the start cannot reach the service. Its retry button calls
            // AppStarter(true) on the context view model and leaves this page showing while the
            // service stays out of reach.
            Framework.Services.Container().Register<INoConnectionView, NoConnectionView>();
            Framework.Services.Container().Register<IPageEditorialListView, PageEditorialListView>();
            Framework.Services.Container().Register<IPageEditorialView, PageEditorialView>();
            Framework.Services.Container().Register<IVerifyBadgeView, VerifyBadgeView>();
            Framework.Services.Container().Register<IBadgeAuthenticationView, BadgeAuthenticationView>();
            Framework.Services.Container().Register<ITicketCaisseWebView, TicketCaisseWebView>();
            // MySitesView and AffluenceView below both take the account view model as their
            // context, so they share its state.
            Framework.Services.Container().Register<IMySitesView, MySitesView>();
            Framework.Services.Container().Register<IAffluenceView, AffluenceView>();
            Framework.Services.Container().Register<ICampaignPreferencesView, CampaignPreferencesView>();
            // The last mapping, for the badge reload web page. Its interface name has no View
            // suffix, so a lookup must use IWebViewRechargementBadge exactly as written.
            Framework.Services.Container().Register<IWebViewRechargementBadge, WebViewRechargementBadge>();
        }
    }
}
