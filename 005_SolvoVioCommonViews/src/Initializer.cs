using SolvoVio.Common.DAOServices;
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
            Services.AssemblyService().RegisterAssembly(typeof(Initializer).GetTypeInfo().Assembly);
            Services.ThemeService();

            // Each line pairs one interface with one page class. A new screen needs both its
            // interface and its class added here together.
            Services.Container().Register<IConnexionView, ConnexionView>();
            // IMotDePasseOublie, like IWebViewRechargementBadge below, has no View suffix. Lookups
            // must use these exact interface names.
            Services.Container().Register<IMotDePasseOublie, MotDePasseOublieView>();
            Services.Container().Register<ISecondConnectionView, SecondConnectionView>();
            Services.Container().Register<ICreation1View, Creation1View>();
            Services.Container().Register<ICreation2View, Creation2View>();
            Services.Container().Register<ICreation3View, Creation3View>();
            Services.Container().Register<IConditionsGeneralView, ConditionsGeneralView>();
            Services.Container().Register<ICreationEnfantsView, CreationEnfantsView>();
            Services.Container().Register<IMasterDetailView, MasterDetailView>();
            Services.Container().Register<IHamburgerMenuView, HamburgerMenuView>();
            Services.Container().Register<IHomeView, HomeView>();
            Services.Container().Register<IMenuSelfView, MenuSelfView>();
            Services.Container().Register<IMenuSelfItemView, MenuSelfItemView>();
            Services.Container().Register<IOrderRRView, OrderRRView>();
            Services.Container().Register<IMenuSelfEnfantView, MenuSelfEnfantView>();
            Services.Container().Register<IBadgeView, BadgeView>();
            Services.Container().Register<IActualitiesView, ActualitiesView>();
            Services.Container().Register<IActualitiesListView, ActualitiesListView>();
            Services.Container().Register<IContactView, ContactView>();
            Services.Container().Register<IUpdateBadgeView, UpdateBadgeView>();
            Services.Container().Register<IUpdateSiteView, UpdateSiteView>();
            Services.Container().Register<IUpdateSiteCaseEduView, UpdateSiteCaseEduView>();
            Services.Container().Register<IUpdatePasswordView, UpdatePasswordView>();
            Services.Container().Register<IUpdatePortailView, UpdatePortailView>();
            Services.Container().Register<IUpdateBasicInfoView, UpdateBasicInfoView>();
            Services.Container().Register<IManageAccountView, ManageAccountView>();
            // This is the WebView declared in this namespace. Xamarin.Forms is not imported in
            // this file, so it is not the Forms control.
            Services.Container().Register<IWebView, WebView>();
            Services.Container().Register<ICBWebView, CBWebView>();
            Services.Container().Register<IAproposView, AproposView>();
            Services.Container().Register<IServiceView, ServiceView>();
            Services.Container().Register<IReservationView, ReservationView>();
            Services.Container().Register<IMoneWebView, MoneWebView>();
            Services.Container().Register<IOrderProcessView, OrderProcessView>();
            Services.Container().Register<IRecetteOrderCaseFormuleView, RecetteOrderCaseFormuleView>();
            Services.Container().Register<IRecetteDetailView, RecetteDetailView>();
            Services.Container().Register<IRecetteOrderCaseCarteView, RecetteOrderCaseCarteView>();
            Services.Container().Register<IMesCommandsItemDetailView, MesCommandsItemDetailView>();
            Services.Container().Register<IConditionsGeneralVendreView, ConditionsGeneralVendreView>();
            Services.Container().Register<IManageAllergeneView, ManageAllergeneView>();
            Services.Container().Register<IUpdateSocietyView, UpdateSocietyView>();
            Services.Container().Register<ICommandHistoryView, CommandHistoryView>();
            Services.Container().Register<ICommandHistoryDetailView, CommandHistoryDetailView>();
            Services.Container().Register<ICommandEnCoursView, CommandEnCoursView>();
            Services.Container().Register<INightMealView, NightMealView>();
            Services.Container().Register<IUMealWebView, UMealWebView>();
            Services.Container().Register<IOrderBasketView, OrderBasketView>();
            Services.Container().Register<ICompleteNightMealView, CompleteNightMealView>();
            Services.Container().Register<IManageFavoriteDishesView, ManageFavoriteDishesView>();
            Services.Container().Register<IAddSiteCaseEduView, AddSiteCaseEduView>();
            Services.Container().Register<IPaymentFreeView, PaymentFreeView>();
            Services.Container().Register<IAvisView, AvisView>();
            Services.Container().Register<INoConnectionView, NoConnectionView>();
            Services.Container().Register<IPageEditorialListView, PageEditorialListView>();
            Services.Container().Register<IPageEditorialView, PageEditorialView>();
            Services.Container().Register<IVerifyBadgeView, VerifyBadgeView>();
            Services.Container().Register<IBadgeAuthenticationView, BadgeAuthenticationView>();
            Services.Container().Register<ITicketCaisseWebView, TicketCaisseWebView>();
            Services.Container().Register<IMySitesView, MySitesView>();
            Services.Container().Register<IAffluenceView, AffluenceView>();
            Services.Container().Register<ICampaignPreferencesView, CampaignPreferencesView>();
            Services.Container().Register<IWebViewRechargementBadge, WebViewRechargementBadge>();
        }
    }
}
