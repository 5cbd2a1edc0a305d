using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Dotted separator line drawn as a row of dots cut at the available width. RepeaterView finds
    /// its separators by this type's name.
    /// </summary>
    public class dottedLabel : Label
    {
        public dottedLabel()
        {
            Text = new string('.', 80);
            LineBreakMode = LineBreakMode.NoWrap;
            TextColor = Color.Gray;
            VerticalTextAlignment = TextAlignment.Center;
        }
    }
}
