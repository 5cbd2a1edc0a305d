using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Label that can be underlined.
    /// </summary>
    public class ExtendedLabel : Label
    {
        public static readonly BindableProperty IsUnderlineProperty = BindableProperty.Create(nameof(IsUnderline), typeof(bool), typeof(ExtendedLabel), false, propertyChanged: (d, o, n) =>
        {
            var l_Label = d as ExtendedLabel;
            l_Label.TextDecorations = (bool)n ? (l_Label.TextDecorations | TextDecorations.Underline) : (l_Label.TextDecorations & ~TextDecorations.Underline);
        });

        public bool IsUnderline
        {
            get { return (bool)GetValue(IsUnderlineProperty); }
            set { SetValue(IsUnderlineProperty, value); }
        }
    }
}
