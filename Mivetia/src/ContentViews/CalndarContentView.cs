/*
 * Builds a pop-in body showing a month Calendar on a white panel that fills the space it is given.
 */
using Mivetia.Controls;
using Xamarin.Forms;

namespace Mivetia.ContentViews
{
    /// <summary>
    /// Pop-in body holding a month calendar on a white panel.
    /// </summary>
    public class CalndarContentView : ContentView
    {
        public CalndarContentView()
        {
            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            Padding = new Thickness(20, 0);

            // Only this inner stack is white, so the 20-unit side padding of the view shows what
            // lies behind it.
            Content = new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 20),
                BackgroundColor = Color.White,
                Children = { new Calendar() }
            };
        }
    }
}
