using Mivetia.MFContainer;

namespace Mivetia
{
    /// <summary>
    /// Accès aux services du framework. Les services s'obtiennent par les extensions de IService :
    /// Framework.Services.Container(), .InteractionService(), .RemoteCallService()...
    /// </summary>
    public interface IService
    {
    }

    /// <summary>
    /// Point d'entrée du framework.
    /// </summary>
    public static class Framework
    {
        private static readonly FrameworkServices _Services = new FrameworkServices();

        /// <summary>
        /// The services of the application. The container exists from the start, so services can
        /// be registered before Initialize is called.
        /// </summary>
        public static IService Services
        {
            get { return _Services; }
        }

        /// <summary>
        /// Registers the framework's own services. Registrations made before are kept; running it
        /// again replaces only these services.
        /// </summary>
        public static void Initialize()
        {
            var l_Container = _Services.Container;
            l_Container.Register<IApplicationStateService, ApplicationStateService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            l_Container.Register<IRemoteCallService, RemoteCallService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            l_Container.Register<ISerializerService, SerializerService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            l_Container.Register<ICryptography, Cryptography>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
            l_Container.Register<IAssemblyService, AssemblyService>(new SingletonInstanceManager(), RegisterBehavior.RegisterOrReplace);
        }
    }

    /// <summary>
    /// The services object behind Framework.Services: it holds the container.
    /// </summary>
    internal class FrameworkServices : IService
    {
        public readonly IContainer Container = new Container();
    }
}
