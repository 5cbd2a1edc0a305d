/*
 * Draws the close bar above each pop-in body: a grid with a white band in its lower row and a
 * close image at its right end, covered by a transparent tap area bound to ClosePopInCommand on
 * the inherited BindingContext.
 */
using Mivetia.Controls;
using Mivetia.Properties;
using Xamarin.Forms;

namespace Mivetia.ContentViews
{
    public class PopUpheader : ContentView
    {
        public PopUpheader()
        {
            // The two rows are of equal height and the five columns are 20, 40, star, 40 and 20
            // units wide. The white band spans columns 1 to 3 of the lower row, while the image
            // and tap area span both rows over columns 3 and 4, so the image overlaps the band's
            // right end and rises into the transparent top row.
            Content = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },

                ColumnDefinitions =
                {
                    new ColumnDefinition { Width= 20 },
                    new ColumnDefinition { Width = 40 },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = 40 }, 
                    new ColumnDefinition { Width = 20 },
                },
                Children = 
                {
                    new StackLayout()
                    {
                        // The tap area comes after the image in Children, so it lies over it and
                        // takes taps across the whole close corner; the image has no gesture of
                        // its own. The image is 40 units on iOS and Android and 50 on Windows
                        // Phone.
                        VerticalOptions =  LayoutOptions.FillAndExpand,
                        HorizontalOptions =  LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Transparent
                    }.Row(0).Column(0).ColumnSpan(5),

                    new StackLayout()
                    {
                        VerticalOptions =  LayoutOptions.FillAndExpand,
                        HorizontalOptions =  LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.White
                    }.Row(1).Column(1).ColumnSpan(3),

                    new Image()
                    {
                        WidthRequest = Device.OnPlatform(40,40, 50),
                        HeightRequest = Device.OnPlatform(40,40, 50),
                        Source =  ImageSource.FromResource("Mivetia.Images.Gerant.CloseSco.png")
                    }.DynamicStyle("popIncancelImageStyle").Row(0).RowSpan(2).Column(3).ColumnSpan(2),

                    new StackLayout()
                    {
                        VerticalOptions =  LayoutOptions.FillAndExpand,
                        HorizontalOptions =  LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Transparent,
                        GestureRecognizers =
                        {
                            new TapGestureRecognizer().Bind(TapGestureRecognizer.CommandProperty, "ClosePopInCommand")
                        }
                    }.Row(0).RowSpan(2).Column(3).ColumnSpan(2),
                }
            }.DynamicStyle("DefaultGridStyle");

            // The grid takes DefaultGridStyle, while this outer view takes PopUpHeaderStyle.
            SetDynamicResource(StyleProperty, @"PopUpHeaderStyle");
        }
    }
}
