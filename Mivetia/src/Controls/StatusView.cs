using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Status icon of the review detail in AvisView, which sets nothing on it but its style.
    /// </summary>
    public class StatusView : ContentView
    {
    }
}
