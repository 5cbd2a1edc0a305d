using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Mivetia
{
    /// <summary>
    /// Local copies of web images, one file per address under the application's local data
    /// folder. An address is cached when its file exists there.
    /// </summary>
    public class ImageCache
    {
        private static readonly string CacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ImageCache");

        public bool IsCached(string p_Url)
        {
            return File.Exists(GetImagePath(p_Url));
        }

        /// <summary>
        /// The file that holds, or would hold, the image of this address: the SHA-1 of the address,
        /// in hexadecimal, with the address's extension.
        /// </summary>
        public string GetImagePath(string p_Url)
        {
            string l_Name;
            using (var l_Sha = SHA1.Create())
            {
                var l_Hash = l_Sha.ComputeHash(Encoding.UTF8.GetBytes(p_Url ?? string.Empty));
                var l_Builder = new StringBuilder();
                foreach (var i_Byte in l_Hash)
                {
                    l_Builder.Append(i_Byte.ToString("x2"));
                }
                l_Name = l_Builder.ToString();
            }

            string l_Extension = string.Empty;
            try
            {
                l_Extension = Path.GetExtension(new Uri(p_Url).AbsolutePath);
            }
            catch (Exception)
            {
            }

            return Path.Combine(CacheFolder, l_Name + l_Extension);
        }
    }
}
