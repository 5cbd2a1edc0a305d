using Xamarin.Forms;

namespace Mivetia.ContentViews
{
    /// <summary>
    /// Pop-in body for the status of a dish: a white panel under the pop-in header.
    /// </summary>
    public class PlatstatusContentView : ContentView
    {
        public PlatstatusContentView()
        {
            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            Padding = new Thickness(20, 0);

            Content = new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 20),
                BackgroundColor = Color.White,
            };
        }
    }
}
