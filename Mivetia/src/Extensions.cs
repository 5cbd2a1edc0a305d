/*
 * Extension methods that reach the framework's services through the container behind an IService,
 * plus small helpers for collections, objects, exceptions and format strings. Each service getter
 * casts the IService to FrameworkServices, takes its container and resolves the interface there,
 * so it finds what Framework.Initialize and FrameworkXamarinForms.Initialize registered.
 */
using System;
using System.Collections.Generic;
using Mivetia.MFContainer;

namespace Mivetia
{
    /// <summary>
    /// Extensions : accès aux services et aides sur les collections et les objets.
    /// </summary>
    public static partial class Extensions
    {
        #region Services

        public static IContainer Container(this IService p_Service)
        {
            // The cast works only for FrameworkServices, the object behind Framework.Services; any
            // other IService implementation throws InvalidCastException.
            return ((FrameworkServices)p_Service).Container;
        }

        public static IInteractionService InteractionService(this IService p_Service)
        {
            return p_Service.Container().Resolve<IInteractionService>(null, true);
        }

        /// <summary>
        /// The interaction service, from a view model or a page.
        /// </summary>
        public static IInteractionService InteractionService(this object p_Object)
        {
            // Ignores p_Object, so any object reaches the same service through Framework.Services;
            // an argument typed IService picks the overload above instead.
            return Framework.Services.InteractionService();
        }

        public static IRemoteCallService RemoteCallService(this IService p_Service)
        {
            return p_Service.Container().Resolve<IRemoteCallService>(null, true);
        }

        public static IThemeService ThemeService(this IService p_Service)
        {
            return p_Service.Container().Resolve<IThemeService>(null, true);
        }

        public static ISerializerService SerializerService(this IService p_Service)
        {
            return p_Service.Container().Resolve<ISerializerService>(null, true);
        }

        public static IAssemblyService AssemblyService(this IService p_Service)
        {
            return p_Service.Container().Resolve<IAssemblyService>(null, true);
        }

        #endregion

        #region Collections

        public static void AddRange<T>(this ICollection<T> p_Collection, IEnumerable<T> p_Items)
        {
            // Items go in one at a time through Add, so a HashSet, for example, skips duplicates;
            // a null p_Items throws at the foreach.
            foreach (var l_Item in p_Items)
                p_Collection.Add(l_Item);
        }

        public static void Each<T>(this IEnumerable<T> p_Items, Action<T> p_Action)
        {
            // Runs the action in enumeration order; an exception from the action stops the loop
            // after the earlier items were handled.
            foreach (var l_Item in p_Items)
                p_Action(l_Item);
        }

        #endregion

        #region Objets

        public static T CastAs<T>(this object p_Object)
        {
            // A plain cast: a wrong type throws InvalidCastException, and null throws for a
            // non-nullable value type T.
            return (T)p_Object;
        }

        /// <summary>
        /// The innermost exception, the one at the end of the InnerException chain.
        /// </summary>
        public static Exception Deepest(this Exception p_Exception)
        {
            // An exception with no inner one is returned itself; for an AggregateException only
            // its first inner exception is followed.
            while (p_Exception.InnerException != null)
                p_Exception = p_Exception.InnerException;
            return p_Exception;
        }

        public static string FormatWith(this string p_Format, params object[] p_Args)
        {
            // Formats in the current culture, as string.Format does without a provider; a
            // placeholder index beyond p_Args throws FormatException.
            return string.Format(p_Format, p_Args);
        }

        #endregion
    }
}
