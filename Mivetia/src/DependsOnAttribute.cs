using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Mivetia
{
    /// <summary>
    /// Marks a property whose value follows another one: when PropertyChanged is raised for the
    /// named property, it is raised for the marked property as well.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DependsOnAttribute : Attribute
    {
        /// <summary>
        /// For each type, the names of the properties that depend on a given property.
        /// </summary>
        private static Dictionary<Type, ILookup<string, string>> _DependentsByType = new Dictionary<Type, ILookup<string, string>>();

        public DependsOnAttribute(string p_PropertyName)
        {
            PropertyName = p_PropertyName;
        }

        public string PropertyName { get; private set; }

        internal static IEnumerable<string> GetDependentProperties(Type p_Type, string p_PropertyName)
        {
            ILookup<string, string> l_Dependents;
            lock (_DependentsByType)
            {
                if (!_DependentsByType.TryGetValue(p_Type, out l_Dependents))
                {
                    l_Dependents = p_Type.GetRuntimeProperties()
                        .SelectMany(p => p.GetCustomAttributes<DependsOnAttribute>(true).Select(a => new { a.PropertyName, Dependent = p.Name }))
                        .Distinct()
                        .ToLookup(d => d.PropertyName, d => d.Dependent);
                    _DependentsByType[p_Type] = l_Dependents;
                }
            }
            return (p_PropertyName == null) ? Enumerable.Empty<string>() : l_Dependents[p_PropertyName];
        }
    }
}
