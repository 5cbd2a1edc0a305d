/*
 * Builds the Xamarin.Forms views that show cart lines on the order process page, in code rather
 * than XAML. GetArticleTemplate makes one row for a formula: a quantity badge, the name, the
 * formatted total price, and a delete icon. Under that row, a RepeaterView lists the formula's
 * articles, and each of those items is built by getListOrderItem. The bindings use no source of
 * their own, so they resolve their paths against whatever BindingContext the host sets on each
 * built view. A tap on the delete cell reads the bound Id and asks the page's view model to remove
 * that formula from the cart.
 */
using SolvoVio.Common.ViewModels;
using Xamarin.Forms.Xaml;
using Mivetia.Contracts.Services;
using Mivetia.Contracts.Interaction;
using Mivetia.Events.Interaction;
using Mivetia;
using Xamarin.Forms;
using Mivetia.Controls;
using SolvoVio.Common.Models;
using SolvoVio.Common.Views.Helper;
using Mivetia.Models;

namespace SolvoVio.Common.Views
{
    public partial class OrderProcessView : ContentPage, IOrderProcessView
    {
        #region Private methods

        /// <summary>
        /// Returns object rather than View so the builder matches the Func&lt;object&gt; shape that
        /// DataTemplate factories take. Row 0 holds the formula summary and row 1 holds its article
        /// list.
        /// </summary>
        private object GetArticleTemplate()
        {
            var grid = new Xamarin.Forms.Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(){ Width = Device.OnPlatform (30,30,35)},
                    new ColumnDefinition(){ Width = new GridLength (1,GridUnitType.Star)},
                    new ColumnDefinition(){ Width =  Device.OnPlatform (45,45,60)},
                    new ColumnDefinition(){ Width = Device.OnPlatform (30,30,35)},
                },
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 10,
                Padding = new Thickness(5, 0, 5, 0),
                RowDefinitions = {
                    new RowDefinition (){ Height = GridLength.Auto},
                    new RowDefinition (){ Height = GridLength.Auto},
                }
            };

            // A single-cell grid is used here so that the badge image, the quantity text and the
            // hidden image can be drawn on top of one another.
            var PlusImageStackGrid = new Xamarin.Forms.Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,

                RowDefinitions = 
		    	{
                    new RowDefinition (){ Height = new GridLength (1,GridUnitType.Star)},
                },
            };

            Image PlusImage = new Image
            {
                WidthRequest = Device.OnPlatform(25, 25, 30),
                HeightRequest = Device.OnPlatform(25, 25, 30),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit,
                IsVisible = true
            };
            PlusImage.SetDynamicResource(VisualElement.StyleProperty, "NotificationImageStyle");
            PlusImageStackGrid.Children.Add(PlusImage, 0, 0);

            // This label is added after PlusImage in the same cell, so it is drawn over the image
            // and its white text reads as a count on the badge.
            Label _Label = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                IsVisible = true
            };
            PlusImageStackGrid.Children.Add(_Label, 0, 0);
            // Only the Quantite path matters at runtime. It is looked up on the row's binding
            // context, whatever the generic type argument says.
            _Label.SetBinding<Models.Article>(Label.TextProperty, vm => vm.Quantite);

            // This image starts hidden. Nothing in this method ever makes it visible.
            Image _ImageBg = new Image
            {
                WidthRequest = Device.OnPlatform(25, 25, 30),
                HeightRequest = Device.OnPlatform(25, 25, 30),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit,
                IsVisible = false
            };
            _ImageBg.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");
            PlusImageStackGrid.Children.Add(_ImageBg, 0, 0);

            var PlusImageStack = new StackLayout() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            PlusImageStack.Children.Add(PlusImageStackGrid);
            grid.Children.Add(PlusImageStack, 0, 0);

            // The formula Id is carried as CommandParameter through a binding, so the handler
            // reads the Id of the row that was actually tapped.
            TapGestureRecognizer annulerImageStackGesture = new TapGestureRecognizer();
            annulerImageStackGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));
            annulerImageStackGesture.Tapped += (sender, e) =>
            {
                // This relies on the bound Id being set and its string form being an integer. A
                // null parameter or text that is not a number throws here, and the formula is not
                // deleted.
                int IdFormule = int.Parse(annulerImageStackGesture.CommandParameter.ToString());
                // The view model is looked up when the tap happens and is not captured when the
                // template is built.
                this.Get<OrderProcessViewModel>(true).OrderCommonVM.DeleteFormuleFromCart(IdFormule);
            };

            Label FormuleLabel = new Label()
            {
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                LineBreakMode=LineBreakMode.WordWrap
            };
            // Text colour comes from a style looked up by key. Because it is a dynamic resource,
            // the label follows any later change to that resource.
            FormuleLabel.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            grid.Children.Add(FormuleLabel, 1, 0);
            FormuleLabel.SetBinding<Models.Formule>(Label.TextProperty, v => v.Label);

            var formulePrice = new Label()
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            formulePrice.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            grid.Children.Add(formulePrice, 2, 0);
            formulePrice.SetBinding<Models.Formule>(Label.TextProperty, v => v.PrixTotalTTCFormat);

            Image delateImage = new Image
            {
                WidthRequest = Device.OnPlatform(25, 25, 30),
                HeightRequest = Device.OnPlatform(25, 25, 30),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit
            };
            delateImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_DeleteImageStyle");
            grid.Children.Add(delateImage, 3, 0);

            // This transparent layout is added after delateImage in the same cell, so it lies on
            // top of the image. The tap recognizer then catches touches anywhere in column 3, not
            // only on the icon's pixels.
            var stacklayoutImage = new StackLayout() { BackgroundColor = Color.Transparent, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            stacklayoutImage.GestureRecognizers.Add(annulerImageStackGesture);
            grid.Children.Add(stacklayoutImage, 3, 0);

            // The repeater calls getListOrderItem once for each element of its items source,
            // giving each article its own view.
            var repeater = new Mivetia.Controls.RepeaterView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Padding = new Thickness(10, 0, 0, 0),
                ItemTemplate = new DataTemplate(getListOrderItem)
            };
            // The arguments are left, right, top, bottom, with right and bottom exclusive. The
            // list therefore spans columns 1 to 3 of row 1 and leaves the badge column empty.
            grid.Children.Add(repeater, 1, 4, 1, 2);
            // The repeater's item list is bound to the Articles path on the row's binding context.
            repeater.SetBinding<Models.Formule>(Mivetia.Controls.RepeaterView.ItemsSourceProperty, v => v.Articles);

            return grid;
        }


        /// <summary>
        /// Builds a centred label that shows the Value of a Quantite. Its font size comes from a
        /// dynamic resource key.
        /// </summary>
        private static object getListOrderSelectedItem()
        {
            // The text is black on iOS and Android and white on Windows Phone.
            var iconLabel = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, TextColor = Device.OnPlatform(Color.Black, Color.Black, Color.White) };
            iconLabel.SetDynamicResource(Label.FontSizeProperty, "ADVANCEDPICKER_NUMBERS_FONTSIZE");
            iconLabel.SetBinding<SolvoVio.Common.Models.Quantite>(Label.TextProperty, vm => vm.Value);
            return iconLabel;
        }

        /// <summary>
        /// Static factory for one article line inside the repeater. It has an auto-width marker
        /// column, and a star column that takes the rest of the width for the name.
        /// </summary>
        private static object getListOrderItem()
        {
            var grid = new Xamarin.Forms.Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(){ Width = GridLength.Auto},
                    new ColumnDefinition(){ Width = new GridLength (1,GridUnitType.Star)}
                            },
                RowDefinitions =
                            {
                                new RowDefinition(){ Height = GridLength.Auto }
                            }
            };



            // The ">" marker column is only as wide as this text needs, because its column width
            // is Auto.
            var iconLabel = new Label { Text = ">", FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)) };
            iconLabel.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSITEMPLUSTEXTCOLOR");
            grid.Children.Add(iconLabel, 0, 0);

            var textLabel = new Label { HorizontalTextAlignment = TextAlignment.Start, VerticalOptions = LayoutOptions.Fill, FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))};
            textLabel.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            grid.Children.Add(textLabel, 1, 0);
            // Each article line shows the article's LibelleCommercial, which is resolved on the
            // item that the repeater assigns as this view's context.
            textLabel.SetBinding<SolvoVio.Common.Models.Article>(Label.TextProperty, vm => vm.LibelleCommercial);

            return grid;
        }

        #endregion Private methods
    }
}
