using System;
using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Boolean that XAML can set from a string through StringToControlBoleanTypeConverter. The
    /// upper-case names are aliases of the same two values.
    /// </summary>
    public enum ControlBoolean
    {
        False = 0,
        True = 1,
        FALSE = False,
        TRUE = True,
    }

    /// <summary>
    /// Reads "True"/"False" (any case) from XAML into a ControlBoolean.
    /// </summary>
    public class StringToControlBoleanTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override object ConvertFromInvariantString(string value)
        {
            bool l_Value;
            if (value != null && bool.TryParse(value.Trim(), out l_Value))
            {
                return l_Value ? ControlBoolean.True : ControlBoolean.False;
            }

            throw new InvalidOperationException(string.Format("Cannot convert \"{0}\" into {1}", value, typeof(ControlBoolean)));
        }
    }
}
