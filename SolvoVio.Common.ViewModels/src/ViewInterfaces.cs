/*
 * Declares the screen contracts as marker interfaces, all empty except the order-process one, so
 * each screen is identified purely by its type; renaming or removing one changes the key used to
 * open that screen, and adding a screen means adding an interface here as well as its mapping.
 */
namespace SolvoVio.Common
{
    // Screen contracts: view models open a screen by its interface (or its interface name), and
    // SolvoVio.Common.Views.Initializer maps each one to its page class. Only IOrderProcessView
    // carries members; the others only name the screen.

    public interface IConnexionView { }

    /// <summary>
    /// Unlike most contracts here, this name has no View suffix, so a lookup by interface name must
    /// use it exactly as written.
    /// </summary>
    public interface IMotDePasseOublie { }

    public interface ISecondConnectionView { }

    public interface ICreation1View { }

    public interface ICreation2View { }

    public interface ICreation3View { }

    public interface IConditionsGeneralView { }

    public interface ICreationEnfantsView { }

    public interface IMasterDetailView { }

    public interface IHamburgerMenuView { }

    public interface IHomeView { }

    public interface IMenuSelfView { }

    public interface IMenuSelfItemView { }

    public interface IOrderRRView { }

    public interface IMenuSelfEnfantView { }

    public interface IBadgeView { }

    public interface IActualitiesView { }

    public interface IActualitiesListView { }

    public interface IContactView { }

    public interface IUpdateBadgeView { }

    public interface IUpdateSiteView { }

    public interface IUpdateSiteCaseEduView { }

    public interface IUpdatePasswordView { }

    public interface IUpdatePortailView { }

    public interface IUpdateBasicInfoView { }

    public interface IManageAccountView { }

    /// <summary>
    /// IWebView, ICBWebView, IMoneWebView, IUMealWebView and ITicketCaisseWebView are distinct
    /// empty types, so each is a separate key and can map to its own page although none declares
    /// members.
    /// </summary>
    public interface IWebView { }

    public interface ICBWebView { }

    public interface IAproposView { }

    public interface IServiceView { }

    public interface IReservationView { }

    public interface IMoneWebView { }

    /// <summary>
    /// Both builders return object rather than a UI type, so a caller must cast each result to the
    /// template type that the implementing page builds; nothing in this contract fixes that type.
    /// </summary>
    public interface IOrderProcessView
    {
        /// <summary>
        /// Template of the recipe components shown in the order process.
        /// </summary>
        object BuildComposanteRecetteTemplate();

        /// <summary>
        /// Template of the articles shown in the cart.
        /// </summary>
        object BuildArticlesTemplate();
    }

    public interface IRecetteOrderCaseFormuleView { }

    public interface IRecetteDetailView { }

    public interface IRecetteOrderCaseCarteView { }

    public interface IMesCommandsItemDetailView { }

    public interface IConditionsGeneralVendreView { }

    public interface IManageAllergeneView { }

    public interface IUpdateSocietyView { }

    public interface ICommandHistoryView { }

    public interface ICommandHistoryDetailView { }

    public interface ICommandEnCoursView { }

    public interface INightMealView { }

    public interface IUMealWebView { }

    public interface IOrderBasketView { }

    public interface ICompleteNightMealView { }

    public interface IManageFavoriteDishesView { }

    public interface IAddSiteCaseEduView { }

    public interface IPaymentFreeView { }

    public interface IAvisView { }

    public interface INoConnectionView { }

    public interface IPageEditorialListView { }

    public interface IPageEditorialView { }

    public interface IVerifyBadgeView { }

    public interface IBadgeAuthenticationView { }

    public interface ITicketCaisseWebView { }

    public interface IMySitesView { }

    public interface IAffluenceView { }

    public interface ICampaignPreferencesView { }

    /// <summary>
    /// Like IMotDePasseOublie, this name does not end in View; keep it exactly as written wherever
    /// the screen is opened by name.
    /// </summary>
    public interface IWebViewRechargementBadge { }
}
