using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Entry whose font can be given as one Font value; setting it sets the family, size and
    /// attributes of the text.
    /// </summary>
    public class CustomEntry : Entry
    {
        public static readonly BindableProperty FontProperty = BindableProperty.Create(nameof(Font), typeof(Font), typeof(CustomEntry), Font.Default, propertyChanged: (d, o, n) => (d as CustomEntry).Font_Changed((Font)n));

        public Font Font
        {
            get { return (Font)GetValue(FontProperty); }
            set { SetValue(FontProperty, value); }
        }

        private void Font_Changed(Font p_Font)
        {
            FontFamily = p_Font.FontFamily;
            FontAttributes = p_Font.FontAttributes;
            if (p_Font.FontSize > 0)
            {
                FontSize = p_Font.FontSize;
            }
        }
    }
}
