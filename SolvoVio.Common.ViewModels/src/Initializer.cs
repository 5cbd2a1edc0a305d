/*
 * Binds each view model interface to its concrete class in the container returned by
 * Framework.Services.Container(), so that code resolving these interfaces gets the matching view
 * model. Twelve of the bindings pass a SingletonInstanceManager, which keeps one shared instance
 * per interface. The other twenty-two pass no manager and take the container's default lifetime.
 * Resolving any of these interfaces relies on RegisterAll having run first.
 */
using Mivetia;
using Mivetia.MFContainer;

namespace SolvoVio.Common.ViewModels
{
    public class Initializer
    {
        /// <summary>
        /// Static and stateless, making one Register call per interface in fixed order; calling it
        /// a second time registers every pair again, with results that depend on how the container
        /// treats duplicates.
        /// </summary>
        public static void RegisterAll()
        {
			// Connexion, context logic and home share a single instance each, so state set through
			// one consumer is seen by all others.
			Framework.Services.Container ().Register<IConnexionViewModel, ConnexionViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IContextLogicViewModel, ContextLogicViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IHomeViewModel, HomeViewModel>( new SingletonInstanceManager() );
			// From here on, a binding without an argument uses the container's default instance
			// manager instead of a singleton.
			Framework.Services.Container ().Register<IBadgeViewModel, BadgeViewModel>( );
			Framework.Services.Container ().Register<IRestaurantZoneViewModel, RestaurantZoneViewModel>( );
			Framework.Services.Container ().Register<IMenuViewModel, MenuViewModel>( );
			Framework.Services.Container ().Register<IInfosLogicViewModel, InfosLogicViewModel>( );
			Framework.Services.Container ().Register<IEnfantViewModel, EnfantViewModel>( );
			Framework.Services.Container ().Register<IBurgerViewModel, BurgerViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IFluiditeViewModel, FluiditeViewModel>( );
			Framework.Services.Container ().Register<IManageAccountViewModel, ManageAccountViewModel>( );
			Framework.Services.Container ().Register<IPortailViewModel, PortailViewModel>( );
			Framework.Services.Container ().Register<IAutreZoneRestaurationViewModel, AutreZoneRestaurationViewModel>( );
			Framework.Services.Container ().Register<IReservationViewModel, ReservationViewModel>( );
			Framework.Services.Container ().Register<IContactViewModel, ContactViewModel>( );
			Framework.Services.Container ().Register<ISondageViewModel, SondageViewModel>( );
			// Both order view models, order process and recette order are singletons, so an order
			// in progress keeps one state across every screen that resolves them.
			Framework.Services.Container ().Register<IOrderViewModel, OrderViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IOrderProcessViewModel, OrderProcessViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IRecetteOrderViewModel, RecetteOrderViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IRecetteDetailsViewModel, RecetteDetailsViewModel>( );
			Framework.Services.Container ().Register<IStartInfoViewModel, StartInfoViewModel>( );
			Framework.Services.Container ().Register<IInfoViewModel, InfoViewModel>( );
			Framework.Services.Container ().Register<ISecondBurgerViewModel, SecondBurgerViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IMyAllergiesViewModel, MyAllergiesViewModel>();
			// The common and dinner order view models are also singletons, matching the other
			// order bindings above.
			Framework.Services.Container ().Register<IOrderCommonViewModel, OrderCommonViewModel>(new SingletonInstanceManager());
			Framework.Services.Container ().Register<IDinnerOrderViewModel, DinnerOrderViewModel>(new SingletonInstanceManager());
			Framework.Services.Container ().Register<IHistoOrderViewModel, HistoOrderViewModel>();
			Framework.Services.Container ().Register<IManageFavoriteDishesViewModel, ManageFavoriteDishesViewModel>( );
			// Payment and batch view models are the last singleton bindings; every registration
			// after them uses the default lifetime.
			Framework.Services.Container ().Register<IPaymentFreeViewModel, PaymentFreeViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IBatchViewModel, BatchViewModel>( new SingletonInstanceManager() );
			Framework.Services.Container ().Register<IAvisViewModel, AvisViewModel>( );
			Framework.Services.Container ().Register<IPageEditorialeViewModel, PageEditorialeViewModel>( );
			Framework.Services.Container ().Register<IPersonalInformationViewModel, PersonalInformationViewModel>( );
			Framework.Services.Container ().Register<ICampaignPreferencesViewModel, CampaignPreferencesViewModel>( );
        }
    }
}
