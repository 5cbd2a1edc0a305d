using System;
using System.Collections.Generic;
using System.Reflection;
using Xamarin.Forms;

namespace Mivetia.Themes
{
    /// <summary>
    /// Thèmes Xamarin.Forms : un thème est une fonction qui remplit un ResourceDictionary.
    /// </summary>
    public interface IThemeServiceXamarin : IThemeService
    {
        void Register(string p_ThemeName, Action<ResourceDictionary> p_ThemeCallback);
    }

    /// <summary>
    /// Keeps the themes by name; Apply runs the theme's callback on the resources of the
    /// application, so DynamicResource references follow it.
    /// </summary>
    public class ThemeService : IThemeServiceXamarin
    {
        private Dictionary<string, Action<ResourceDictionary>> _Themes = new Dictionary<string, Action<ResourceDictionary>>();

        /// <summary>
        /// A name registered again takes the new callback.
        /// </summary>
        public void Register(string p_ThemeName, Action<ResourceDictionary> p_ThemeCallback)
        {
            _Themes[p_ThemeName] = p_ThemeCallback;
        }

        public void Apply(string p_ThemeName)
        {
            _Themes[p_ThemeName](Application.Current.Resources);
        }
    }
}

namespace Mivetia
{
    /// <summary>
    /// Ecriture des paramètres d'un thème dans les ressources.
    /// </summary>
    public static class Theme
    {
        /// <summary>
        /// Puts each public property of the parameters into the dictionary, under the property
        /// name: ThemeMaincolor becomes the resource "ThemeMaincolor".
        /// </summary>
        public static void Apply<T>(ResourceDictionary p_ResourceDictionary, T p_Parameters)
        {
            foreach (var l_Property in typeof(T).GetRuntimeProperties())
            {
                if (l_Property.CanRead && l_Property.GetMethod.IsPublic && !l_Property.GetMethod.IsStatic && l_Property.GetIndexParameters().Length == 0)
                    p_ResourceDictionary[l_Property.Name] = l_Property.GetValue(p_Parameters);
            }
        }
    }
}
