using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Picker row showing its item as text.
    /// </summary>
    public class PickerItemTemplateCell : ViewCell
    {
        public PickerItemTemplateCell()
        {
            var l_Label = new Label { VerticalTextAlignment = TextAlignment.Center, Margin = new Thickness(10, 5) };
            l_Label.SetBinding(Label.TextProperty, ".");
            View = l_Label;
        }
    }
}
