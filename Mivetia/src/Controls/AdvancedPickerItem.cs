using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// AdvancedPicker choice showing the Value of its item, centred.
    /// </summary>
    public class AdvancedPickerItem : Label
    {
        public AdvancedPickerItem()
        {
            HorizontalOptions = LayoutOptions.CenterAndExpand;
            VerticalOptions = LayoutOptions.CenterAndExpand;
            HorizontalTextAlignment = TextAlignment.Center;
            this.SetBinding(TextProperty, "Value");
        }
    }
}
