using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Entry kept as its own type so a platform renderer can target it.
    /// </summary>
    public class ImprovedEntry : Entry
    {
    }
}
