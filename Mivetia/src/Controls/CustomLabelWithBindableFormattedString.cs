using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Label whose FormattedText is drawn by its own platform renderer.
    /// </summary>
    public class CustomLabelWithBindableFormattedString : Label
    {
    }
}
