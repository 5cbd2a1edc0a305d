using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Entry whose font can be given as one Font value; setting it sets the family, size and
    /// attributes of the text. With Next set, the return key reads "next" and completing the entry
    /// moves the focus to Next.
    /// </summary>
    public class CustomEntry : Entry
    {
        public static readonly BindableProperty FontProperty = BindableProperty.Create(nameof(Font), typeof(Font), typeof(CustomEntry), Font.Default, propertyChanged: (d, o, n) => (d as CustomEntry).Font_Changed((Font)n));

        public static readonly BindableProperty NextProperty = BindableProperty.Create(nameof(Next), typeof(VisualElement), typeof(CustomEntry), null, propertyChanged: (d, o, n) => (d as CustomEntry).ReturnType = n != null ? ReturnType.Next : ReturnType.Default);

        public CustomEntry()
        {
            Completed += (s, e) => Next?.Focus();
        }

        public Font Font
        {
            get { return (Font)GetValue(FontProperty); }
            set { SetValue(FontProperty, value); }
        }

        /// <summary>
        /// The field that takes the focus when this one is completed.
        /// </summary>
        public VisualElement Next
        {
            get { return (VisualElement)GetValue(NextProperty); }
            set { SetValue(NextProperty, value); }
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
