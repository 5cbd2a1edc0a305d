using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Label kept as its own type so styles and platform renderers can target it.
    /// </summary>
    public class CustomLabel : Label
    {
    }
}
