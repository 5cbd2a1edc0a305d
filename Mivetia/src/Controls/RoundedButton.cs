using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Button with rounded corners; colours and size come from its style (RoundedButtonStyle).
    /// </summary>
    public class RoundedButton : Button
    {
        public RoundedButton()
        {
            CornerRadius = 20;
        }
    }
}
