/*
 * Treats a bound value's string form as a key into the application's resource dictionary and
 * returns the matching entry, such as a font size. A null value gives 12.5 instead. ConvertBack
 * does the same lookup as Convert.
 */
using System;
using System.Globalization;
using System.Text;
using Xamarin.Forms;

namespace Mivetia
{
    public class StringFontSizeConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                value = Application.Current.Resources[value.ToString()];
                return value;
            }
            else
            {
                // A null value skips the resource lookup and gets this fixed size.
                value = 12.5;
                return value;
            }
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                value = Application.Current.Resources[value.ToString()];
                return value;
            }
            else
            {
                value = 12.5;
                return value;
            }
        }
    }
}
