/*
 * Provides Xamarin.Forms binding converters and a layout helper. DelegateConverter passes Convert
 * and ConvertBack to optional callbacks and returns the input unchanged when a callback is missing
 * or throws. ImageNameConverter parses a bound string of the form "kind|name" into an ImageSource
 * taken from a file, a downloaded URI (cached or not) or an embedded resource. When loading fails
 * it falls back to a default resource named by the converter parameter. Invalidate changes a
 * view's WidthRequest and then restores it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace Mivetia
{
    /// <summary>
    /// Delegate converter.
    /// </summary>
    public class DelegateConverter<TSourceValue> : IValueConverter
    {
        /// <summary>
        /// When null, Convert returns the bound value as it is.
        /// </summary>
        private Func<TSourceValue, Type, object, CultureInfo, object> _ConvertCallback;
        private Func<object, Type, object, CultureInfo, TSourceValue> _ConvertBackCallback;

        /// <summary>
        /// With only this constructor, ConvertBack has no callback and returns its input unchanged.
        /// </summary>
        public DelegateConverter(Func<TSourceValue, Type, object, CultureInfo, object> p_ConvertCallback)
        {
            _ConvertCallback = p_ConvertCallback;
        }

        public DelegateConverter(Func<TSourceValue, Type, object, CultureInfo, object> p_ConvertCallback,
                                 Func<object, Type, object, CultureInfo, TSourceValue> p_ConvertBackCallback)
        {
            _ConvertCallback = p_ConvertCallback;
            _ConvertBackCallback = p_ConvertBackCallback;
        }

        object IValueConverter.Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            try
            {
                if (_ConvertCallback != null)
                {
                    // The cast throws if value is not a TSourceValue, or is null when TSourceValue
                    // is a value type. The catch below then returns the raw value.
                    return _ConvertCallback((TSourceValue)value, targetType, parameter, culture);
                }

                return value;
            }
            catch
            {
                // Any exception from the cast or the callback is swallowed, so the binding gets
                // the original value instead of an error.
                return value;
            }
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (_ConvertBackCallback != null)
                {
                    // Unlike Convert, the value is passed uncast, so the callback must convert it
                    // itself.
                    return _ConvertBackCallback(value, targetType, parameter, culture);
                }

                return value;
            }
            catch
            {
                return value;
            }
        }
    }

    /// <summary>
    /// Extensions.
    /// </summary>
    public static partial class Extensions
    {
        public static void Invalidate(this View p_View)
        {
            // The two assignments change the request twice in a row, so each raises a property
            // change. The final -1 restores Xamarin.Forms' default unconstrained width request.
            p_View.WidthRequest = p_View.Width + 1;
            p_View.WidthRequest = -1;
        }
    }

    /// <summary>
    /// Image name converter.
    /// </summary>
    public partial class ImageNameConverter : IValueConverter
    {
        #region Constants

        private const string NOT_AVAILABLE_IMAGE_RESOURCE_NAME = "Mivetia.image-not-available.jpg";

        #endregion

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The source string comes from value, then from parameter, then from empty. For
            // example, value null with parameter "a.png" gives "a.png".
            string l_Value = ((value != null) ? value.ToString() : ((parameter != null) ? parameter.ToString() : string.Empty));
            // The parameter serves as both the name to use when value is null and the fallback
            // resource for failed loads. Without a parameter, the built-in constant is used.
            string l_DefaultResourceName = (parameter != null) ? parameter.ToString() : NOT_AVAILABLE_IMAGE_RESOURCE_NAME;

            string.Format("===> Image- value={0}", l_Value);

            try
            {
                System.Func<Stream> l_StreamCallBack = null;
                System.Func<Stream> l_DefaultStreamCallBack = null;

                // "file|icon.png" splits into two parts, giving kind "file" and name "icon.png".
                // "logo.png" has one part and is treated as "res". Three or more parts leave kind
                // null, which reaches the ArgumentException at the end.
                string[] l_InfoParts = l_Value.Split('|');
                string l_Kind = null;
                string l_Name = l_Value;
                if (l_InfoParts.Length == 1)
                {
                    l_Kind="res";
                    l_Name = l_InfoParts[0];
                }
                else if (l_InfoParts.Length == 2)
                {
                    // Only the kind is lowercased, so "URI|x" matches "uri" while the name keeps
                    // its case.
                    l_Kind = l_InfoParts[0].ToLower();
                    l_Name = l_InfoParts[1];
                }

                if (l_Kind == "file")
                {
                    if (targetType == typeof(FileImageSource))
                    {
                        // On Windows and WinPhone the name gets an "Assets/" prefix, so "icon.png"
                        // becomes "Assets/icon.png". Other platforms use the name as given.
                        switch (Device.OS)
                        {
                            case TargetPlatform.WinPhone:
                            case TargetPlatform.Windows:
                                l_Name = "Assets/" + l_Name;
                                break;

                            default:
                                break;
                        }

                        return ImageSource.FromFile(l_Name);
                    }
                    else
                    {
                        switch (Device.OS)
                        {
                            case TargetPlatform.WinPhone:
                            case TargetPlatform.Windows:
                                l_Name = "Assets/" + l_Name;
                                break;

                            default:
                                break;
                        }

                        return ImageSource.FromFile(l_Name);
                    }
                }
                else if (l_Kind == "uri")
                {
                    // This throw is outside the inner try, so it reaches the outer catch for
                    // ArgumentException and propagates to the caller instead of producing a
                    // default image.
                    if (targetType == typeof(FileImageSource))
                    {
                        throw new ArgumentException(Mivetia.Properties.Resources.ERR_ImageNameConverter_FileImageSource);
                    }

                    try
                    {
                        System.Func<Stream> l_ImageCacheStreamCallBack = null;
                        // A new ImageCache is created on each call. On a cache hit the image loads
                        // from the file path it reports, and no download happens.
                        ImageCache _imageCache = new ImageCache();

                        if (_imageCache.IsCached(l_Name))
                        {
                            return ImageSource.FromFile(_imageCache.GetImagePath(l_Name));
                        }
                        else
                        {
                            if (l_ImageCacheStreamCallBack == null)
                            {
                                // The download runs only when the image source invokes this
                                // delegate, after Convert has returned.
                                l_ImageCacheStreamCallBack = () =>
                                {
                                    using (var httpClient = new HttpClient())
                                    {
                                        Task<HttpResponseMessage> response =
                                            httpClient.GetAsync(@l_Name);
                                        // Reading response.Result blocks until GetAsync finishes.
                                        // EnsureSuccessStatusCode throws for a non-success status,
                                        // and Wait rethrows that inside the delegate.
                                        Task.Run(() => response.Result.EnsureSuccessStatusCode()).Wait();
                                        Task<byte[]> taskImageData = Task.Run(() =>
                                            response.Result.Content.ReadAsByteArrayAsync());
                                        // The bytes are fully read before the HttpClient is
                                        // disposed, so the returned MemoryStream does not depend
                                        // on the connection.
                                        byte[] bArray = taskImageData.Result;
                                        return new MemoryStream(bArray);
                                    }
                                };
                            }

                            return ImageSource.FromStream(l_ImageCacheStreamCallBack);
                        }
                    }
                    catch (Exception)
                    {
                        // Used when the cache check or delegate setup throws. The fallback stream
                        // is built from l_DefaultResourceName, which is either the parameter or
                        // the constant.
                        if (l_DefaultStreamCallBack == null)
                        {
                            l_DefaultStreamCallBack = () =>
                            {
                                return GetDefaultStream(l_DefaultResourceName);
                            };
                        }

                        return ImageSource.FromStream(l_DefaultStreamCallBack);
                    }
                }
                else if (l_Kind == "urinocache")
                {
                    // Same download as the "uri" branch but without consulting ImageCache, so
                    // every load goes to the network.
                    if (targetType == typeof(FileImageSource))
                    {
                        throw new ArgumentException(Mivetia.Properties.Resources.ERR_ImageNameConverter_FileImageSource);
                    }

                    if (l_StreamCallBack == null)
                    {
                        l_StreamCallBack = () =>
                        {
                            using (var httpClient = new HttpClient())
                            {
                                Task<HttpResponseMessage> response =
                                    httpClient.GetAsync(@l_Name);
                                Task.Run(() => response.Result.EnsureSuccessStatusCode()).Wait();
                                Task<byte[]> taskImageData = Task.Run(() =>
                                    response.Result.Content.ReadAsByteArrayAsync());
                                byte[] bArray = taskImageData.Result;
                                return new MemoryStream(bArray);
                            }
                        };
                    }

                    return ImageSource.FromStream(l_StreamCallBack);
                }
                else if (l_Kind == "res")
                {
                    if (targetType == typeof(FileImageSource))
                    {
                        throw new ArgumentException(Mivetia.Properties.Resources.ERR_ImageNameConverter_FileImageSource);
                    }

                    if (l_DefaultStreamCallBack == null)
                    {
                        l_DefaultStreamCallBack = () =>
                        {
                            // The name is resolved against the resources of the assembly
                            // containing this converter.
                            return GetEmbeddedResourceStream(System.Reflection.Assembly.GetExecutingAssembly(),
                                                             l_Name);
                        };
                    }

                    return ImageSource.FromStream(l_DefaultStreamCallBack);
                }

                // Reached for an unrecognised kind such as "ftp|a.png", or a null kind from three
                // or more parts. The message includes the whole source string.
                throw new ArgumentException(string.Format(Mivetia.Properties.Resources.ERR_ImageNameConverter_BadImageNameFormat, l_Value));
            }
            catch (ArgumentException)
            {
                // Rethrown so format and target-type errors surface to the caller rather than
                // being masked by the default image.
                throw;
            }
            catch (Exception)
            {
                System.Func<Stream> l_ExceptionStreamCallBack = null;
                if (l_ExceptionStreamCallBack == null)
                {
                    l_ExceptionStreamCallBack = () =>
                    {
                        return GetDefaultStream(l_DefaultResourceName);
                    };
                }

                // Any other exception produces an image built lazily from the default resource.
                return ImageSource.FromStream(l_ExceptionStreamCallBack);
            }
        }

        /// <summary>
        /// Reads the fully.
        /// </summary>
        /// <returns>The fully.</returns>
        /// <param name="input">Input.</param>
        public static byte[] ReadFully(Stream input)
        {
            // Copies from the stream's current position to its end. The input stream is not
            // disposed here.
            using (MemoryStream ms = new MemoryStream())
            {
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Images cannot be turned back into names, so the value is returned unchanged.
            return value;
        }
    }
}
