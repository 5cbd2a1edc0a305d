/*
 * Wraps a bound value's string form in an HtmlWebViewSource so it can be shown as a WebView's
 * HTML; converting back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace Mivetia
{
    public class HtmlSourceConverter : IValueConverter
    {
        public object? Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value still yields a source, with null Html.
            return new HtmlWebViewSource
            {
                Html = value == null ? null : value.ToString()
            };
        }
        public object? ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
