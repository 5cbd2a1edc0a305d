using System;
using System.Collections.Generic;
using System.Linq;

namespace Mivetia
{
    /// <summary>
    /// Decides which instance a registration gives. Without a manager, every resolve creates a new
    /// instance.
    /// </summary>
    public interface IInstanceManager
    {
        object GetInstance(Func<object> p_CreateInstance);
    }

    /// <summary>
    /// One shared instance per registration, created on the first resolve.
    /// </summary>
    public class SingletonInstanceManager : IInstanceManager
    {
        private object _Locker = new object();
        private object _Instance;

        public object GetInstance(Func<object> p_CreateInstance)
        {
            lock (_Locker)
            {
                if (_Instance == null)
                    _Instance = p_CreateInstance();
                return _Instance;
            }
        }
    }

    /// <summary>
    /// What Register does when the interface is already registered.
    /// </summary>
    public enum RegisterBehavior
    {
        /// <summary>
        /// The interface must not be registered to another implementation. The same pair given
        /// again is registered anew (a new app start runs the registrations again).
        /// </summary>
        Register,
        /// <summary>
        /// A registration already there is replaced, so the later one wins.
        /// </summary>
        RegisterOrReplace
    }
}

namespace Mivetia.MFContainer
{
    /// <summary>
    /// Conteneur de services du framework : une interface, une implémentation.
    /// </summary>
    public interface IContainer
    {
        void Register<TInterface, TImplementation>(IInstanceManager p_InstanceManager = null, RegisterBehavior p_Behavior = RegisterBehavior.Register);

        T Resolve<T>(object name = null, bool throwOnError = false, bool lifeTime = false, bool isSingleton = false);

        object Resolve(string p_InterfaceName, bool p_ThrowOnError = false);
    }

    /// <summary>
    /// Container of the framework. Implementations are built through their public parameterless
    /// constructor. An interface is found by its type or by its name (e.g. "IContactView").
    /// </summary>
    public class Container : IContainer
    {
        private Dictionary<Type, Registration> _Registrations = new Dictionary<Type, Registration>();

        public void Register<TInterface, TImplementation>(IInstanceManager p_InstanceManager = null, RegisterBehavior p_Behavior = RegisterBehavior.Register)
        {
            lock (_Registrations)
            {
                Registration l_Registered;
                if ((p_Behavior == RegisterBehavior.Register) && _Registrations.TryGetValue(typeof(TInterface), out l_Registered) && (l_Registered.ImplementationType != typeof(TImplementation)))
                    throw new InvalidOperationException(string.Format("{0} est déjà enregistré pour {1}.", typeof(TInterface).FullName, l_Registered.ImplementationType.FullName));
                _Registrations[typeof(TInterface)] = new Registration(typeof(TImplementation), p_InstanceManager);
            }
        }

        /// <summary>
        /// Returns the instance registered for T (or for the interface named name). When nothing is
        /// registered, returns null, or throws with throwOnError. lifeTime and isSingleton ask for
        /// the instance kept for the life of the application: the singleton of the registration,
        /// or else one instance kept on first request.
        /// </summary>
        public T Resolve<T>(object name = null, bool throwOnError = false, bool lifeTime = false, bool isSingleton = false)
        {
            Registration l_Registration;
            lock (_Registrations)
            {
                if (name != null)
                    l_Registration = FindByName(name.ToString());
                else
                    _Registrations.TryGetValue(typeof(T), out l_Registration);
            }
            if (l_Registration == null)
            {
                if (throwOnError)
                    throw new InvalidOperationException(string.Format("{0} n'est pas enregistré.", (name != null) ? name.ToString() : typeof(T).FullName));
                return default(T);
            }
            return (T)l_Registration.GetInstance(lifeTime || isSingleton);
        }

        /// <summary>
        /// Resolves by interface name, the simple name ("IContactView") or the full one.
        /// </summary>
        public object Resolve(string p_InterfaceName, bool p_ThrowOnError = false)
        {
            return Resolve<object>(p_InterfaceName, p_ThrowOnError);
        }

        private Registration FindByName(string p_Name)
        {
            return _Registrations.Where(r => r.Key.Name == p_Name || r.Key.FullName == p_Name).Select(r => r.Value).FirstOrDefault();
        }

        private class Registration
        {
            private IInstanceManager _InstanceManager;
            private IInstanceManager _KeptInstance = new SingletonInstanceManager();

            public Registration(Type p_ImplementationType, IInstanceManager p_InstanceManager)
            {
                ImplementationType = p_ImplementationType;
                _InstanceManager = p_InstanceManager;
            }

            public Type ImplementationType { get; private set; }

            public object GetInstance(bool p_Kept)
            {
                if (_InstanceManager != null)
                    return _InstanceManager.GetInstance(CreateInstance);
                if (p_Kept)
                    return _KeptInstance.GetInstance(CreateInstance);
                return CreateInstance();
            }

            private object CreateInstance()
            {
                return Activator.CreateInstance(ImplementationType);
            }
        }
    }
}
