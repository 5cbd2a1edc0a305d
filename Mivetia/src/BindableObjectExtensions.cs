using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

using Xamarin.Forms;

namespace Mivetia
{
    /// <summary>
    /// Typed access to a view's binding context, and watchers on its properties.
    /// </summary>
    public static class BindableObjectExtensions
    {
        /// <summary>
        /// The binding context as T, or default(T) when it is not a T. With p_SearchParents, an
        /// element whose own context is not a T asks its parents in turn, so a cell can reach the
        /// page's view model.
        /// </summary>
        public static T Get<T>(this BindableObject p_Target, bool p_SearchParents = false)
        {
            object l_Current = p_Target;
            while (l_Current is BindableObject)
            {
                object l_Context = ((BindableObject)l_Current).BindingContext;
                if (l_Context is T)
                {
                    return (T)l_Context;
                }

                if (!p_SearchParents)
                {
                    break;
                }

                l_Current = (l_Current as Element)?.Parent;
            }

            return default(T);
        }

        /// <summary>
        /// Calls p_OnChange with the binding context as T: now if it is already a T, each time the
        /// binding context changes to a T, and each time one of p_PropertyNames changes on it. A name
        /// may be a dotted path ("News.ListInfoFlux"); every object along the path is watched. A
        /// change notified as "Name[]" (content changed) or with no name (all changed) counts too.
        /// </summary>
        public static void Watch<T>(this BindableObject p_Target, Action<T> p_OnChange, params string[] p_PropertyNames)
        {
            new ContextWatcher<T>(p_Target, p_OnChange, p_PropertyNames ?? new string[0]);
        }

        /// <summary>
        /// Keeps itself alive through the handlers it hangs on the target and on the watched
        /// objects.
        /// </summary>
        private class ContextWatcher<T>
        {
            private readonly BindableObject _Target;
            private readonly Action<T> _OnChange;
            private readonly string[][] _Paths;
            private readonly List<INotifyPropertyChanged> _Hooked = new List<INotifyPropertyChanged>();

            public ContextWatcher(BindableObject p_Target, Action<T> p_OnChange, string[] p_PropertyNames)
            {
                _Target = p_Target;
                _OnChange = p_OnChange;
                _Paths = p_PropertyNames.Where(n => !string.IsNullOrEmpty(n)).Select(n => n.Split('.')).ToArray();

                _Target.BindingContextChanged += (s, e) =>
                {
                    Hook();
                    Raise();
                };

                Hook();
                if (_Target.BindingContext is T)
                {
                    Raise();
                }
            }

            private void Raise()
            {
                if (!(_Target.BindingContext is T))
                {
                    return;
                }

                T l_Context = (T)_Target.BindingContext;
                if (Device.IsInvokeRequired)
                {
                    Device.BeginInvokeOnMainThread(() => _OnChange(l_Context));
                }
                else
                {
                    _OnChange(l_Context);
                }
            }

            /// <summary>
            /// Drops every handler and hangs new ones along each path from the current context.
            /// </summary>
            private void Hook()
            {
                foreach (var i_Source in _Hooked)
                {
                    i_Source.PropertyChanged -= Source_PropertyChanged;
                }
                _Hooked.Clear();

                if (!(_Target.BindingContext is T))
                {
                    return;
                }

                foreach (var i_Path in _Paths)
                {
                    object l_Source = _Target.BindingContext;
                    for (int i = 0; i < i_Path.Length && l_Source != null; i++)
                    {
                        var l_Notifier = l_Source as INotifyPropertyChanged;
                        if (l_Notifier != null && !_Hooked.Contains(l_Notifier))
                        {
                            l_Notifier.PropertyChanged += Source_PropertyChanged;
                            _Hooked.Add(l_Notifier);
                        }

                        if (i < i_Path.Length - 1)
                        {
                            l_Source = ReadProperty(l_Source, i_Path[i]);
                        }
                    }
                }
            }

            private void Source_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (!IsWatched(sender, e.PropertyName))
                {
                    return;
                }

                // An intermediate object of a path may have been replaced.
                if (_Paths.Any(p => p.Length > 1))
                {
                    Hook();
                }
                Raise();
            }

            /// <summary>
            /// True when the property named is a step of a path, read on the object that holds that
            /// step.
            /// </summary>
            private bool IsWatched(object p_Sender, string p_PropertyName)
            {
                foreach (var i_Path in _Paths)
                {
                    object l_Source = _Target.BindingContext;
                    for (int i = 0; i < i_Path.Length && l_Source != null; i++)
                    {
                        if (ReferenceEquals(l_Source, p_Sender) &&
                            (string.IsNullOrEmpty(p_PropertyName) || p_PropertyName == i_Path[i] || p_PropertyName == i_Path[i] + "[]"))
                        {
                            return true;
                        }

                        if (i < i_Path.Length - 1)
                        {
                            l_Source = ReadProperty(l_Source, i_Path[i]);
                        }
                    }
                }

                return false;
            }

            private static object ReadProperty(object p_Source, string p_Name)
            {
                // The first match is the most derived one, so a property hidden with "new" is read
                // on the type that hides it.
                var l_Property = p_Source.GetType().GetRuntimeProperties().FirstOrDefault(p => p.Name == p_Name && p.GetIndexParameters().Length == 0);
                return l_Property != null ? l_Property.GetValue(p_Source) : null;
            }
        }
    }
}
