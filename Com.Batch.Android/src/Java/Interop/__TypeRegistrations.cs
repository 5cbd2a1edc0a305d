/*
 * Registers Java package to .NET type mappings with the runtime TypeManager, and here both arrays
 * are empty. Lookup resolves a Java type name to a .NET Type, or null when no mapping exists.
 */
using System;
using Android.Runtime;
using System.Linq;

namespace Java.Interop {
    internal class __TypeRegistrations {

        public static void RegisterPackages ()
        {
            global::Java.Interop.TypeManager.RegisterPackages (
                new string[]{
                },
                new global::System.Converter<string, global::System.Type>[]{
                });
        }

        static Type Lookup (string[] mappings, string javaType)
        {
            string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
            if (t == null)
                return null;
            return Type.GetType (t);
        }
    }
}
