using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Mivetia
{
    /// <summary>
    /// Photo des propriétés d'un objet, pour les remettre plus tard (annulation d'une modification).
    /// </summary>
    public class Memento
    {
        private Dictionary<PropertyInfo, object> _Values;

        /// <summary>
        /// Keeps the value of every public property of the object that can be read and written.
        /// </summary>
        public Memento(object p_Source)
        {
            _Values = GetProperties(p_Source).ToDictionary(p => p, p => p.GetValue(p_Source));
        }

        /// <summary>
        /// Puts the kept values back into the target, through the property setters.
        /// </summary>
        public void Load(object p_Target)
        {
            foreach (var l_Value in _Values)
                l_Value.Key.SetValue(p_Target, l_Value.Value);
        }

        private static IEnumerable<PropertyInfo> GetProperties(object p_Source)
        {
            return p_Source.GetType().GetRuntimeProperties()
                .Where(p => p.CanRead && p.CanWrite && p.GetMethod.IsPublic && p.SetMethod.IsPublic && !p.GetMethod.IsStatic && p.GetIndexParameters().Length == 0);
        }
    }

    /// <summary>
    /// Extension : Memento de l'objet.
    /// </summary>
    public static class MementoExtensions
    {
        public static Memento Memento(this object p_Object)
        {
            return new Memento(p_Object);
        }
    }

    /// <summary>
    /// Elément sélectionnable dans une liste.
    /// </summary>
    public interface ISelectable
    {
        bool IsSelected { get; set; }
    }
}
