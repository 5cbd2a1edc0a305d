/*
 * Builds in code the two list-row templates of the order screen: a recipe component tile and a
 * cart article line. Each builder returns a Grid as an untyped object, and its children bind to
 * whatever binding context the list gives each row, either a ComposanteRecetteViewModel or an
 * Article. Taps and quantity choices read their ids back from bound gesture or picker parameters.
 * They then call the page's OrderProcessViewModel, obtained through
 * this.Get<OrderProcessViewModel>(true). Styles are set as dynamic resources by key, so they
 * follow changes to the resource dictionaries.
 */
using System;
using Xamarin.Forms;
using Mivetia;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using Xamarin.Forms.Xaml;
using ImageCircle.Forms.Plugin.Abstractions;
using Mivetia.Controls;

namespace SolvoVio.Common.Views
{
    public partial class OrderProcessView : ContentPage, IOrderProcessView
    {
        /// <summary>
        /// Stacks three layers in the single cell (0,0): the circle image, the name strip anchored
        /// at the bottom, and a transparent StackLayout. The StackLayout is added last so it sits
        /// above the others and carries the tap recognizer for the whole tile.
        /// </summary>
        object IOrderProcessView.BuildComposanteRecetteTemplate()
        {
            var grid = new Xamarin.Forms.Grid
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Padding = new Thickness(10, 15, 10, 0),
                BackgroundColor = Color.Transparent,
                RowSpacing = 20,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star }
                }
            };

            var circleImage = new CircleImage
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.Fill,
                BorderThickness = 2,
                WidthRequest = Device.OS == TargetPlatform.Windows ? 180 : 140,
                HeightRequest = Device.OS == TargetPlatform.Windows ? 180 : 140
            };
            // Setting the style by resource key means the border colour comes from the current
            // resource dictionary, not from this code.
            circleImage.SetDynamicResource(VisualElement.StyleProperty, "IMAGE_CIRCLE_TYPE_RECETTE_BORDER_COLOR");
            // The fourth argument is the converter parameter handed to ImageNameConverter with
            // each FormattedImage value; it names an embedded image resource path.
            circleImage.SetBinding(Image.SourceProperty, new Binding("FormattedImage", BindingMode.Default, new ImageNameConverter(), "SolvoVio.Common.Views.Images.DefaultBlancImage.png"));

            var zoneImage = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { circleImage }
            };
            grid.Children.Add(zoneImage, 0, 0);

            var label = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            // The expression form of SetBinding only compiles against ComposanteRecetteViewModel,
            // so rows using this template need that type as binding context for the name to show.
            label.SetBinding<ComposanteRecetteViewModel>(Label.TextProperty, vm => vm.ComposanteRecetteNom);

            var zoneLibelle = new StackLayout
            {
                HeightRequest = 30,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.End,
                Children = { label }
            };
            zoneLibelle.SetDynamicResource(VisualElement.StyleProperty, "IMAGE_CIRCLE_TYPE_RECETTE_LABEL_BACKGROUNDCOLOR");
            grid.Children.Add(zoneLibelle, 0, 0);

            var composanteRecetteStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Transparent
            };

            var tapGesture = new TapGestureRecognizer();
            // The id is stored on the recognizer itself so the handler can recover which tile was
            // tapped from the sender, since the same handler code runs for every row.
            tapGesture.SetBinding<ComposanteRecetteViewModel>(TapGestureRecognizer.CommandParameterProperty, vm => vm.ComposanteRecetteId);
            tapGesture.Tapped += (object sender, EventArgs e) =>
            {
                // Relies on sender being the StackLayout, on its first recognizer being this tap
                // gesture, and on the parameter unboxing to int; a null or non-int
                // ComposanteRecetteId makes this cast throw.
                var param = (int)((TapGestureRecognizer)((StackLayout)sender).GestureRecognizers[0]).CommandParameter;
                this.Get<OrderProcessViewModel>(true).CarteOrderClick(param);
            };
            composanteRecetteStackLayout.GestureRecognizers.Add(tapGesture);
            grid.Children.Add(composanteRecetteStackLayout, 0, 0);

            return grid;
        }

        /// <summary>
        /// Performs the same lookup as the tile's inline handler, so it has the same preconditions:
        /// sender must be a StackLayout whose first recognizer is a TapGestureRecognizer holding a
        /// boxed int.
        /// </summary>
        private void OnVmTapped(object sender, EventArgs e)
        {
            var param = (int)((TapGestureRecognizer)((StackLayout)sender).GestureRecognizers[0]).CommandParameter;
            this.Get<OrderProcessViewModel>(true).CarteOrderClick(param);
        }

        /// <summary>
        /// Builds one cart line in four columns: quantity, label, price and delete.
        /// Device.OnPlatform takes iOS, Android and Windows Phone values in that order, so on
        /// Android the row is 36.5 high and the outer columns 30 wide.
        /// </summary>
        object IOrderProcessView.BuildArticlesTemplate()
        {
            var grid = new Xamarin.Forms.Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ColumnSpacing = 10,
                Padding = new Thickness(5, 0, 5, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = Device.OnPlatform(30, 30, 35) },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = Device.OnPlatform(53, 53, 60) },
                    new ColumnDefinition { Width = Device.OnPlatform(30, 30, 35) }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = Device.OnPlatform(47, 36.5, 56) },
                }
            };

            // Overlays three views in its one cell: the badge image, the quantity text over it,
            // and a plus image that starts hidden and is never shown by this method.
            var innerGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star }
                }
            };

            Image _ImageBg = new Image
            {
                WidthRequest = Device.OnPlatform(25, 25, 30),
                HeightRequest = Device.OnPlatform(25, 25, 30),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.AspectFit,
                IsVisible = true
            };
            _ImageBg.SetDynamicResource(VisualElement.StyleProperty, "NotificationImageStyle");
            innerGrid.Children.Add(_ImageBg, 0, 0);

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
            // Shows the article's current quantity. The picker placed later in the same column
            // uses this same Quantite value to pick its initial selection.
            _Label.SetBinding<Article>(Label.TextProperty, vm => vm.Quantite);
            innerGrid.Children.Add(_Label, 0, 0);

            Image _PlusImage = new Image
            {
                WidthRequest = Device.OnPlatform(25, 25, 30),
                HeightRequest = Device.OnPlatform(25, 25, 30),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit,
                IsVisible = false
            };
            _PlusImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");
            innerGrid.Children.Add(_PlusImage, 0, 0);

            var imgMoins = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { innerGrid }
            };
            grid.Children.Add(imgMoins, 0, 0);

            // The picker sits in the same cell (0,0) as the quantity badge and has a transparent
            // background, so the badge shows through it. Each list item is drawn with an
            // AdvancedPickerItem template.
            AdvancedPicker cartImagePicker = new AdvancedPicker
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                SelectionText = Properties.Resources.PICKER_SELECT_QTE,
                ItemTemplate = new DataTemplate(() =>
                {
                    return new AdvancedPickerItem();
                })
            };
            cartImagePicker.SetDynamicResource(VisualElement.StyleProperty, "PickerStyle2");

            int testtt = 0;
            // Each time the view model reports a NumberOfOrderedItems change, the callback
            // re-aligns the picker's selection with this line's bound quantity held in
            // CommandParameter2.
            this.Watch<OrderProcessViewModel>(vm =>
            {
                testtt = 0;
                // The selection is changed only while the page is visible. The choices run 1, 2,
                // 3..., so a line of quantity 3 selects index 2.
                if (IsVisible && cartImagePicker.ItemsSource != null && cartImagePicker.CommandParameter2 > 0)
                {
                    ((AdvancedPicker)cartImagePicker).SelectedIndex = cartImagePicker.CommandParameter2 - 1;
                }
            }, new[] { "NumberOfOrderedItems" });

            // All three bindings resolve against the row's Article. ItemsSource supplies the
            // choices, CommandParameter the article id sent on change, and CommandParameter2 the
            // current quantity used by both the Watch callback and the change handler.
            cartImagePicker.SetBinding(AdvancedPicker.ItemsSourceProperty, "ListRecetteQuantiteMax");
            cartImagePicker.SetBinding(AdvancedPicker.CommandParameterProperty, "Id");
            cartImagePicker.SetBinding<Article>(AdvancedPicker.CommandParameter2Property, v => v.Quantite);
            cartImagePicker.SelectedItemChanged += async delegate
            {
                // Only a quantity other than the line's own is sent: the new quantity of the article.
                var quantite = cartImagePicker.SelectedItem as Quantite;
                // This comparison stops the programmatic selection made in the Watch callback from
                // being sent back. For a quantity of 3, index 2 is selected, SelectedItem.Value is
                // 3, and 3 equals CommandParameter2, so no call is made. Items that are not
                // Quantite give null and are ignored.
                if (quantite != null && quantite.Value != cartImagePicker.CommandParameter2)
                {
                    // Runs inside an async event handler, so the picker does not wait for this
                    // call, and the id sent is whatever Id is bound at the moment of the change.
                    await this.Get<OrderProcessViewModel>(true).OrderCommonVM.ClickItemListDeroulanteInCart(cartImagePicker.CommandParameter, quantite.Value);
                }
            };

            var imgPlus = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0.5),
                BackgroundColor = Color.Transparent,
                Children = { cartImagePicker }
            };
            grid.Children.Add(imgPlus, 0, 0);

            // The label sits in the star-width column 1, so it takes the space left after the
            // fixed columns and wraps onto more lines when the name is long.
            var libelleLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                LineBreakMode = LineBreakMode.WordWrap
            };
            libelleLabel.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            libelleLabel.SetBinding<Article>(Label.TextProperty, vm => vm.LibelleCommercial);
            grid.Children.Add(libelleLabel, 1, 0);

            // The price is right-aligned in the fixed column 2, whose width is 53 on iOS and
            // Android and 60 on Windows Phone.
            var prixLabel = new Label
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                LineBreakMode = LineBreakMode.WordWrap
            };
            prixLabel.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            prixLabel.SetBinding<Article>(Label.TextProperty, vm => vm.PrixTotalTTCFormat);
            grid.Children.Add(prixLabel, 2, 0);

            // The delete icon itself has no recognizer. Taps over it are taken by the transparent
            // StackLayout added after it in the same cell (3,0).
            var img = new Image
            {
                WidthRequest = Device.OnPlatform(25, 25, 30),
                HeightRequest = Device.OnPlatform(25, 25, 30),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFit
            };
            img.SetDynamicResource(VisualElement.StyleProperty, "CONST_DeleteImageStyle");
            grid.Children.Add(img, 3, 0);

            var stk = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            // The handler closes over this recognizer instance, so each row reads its own bound
            // Id. A null Id makes the ToString call throw.
            var deleteTapGesture = new TapGestureRecognizer();
            deleteTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Id");
            deleteTapGesture.Tapped += async (s, e) =>
            {
                // Deleting a line is the same call as choosing quantity 0.
                await this.Get<OrderProcessViewModel>(true).OrderCommonVM.ClickItemListDeroulanteInCart(deleteTapGesture.CommandParameter.ToString(), 0);
            };
            stk.GestureRecognizers.Add(deleteTapGesture);
            grid.Children.Add(stk, 3, 0);

            return grid;
        }
    }
}
