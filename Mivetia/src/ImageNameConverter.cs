using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Mivetia
{
    public partial class ImageNameConverter
    {
        /// <summary>
        /// The fallback image: the resource named, looked up in this assembly first and then in the
        /// other loaded assemblies (the application's own images live there); the built-in "not
        /// available" image when no assembly holds it.
        /// </summary>
        public Stream GetDefaultStream(string p_ResourceName)
        {
            Stream l_Stream = GetEmbeddedResourceStream(typeof(ImageNameConverter).GetTypeInfo().Assembly, p_ResourceName);
            if (l_Stream != null)
            {
                return l_Stream;
            }

            foreach (var i_Assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                l_Stream = GetEmbeddedResourceStream(i_Assembly, p_ResourceName);
                if (l_Stream != null)
                {
                    return l_Stream;
                }
            }

            return GetEmbeddedResourceStream(typeof(ImageNameConverter).GetTypeInfo().Assembly, NOT_AVAILABLE_IMAGE_RESOURCE_NAME);
        }

        /// <summary>
        /// The manifest resource of that exact name in the assembly, or null.
        /// </summary>
        public static Stream GetEmbeddedResourceStream(Assembly p_Assembly, string p_ResourceName)
        {
            if (p_Assembly == null || string.IsNullOrEmpty(p_ResourceName))
            {
                return null;
            }

            try
            {
                return p_Assembly.GetManifestResourceStream(p_ResourceName);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
