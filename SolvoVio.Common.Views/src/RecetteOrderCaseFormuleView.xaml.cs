/*
 * Builds a recipe-ordering page in code, listing each component of a formula with its recipes
 * beneath it. The page's XAML supplies the back and second-burger buttons, a relative layout for
 * the cart badge, and the container that holds the list. The constructor adds a cart icon with an
 * ordered-item count to that relative layout. It also registers two Watch callbacks: one keyed on
 * NumberOfOrderedItems toggles the badge, and one keyed on ListRecettesCaseCarteCount rebuilds the
 * list through BuildFormuleRepeater. That list nests two repeaters, one whose templates come from
 * CreateComposanteTemplate and one for recipes from CreateRecetteTemplate, whose taps call back
 * into RecetteOrderViewModel.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SolvoVio.Common.Models;
using Mivetia;
using Mivetia.Controls;
using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.Views
{
    public partial class RecetteOrderCaseFormuleView : ContentPage, IRecetteOrderCaseFormuleView
    {
        /// <summary>
        /// RecetteOrderCaseFormuleView Contructor
        /// </summary>
        public RecetteOrderCaseFormuleView()
        {
            // Must run first: backButton, secondBurgerButton, relativeLayoutField and
            // ComposantesListScrollView are created by the XAML loader and are used immediately
            // below.
            InitializeComponent();

            // The background image is a dynamic resource keyed "BackGroundImage", so a change to
            // that resource entry is picked up by the page without rebuilding it.
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
            // Closing passes the page's runtime type name, so the interaction service receives
            // "RecetteOrderCaseFormuleView" (or a subclass name) along with false.
            backButton.Clicked += (s, e) => { Framework.Services.InteractionService().Close(this.GetType().Name, false); };
            // The handler is a named method rather than a lambda, as the other buttons use, and is
            // defined in the Events region.
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;

            // A transparent page colour lets the background image resource show through behind
            // every transparent child built below.
            BackgroundColor = Color.Transparent;

            #region Recipes array

            // The 30-unit left padding shifts the cart icon right inside its frame, while the
            // count grid added later sits at x = 10.
            var cartFrame = new Frame() { BackgroundColor = Color.Transparent, Padding = new Thickness(30, 0, 0, 0), };

            #region First cart Icon
            // StartAndExpand keeps the icon anchored to the frame's top-left corner; its actual
            // image comes from the CartImageStyle resource.
            var cartImage = new Image() { VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand };
            cartImage.SetDynamicResource(VisualElement.StyleProperty, "CartImageStyle");

            // Wrapping the icon in a Frame is what applies the 30-unit left padding, since Image
            // itself has no padding.
            cartFrame.Content = cartImage;
            #endregion

            // A single Auto row lets the circle image and the count label share cell 0,0 so the
            // number is drawn on top of the circle.
            var notificationGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                },
            };

            /*Circle definition to cart*/
            var notificationImage = new Image { HeightRequest = Device.OnPlatform(25, 25, 30), WidthRequest = Device.OnPlatform(25, 25, 30) };
            // The circle's image comes only from this style resource; the 25 or 30 unit size above
            // is the iOS/Android versus Windows request.
            notificationImage.SetDynamicResource(VisualElement.StyleProperty, "NewNotificationImageStyle");
            // Added before the label so the label, added later to the same cell, renders above it.
            notificationGrid.Children.Add(notificationImage, 0, 0);

            /*Number of article on the cart*/
            var orderedItemsLabel = new Label { FontAttributes = FontAttributes.Bold, HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, };
            // Despite the key naming a text colour, the resource is applied as a whole Style to
            // the label.
            orderedItemsLabel.SetDynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor");
            // Font size comes from a separate resource, so it can differ from whatever the style
            // sets.
            orderedItemsLabel.SetDynamicResource(Label.FontSizeProperty, "Style32");
            // The path is resolved against the page's binding context, the view model that also
            // exposes NumberOfOrderedItems to the Watch callback below.
            orderedItemsLabel.SetBinding(Label.TextProperty, "NumberOfOrderedItems");
            // Same cell as the circle, centered by CenterAndExpand, so a count such as 3 appears
            // in the middle of the badge.
            notificationGrid.Children.Add(orderedItemsLabel, 0, 0);

            // Constants only: the cart frame sits at (0, 10) and the badge at (10, 20), so the
            // badge overlaps the icon's top-left area regardless of screen size.
            relativeLayoutField.Children.Add(cartFrame, Constraint.Constant(0), Constraint.Constant(10));
            relativeLayoutField.Children.Add(notificationGrid, Constraint.Constant(10), Constraint.Constant(20));

            // Watch is keyed by the property name string, so renaming NumberOfOrderedItems in the
            // view model silently detaches this callback.
            this.Watch((RecetteOrderViewModel vm) =>
            {
                // Hides the whole relative layout, icon included, when nothing is ordered; any
                // other value, negative values too, shows it.
                if (vm.NumberOfOrderedItems == 0)
                    relativeLayoutField.IsVisible = false;
                else
                    relativeLayoutField.IsVisible = true;
            }, new[] { "NumberOfOrderedItems" });

            // Rebuilds the component list whenever the Watch fires for ListRecettesCaseCarteCount,
            // so the list follows the number of recipes rather than being built once.
            this.Watch((RecetteOrderViewModel vm) =>
                {
                    // Clearing first matters: BuildFormuleRepeater always adds a new repeater, so
                    // without this each refresh would stack another full copy of the list.
                    if (ComposantesListScrollView.Children.Count() > 0)
                    {
                        ComposantesListScrollView.Children.Clear();
                    }
                    // Called after the clear so the container ends up holding exactly one
                    // repeater.
                    this.BuildFormuleRepeater();
                },
                new[] { "ListRecettesCaseCarteCount" }
            );

            #endregion
        }

        #region Model

        private StackLayout CommandOptionStackContent;


        /// <summary>
        /// Public so the watcher above can invoke it; each call appends one more repeater to
        /// ComposantesListScrollView, and callers are expected to clear it beforehand.
        /// </summary>
        public void BuildFormuleRepeater()
        {
            // The outer repeater renders one block per component; each block comes from
            // CreateComposanteTemplate through the DataTemplate factory.
            var repeatView = new RepeaterView
            {
                BackgroundColor = Color.Transparent,
                ItemTemplate = new DataTemplate(CreateComposanteTemplate)
            };

            // The dotted path walks from the page's binding context into FormuleSimpleComposante
            // and then its ComposantesRecettes collection; a null at either step leaves the
            // repeater with no source and so no items.
            repeatView.SetBinding(RepeaterView.ItemsSourceProperty, "FormuleSimpleComposante.ComposantesRecettes");

            // The repeater is only added here, after its template and binding are set.
            this.ComposantesListScrollView.Children.Add(repeatView);
        }

        /// <summary>
        /// Factory for one component block: a coloured header with the component name, the inner
        /// repeater of its recipes, and a transparent spacer separating it from the next block.
        /// </summary>
        private object CreateComposanteTemplate()
        {
            // White text and a medium font are set inline but can be overridden by the style
            // applied just below, since the style is assigned after construction.
            var composanteLabel = new Label
            {
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };
            // The same style key is applied to both the label and its header stack, giving both
            // the header look.
            composanteLabel.SetDynamicResource(VisualElement.StyleProperty, "NewMenuViewSwipeOptionStyle");
            // The generic type only supplies the member name for the path; the value is read from
            // whatever item the outer repeater assigns as context.
            composanteLabel.SetBinding<FormuleSimpleComposanteRecette>(Label.TextProperty, vm => vm.ComposanteRecetteNom);

            // A white background under the recipe rows makes the gaps between their grid cells
            // read as white.
            var recettesRepeater = new RepeaterView
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = 0,
                ItemTemplate = new DataTemplate(CreateRecetteTemplate)
            };
            // Each component's RecettesDetails collection drives the inner repeater, producing one
            // CreateRecetteTemplate grid per recipe.
            recettesRepeater.SetBinding<FormuleSimpleComposanteRecette>(RepeaterView.ItemsSourceProperty, vm => vm.RecettesDetails);

            // HeightRequest follows Device.OnPlatform's iOS, Android, Windows order: 40, 36 and 50
            // units.
            var headerStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10, 0, 0, 0),
                HeightRequest = Device.OnPlatform(40, 36, 50),
                Children = { composanteLabel }
            };
            headerStack.SetDynamicResource(VisualElement.StyleProperty, "NewMenuViewSwipeOptionStyle");

            // The spacer's only role is vertical gap: 14, 12 or 18 units depending on the
            // platform.
            var spacerStack = new StackLayout
            {
                HeightRequest = Device.OnPlatform(14, 12, 18),
                BackgroundColor = Color.Transparent
            };

            // Spacing 0 keeps the header, recipes and spacer flush, so only the spacer sets the
            // gap between components.
            return new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Spacing = 0,
                Children = { headerStack, recettesRepeater, spacerStack }
            };
        }

        /// <summary>
        /// Factory for one recipe row: a 7-row by 5-column grid with the image on the left, title
        /// and price on top, subtitle in the middle, indicators and the add button on the bottom
        /// row, and a 1-unit separator.
        /// </summary>
        private object CreateRecetteTemplate()
        {
            // Column stars add up to 8.5 on every platform (2.5 + 4.8 + 1.2 on Android, 2.5 + 4.5
            // + 1.5 elsewhere), so the image column keeps 2.5/8.5, about 29% of the star width,
            // and only the title-to-button split shifts; columns 1 and 4 are fixed 8-unit gutters.
            var recetteGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = Device.OnPlatform(6, 4, 3)},
                    new RowDefinition { Height = new GridLength(0.7, GridUnitType.Star) },
                    new RowDefinition { Height = Device.OnPlatform(3, 0, 0) },
                    new RowDefinition { Height = Device.OnPlatform(new GridLength(0.85, GridUnitType.Star),new GridLength(0.65, GridUnitType.Star), new GridLength (1,GridUnitType.Star))},
                    new RowDefinition { Height = 9 },
                    new RowDefinition { Height = 1 }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) },
                    new ColumnDefinition { Width = 8 },
                    new ColumnDefinition {  Width = Device.OS.Equals(TargetPlatform.Android) ? new GridLength(4.8, GridUnitType.Star) : new GridLength(4.5, GridUnitType.Star)},
                    new ColumnDefinition {  Width = Device.OS.Equals(TargetPlatform.Android) ? new GridLength(1.2, GridUnitType.Star) : new GridLength(1.5, GridUnitType.Star)},
                    new ColumnDefinition { Width = 8 }
                }
            };

            // Fixes the row height per platform; any other platform keeps the default request, and
            // the star rows then split whatever height the layout gives.
            switch (Device.OS)
            {
                // On Android, 113 units minus the fixed rows (Auto, 4, 0, 9 and 1) leaves the rest
                // for the 0.7* and 0.65* rows.
                case TargetPlatform.Android:
                    recetteGrid.HeightRequest = 113;
                    break;
                case TargetPlatform.Windows:
                    recetteGrid.HeightRequest = 135;
                    break;
                case TargetPlatform.iOS:
                    recetteGrid.HeightRequest = 115;
                    break;
            }

            /*Image Box*/
            var recetteImage = new Image();
            // The style supplies the image's default appearance; its source comes from the binding
            // below.
            recetteImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_DEFAULT_DEV_IMAGE_STYLE");
            // The embedded DefaultRecipe.png resource name is passed as the converter parameter,
            // not as a fallback value of the binding itself.
            recetteImage.SetBinding(Image.SourceProperty, new Binding("RecetteImageFormatted", BindingMode.Default, new ImageNameConverter(), "SolvoVio.Common.Views.Images.DefaultRecipe.png"));

            // The single-cell grid exists so the tap recognizer can be attached to a Grid; the tap
            // handler below casts its sender to Grid.
            var imageBox = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };
            imageBox.Children.Add(recetteImage, 0, 0);
            // Spans column 0 and all seven rows (0 to 7 exclusive), so the image runs the full
            // height of the row.
            recetteGrid.Children.Add(imageBox, 0, 1, 0, 7);
            /*Image Box End*/

            var imageTap = new TapGestureRecognizer();
            // The recipe id is carried as the recognizer's CommandParameter, so each templated row
            // holds its own id without any closure state.
            imageTap.SetBinding<RecetteViewModel>(TapGestureRecognizer.CommandParameterProperty, vm => vm.RecetteId);
            imageTap.Tapped += (sender, e) =>
            {
                // Reads the id back from the first recognizer on the tapped grid; this relies on
                // the sender being that Grid and on imageTap being its only or first recognizer.
                string idRecette = (string)((TapGestureRecognizer)((Grid)sender).GestureRecognizers[0]).CommandParameter;
                // false is passed as the second argument of GetInfoRecetteClick, identically from
                // the image, title and subtitle taps.
                this.Get<RecetteOrderViewModel>(true).GetInfoRecetteClick(idRecette, false);
            };
            imageBox.GestureRecognizers.Add(imageTap);

            /*Title = Technique*/
            var titleLabel = new CustomTwoLinesLabel { TextColor = Color.Black, VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand, VerticalTextAlignment = TextAlignment.Start, HorizontalTextAlignment = TextAlignment.Start, WidthRequest = Device.OnPlatform(160, 160, 205) };
            // The font size comes from a dynamic resource; the fixed WidthRequest (160 or 205)
            // limits how wide the two-line title may grow.
            titleLabel.SetDynamicResource(Label.FontSizeProperty, "Style30");
            titleLabel.SetBinding<RecetteViewModel>(Label.TextProperty, vm => vm.LibelleCommercial);

            var titleTap = new TapGestureRecognizer();
            titleTap.SetBinding<RecetteViewModel>(TapGestureRecognizer.CommandParameterProperty, vm => vm.RecetteId);
            titleTap.Tapped += (sender, e) =>
            {
                // Same pattern as the image tap, but the sender is cast to Label, so this
                // recognizer must stay on a Label.
                string idRecette = (string)((TapGestureRecognizer)((Label)sender).GestureRecognizers[0]).CommandParameter;
                this.Get<RecetteOrderViewModel>(true).GetInfoRecetteClick(idRecette, false);
            };
            titleLabel.GestureRecognizers.Add(titleTap);

            var titleStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = Device.OnPlatform(2, 0, 2),
                Padding = Device.OnPlatform<Thickness>(new Thickness(7, 4, 0, 0), new Thickness(7, 2, 0, 0), new Thickness(7, 2, 0, 0)),
                Children = { titleLabel }
            };
            // Column 2, row 0: the top line next to the image.
            recetteGrid.Children.Add(titleStack, 2, 0);

            /*Full Price*/
            var priceLabel = new Label { TextColor = Color.Gray, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Start, HorizontalTextAlignment = TextAlignment.End, Text = "1,05€" };
            priceLabel.SetDynamicResource(Label.FontSizeProperty, "Style30");
            priceLabel.SetBinding<Recette>(Label.TextProperty, vm => vm.RecettePrixTTCFormat);
            // The price is bound but not shown; with IsVisible false the column-3 top cell stays
            // empty.
            priceLabel.IsVisible = false;

            var priceStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(0, 2, 0, 0),
                Children = { priceLabel }
            };
            // Column 3, row 0, right-aligned by HorizontalTextAlignment End.
            recetteGrid.Children.Add(priceStack, 3, 0);

            /*Sub Title = ProductLine*/
            var subTitleLabel = new Label { TextColor = Color.Gray, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Start, HorizontalTextAlignment = TextAlignment.Start, FontSize = Device.OnPlatform(15, 15, 17), LineBreakMode = LineBreakMode.TailTruncation };
            subTitleLabel.SetBinding<RecetteViewModel>(Label.TextProperty, vm => vm.LibelleTechnique);

            var subTitleTap = new TapGestureRecognizer();
            subTitleTap.SetBinding<RecetteViewModel>(TapGestureRecognizer.CommandParameterProperty, vm => vm.RecetteId);
            subTitleTap.Tapped += (sender, e) =>
            {
                // Again takes the id from GestureRecognizers[0], so adding another recognizer
                // before subTitleTap would change which id is read.
                string idRecette = (string)((TapGestureRecognizer)((Label)sender).GestureRecognizers[0]).CommandParameter;
                this.Get<RecetteOrderViewModel>(true).GetInfoRecetteClick(idRecette, false);
            };
            subTitleLabel.GestureRecognizers.Add(subTitleTap);

            var subTitleStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Padding = Device.OnPlatform<Thickness>(new Thickness(7, 0, 0, 0), new Thickness(7, 0, 0, 0), new Thickness(7, 0, 0, 0)),
                Children = { subTitleLabel }
            };
            // Occupies column 2, row 2 only, the 0.7* middle band.
            recetteGrid.Children.Add(subTitleStack, 2, 3, 2, 3);

            var jaugeImage = new Image
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = Device.OnPlatform<double>(28, 25.5, 28),
                HeightRequest = Device.OnPlatform<double>(28, 25.5, 28),
            };
            // The gauge's default look comes from this style; the binding below then sets its
            // source.
            jaugeImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_JAUGE_IMAGE_STYLE");
            // The path is case-sensitive: "jaugeURL" must match the item's property name exactly
            // or the image keeps what the style gives it.
            jaugeImage.SetBinding(Image.SourceProperty, "jaugeURL", converter: new Mivetia.ImageNameConverter());

            var jaugeStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = Device.OnPlatform(new Thickness(0, 0, 0, 0), new Thickness(3, 2, 0, 0), new Thickness(0, 0, 0, 1)),
                Children = { jaugeImage },
                WidthRequest = Device.OnPlatform<double>(28, 25.5, 28),
                IsVisible = true
            };

            // The red "10" is only an initial value; both text and visibility are bound just
            // below.
            var quantityLabel = new Label { TextColor = Color.Red, FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.EndAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand, HorizontalTextAlignment = TextAlignment.Center, Text = "10", IsVisible = true };
            quantityLabel.SetDynamicResource(Label.FontSizeProperty, "Style33");
            quantityLabel.SetBinding<RecetteViewModel>(Label.TextProperty, vm => vm.RecetteQuantiteMaximumCommandable);
            // Visibility is bound on both the label and its stack, so hiding either one removes
            // the quantity from the indicator row.
            quantityLabel.SetBinding<RecetteViewModel>(VisualElement.IsVisibleProperty, vm => vm.IsVisibleIconDisponibility);

            var quantityStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Padding = Device.OnPlatform(new Thickness(0, 6, 0, -2), new Thickness(3, 2, 0, 0), new Thickness(4, 6, 7, -2)),
                WidthRequest = Device.OnPlatform(25, 26, 23),
                Children = { quantityLabel }
            };
            // When hidden, the stack takes no space, so the allergen icon moves left beside the
            // gauge.
            quantityStack.SetBinding<RecetteViewModel>(VisualElement.IsVisibleProperty, vm => vm.IsVisibleIconDisponibility);

            var exclamationImage = new Image
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = Device.OnPlatform(24, 23, 28),
                HeightRequest = Device.OnPlatform(24, 23, 28)
            };
            // This image has no binding; its content comes only from the style, and its visibility
            // is controlled by the parent stack.
            exclamationImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_EXCLAMATION_IMAGE_STYLE");

            var allergenStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = Device.OnPlatform(new Thickness(0, 2, 0, 0), new Thickness(0, 3, 0, 0), new Thickness(0, 2, 0, 0)),
                Children = { exclamationImage },
                WidthRequest = Device.OnPlatform(24, 23, 28),
                HeightRequest = Device.OnPlatform(24, 23, 28)
            };
            // The exclamation icon appears only when AllergenesIsUserToWarn is true for the item.
            allergenStack.SetBinding<RecetteViewModel>(VisualElement.IsVisibleProperty, vm => vm.AllergenesIsUserToWarn);

            // Orders the indicators left to right as gauge, quantity, allergen warning, with no
            // spacing between them.
            var indicatorsStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0,
                Padding = new Thickness(0, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                Children = { jaugeStack, quantityStack, allergenStack }
            };

            // The second row is 0 star, so row 0 receives the full height; the 7.5 : 3.5 columns
            // confine the indicators to about 68% of the cell width.
            var indicatorsGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(4, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(0, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(3.5, GridUnitType.Star) }
                }
            };
            indicatorsGrid.Children.Add(indicatorsStack, 0, 0);
            // Column 2, row 4: the bottom band under the subtitle.
            recetteGrid.Children.Add(indicatorsGrid, 2, 4);

            // A single-cell grid aligned to the end, holding the per-recipe quantity badge.
            var quantityBadgeGrid = new Grid
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.End,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                }
            };

            // Built hidden and never made visible in this template, so the per-recipe badge does
            // not render unless IsVisible is changed elsewhere.
            var notificationGrid = new Grid
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            /*Circle definition to cart*/
            var notificationImage = new Image { HeightRequest = Device.OnPlatform(25, 25, 30), WidthRequest = Device.OnPlatform(25, 25, 30) };
            // Uses NotificationImageStyle, not the NewNotificationImageStyle used by the page's
            // cart badge.
            notificationImage.SetDynamicResource(VisualElement.StyleProperty, "NotificationImageStyle");
            notificationGrid.Children.Add(notificationImage, 0, 0);

            /*Circle on the cart*/
            var articleQuantityLabel = new Label { TextColor = Color.White, FontAttributes = FontAttributes.Bold, FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)), HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand };
            articleQuantityLabel.SetDynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor");
            articleQuantityLabel.SetDynamicResource(Label.FontSizeProperty, "Style31");
            // The count shown inside the circle is the item's ArticleQuantite.
            articleQuantityLabel.SetBinding<RecetteViewModel>(Label.TextProperty, vm => vm.ArticleQuantite);
            notificationGrid.Children.Add(articleQuantityLabel, 0, 0);

            // The badge's 0,0 cell holds the circle and the label stacked on each other.
            quantityBadgeGrid.Children.Add(notificationGrid, 0, 0);

            /*New Plus*/
            var plusImage = new Image
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.End,
                Aspect = Aspect.AspectFit,
                WidthRequest = Device.OnPlatform(32, 30, 41),
                HeightRequest = Device.OnPlatform(32, 30, 41),
            };
            // The same style key is re-applied on every tap by animeStack.
            plusImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");
            // IsPlusVisible controls whether the add button is shown at all, independently of
            // whether the tap is enabled.
            plusImage.SetBinding<RecetteViewModel>(VisualElement.IsVisibleProperty, vm => vm.IsPlusVisible);

            var plusTap = new TapGestureRecognizer();
            plusTap.SetBinding<Recette>(TapGestureRecognizer.CommandParameterProperty, r => r.RecetteId);
            // Enablement is bound to Orderable, which is separate from the IsPlusVisible binding
            // that shows or hides the image.
            plusTap.SetBinding<Recette>(VisualElement.IsEnabledProperty, vm => vm.Orderable);
            plusTap.Tapped += (sender, e) =>
            {
                // Runs before the order call, with the tapped image as argument.
                animeStack((Image)sender);
                // As with the other taps, the id comes from the first recognizer, here on an Image
                // sender.
                string idRecette = (string)((TapGestureRecognizer)((Image)sender).GestureRecognizers[0]).CommandParameter;
                // The id goes to OrderInCaseFormuleClick on the RecetteOrderViewModel returned by
                // Get<RecetteOrderViewModel>(true).
                this.Get<RecetteOrderViewModel>(true).OrderInCaseFormuleClick(idRecette);
            };
            plusImage.GestureRecognizers.Add(plusTap);
            // Column 3, row 4: the bottom-right corner, aligned End on both axes.
            recetteGrid.Children.Add(plusImage, 3, 4);

            // Column 3, row 2: the badge sits in the middle band above the add button.
            recetteGrid.Children.Add(quantityBadgeGrid, 3, 2);

            var bottomStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray
            };
            // Spans all five columns (0 to 5) in row 6, the 1-unit row, drawing a gray line under
            // each recipe.
            recetteGrid.Children.Add(bottomStack, 0, 5, 6, 7);

            return recetteGrid;
        }

        #endregion

        #region Functions
        /// <summary>
        /// Resets the tapped image's style to the add-button style; a null image is ignored.
        /// </summary>
        private void animeStack(Image imageObject)
        {
            if (imageObject != null)
                imageObject.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");
        }
        #endregion


        #region Events

        // Personnal second burger events handlers
        private void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // The home view model is looked up from the container at click time, not stored on the
            // page, so each click sees the current registration.
            IHomeViewModel viewModel = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
            // The second burger is shown with the home view model's SecondBurgerVM as its content.
            Framework.Services.InteractionService().ViewSecondBurger(viewModel.SecondBurgerVM);
        }

        protected override void OnDisappearing()
        {
            // The base handler is called before the second burger is removed for this page.
            base.OnDisappearing();
            // Passes this page so the interaction service can drop the second burger tied to it
            // when the page leaves the screen.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }

        #endregion

    }
}
