/*
 * Prepares the shared remote call service and the dependency container at startup. RegisterAll
 * first sets the base address and the parameters added to every request, then maps each service
 * interface to its implementation class. It must run before any service is resolved or any remote
 * call is made, since the service classes rely on both the address and the registrations.
 */
using SolvoVio.Common.Services;
using Mivetia;

namespace SolvoVio.Common.Services
{
    public sealed class Initializer
    {
        /// <summary>
        /// Static; the class holds no state of its own, and the settings live in the framework's
        /// shared services.
        /// </summary>
        public static void RegisterAll()
        {
            // Every service below resolves its endpoint paths such as "V3_00/badge.cfc" against
            // this base address, so it must be set before the first remote call is made. The
            // SOLVOVIO_SERVER_URI environment variable, when set, points the app at another server.
            Framework.Services.RemoteCallService().ServerUri = System.Environment.GetEnvironmentVariable("SOLVOVIO_SERVER_URI") ?? "https://ws.cateringportal.example/ws/";
            // None of the service methods set format in their own parameter objects; they rely on
            // this global json value being sent.
            Framework.Services.RemoteCallService().GlobalParameters = new
            {
                format = "json"
            };

            // Eighteen interfaces are registered, each with its own new SingletonInstanceManager
            // and RegisterBehavior.RegisterOrReplace. A service added to the app needs a matching
            // line here with its interface and class.
            Framework.Services.Container().Register<INewsService, NewsService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IBadgeService, BadgeService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IAuthService, AuthService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IClientService, ClientService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IFluiditeService, FluiditeService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IUserService, UserService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IMenuService, MenuService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IZoneRestaurationService, ZoneRestaurationService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IGlobalConfigService, GlobalConfigService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<ISondageService, SondageService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IFluxService, FluxService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IReservationService, ReservationService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            // CarteService and AvisService are declared without an access modifier, which makes
            // them internal in C#. They can be registered here within the same assembly but cannot
            // be named outside it.
            Framework.Services.Container().Register<ICarteService, CarteService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<ICommandeService, CommandeService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<INotificationService, NotificationService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IPaiementLibreService, PaiementLibreService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IAvisService, AvisService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            Framework.Services.Container().Register<IPageService, PageService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
        }
    }
}
