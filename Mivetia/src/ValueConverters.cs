using System;
using System.Globalization;

using Mivetia.Controls;
using Xamarin.Forms;

namespace Mivetia
{
    /// <summary>
    /// Full opacity for true, half opacity for false or no value.
    /// </summary>
    public class BooleanOpacityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value is bool && (bool)value) ? 1.0 : 0.5;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is double && (double)value >= 1.0;
        }
    }

    /// <summary>
    /// Turns a bool, or its text ("true"/"false"), into a ControlBoolean; anything else is False.
    /// </summary>
    public class StringToControlBoleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool l_Value;
            return (value != null && bool.TryParse(value.ToString(), out l_Value) && l_Value) ? ControlBoolean.True : ControlBoolean.False;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool l_Value = value is ControlBoolean && (ControlBoolean)value == ControlBoolean.True;
            return targetType == typeof(string) ? (object)l_Value.ToString() : l_Value;
        }
    }

    /// <summary>
    /// Negates a bool in both directions; a value that is not a bool counts as false.
    /// </summary>
    public class ReverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool && (bool)value);
        }
    }
}

namespace Mivetia.Controls
{
    /// <summary>
    /// Colour code as text ("#RRGGBB", "RRGGBB", "#AARRGGBB") into a Color; an empty or unreadable
    /// code gives Color.Default.
    /// </summary>
    public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string l_Code = value as string;
            if (string.IsNullOrWhiteSpace(l_Code))
            {
                return Color.Default;
            }

            try
            {
                return Color.FromHex(l_Code.Trim());
            }
            catch
            {
                return Color.Default;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Color ? ((Color)value).ToHex() : null;
        }
    }
}
