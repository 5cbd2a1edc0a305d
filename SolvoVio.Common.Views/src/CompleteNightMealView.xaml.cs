/*
 * Builds, mostly in code, a page that summarises a night-meal order: one section per recipe
 * component, each listing recipe rows with an image, a name, a price, availability and allergen
 * indicators, and a quantity picker. The XAML half supplies the named containers
 * (CommandNightMealStack, relativeLayoutField, backButton, secondBurgerButton), and the
 * constructor fills them after InitializeComponent. Data arrives through bindings: the outer
 * repeater reads ListComposantesRecettes, each section's inner repeater reads Recettes, and each
 * recipe row binds to fields such as IdForRepasSoir and ArticleQuantite. User actions go back to
 * the DinnerOrderViewModel obtained through Get: back navigation, recipe-info taps and quantity
 * choices.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using Mivetia;
using Mivetia.Controls;

using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.Views
{
    public partial class CompleteNightMealView : ContentPage, ICompleteNightMealView
    {

        /// <summary>
        /// Holds the grid created by BuildNightMealSummaryRepeater, which is the only place it is
        /// assigned; it wraps the outer repeater and is appended to CommandNightMealStack.
        /// </summary>
        private Grid CompleteNightMealGrid;

        public CompleteNightMealView()
        {
            // Creates the XAML-declared elements; backButton, secondBurgerButton,
            // CommandNightMealStack and relativeLayoutField are used just below and must exist
            // first.
            InitializeComponent();
			
            // The system back arrow is hidden so navigation goes through backButton or
            // OnBackButtonPressed, both of which route to BackBtnClick.
            NavigationPage.SetHasBackButton(this, false);
            // A dynamic resource rather than a fixed value, so the page background follows any
            // later change to the "BackGroundImage" resource.
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            // The handler is async so BackBtnClick is awaited inside the event rather than
            // discarded.
            backButton.Clicked += async (s, e) =>
            {
                await this.Get<DinnerOrderViewModel>().BackBtnClick();
            };

            secondBurgerButton.Clicked += (s, e) =>
            {
                // The home view model is resolved from the service container at click time rather
                // than held by this page, and its SecondBurgerVM is handed to the interaction
                // service.
                IHomeViewModel vm = Framework.Services.Container().Resolve<IHomeViewModel>();
                
                Framework.Services.InteractionService().ViewSecondBurger(vm.SecondBurgerVM);
            };

            if (CommandNightMealStack.Children.Count > 1)
            {
                CommandNightMealStack.Children.Remove(CompleteNightMealGrid);
            }
            
			// The 30-unit left padding shifts the cart image right inside its frame; the frame
			// itself sits at the layout's origin.
			Frame cartFrame = new Frame() { BackgroundColor = Color.Transparent, Padding = new Thickness(30, 0, 0, 0) };


            //Image of the Cart
            Image CartImage = new Image() { VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand };
            // Only the style resource decides which picture the cart shows; no Source is set in
            // code.
            CartImage.SetDynamicResource(StyleProperty, "CartImageStyle");
            // The frame and the badge grid below are placed separately in relativeLayoutField so
            // the badge can overlap the cart.
            cartFrame.Content = CartImage;

			//Notification Orders
			Grid topRightGrid = new Grid
			{
				VerticalOptions   = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions =
				{
					new RowDefinition {Height = GridLength.Auto},
				}
			};

			//Image Order Notification Style
			Image imgOrderNotif = new Image() {
				HeightRequest = Device.OnPlatform(33, 31, 33),
				WidthRequest = Device.OnPlatform(33, 31, 33)
			};

			// The badge picture comes from the style resource; the platform-specific 33/31/33 size
			// follows Device.OnPlatform's iOS, Android, WinPhone argument order.
			imgOrderNotif.SetDynamicResource(StyleProperty, "NewNotificationImageStyle");

			// The image and the count label are both put in cell (0,0), so the label, added later,
			// is drawn on top of the badge picture.
			topRightGrid.Children.Add(imgOrderNotif, 0, 0);

			//Order Notification Style
			Label labelOrder = new Label
			{
				FontAttributes    = FontAttributes.Bold,
                FontSize          = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions   = LayoutOptions.CenterAndExpand
			};

			// Despite its name, this resource is applied as the whole Style of the label, not only
			// as a colour.
			labelOrder.SetDynamicResource(StyleProperty, "OrderNotificationLabelTextColor");
			// The dynamic resource replaces the Micro font size set above as soon as "Style32"
			// resolves.
			labelOrder.SetDynamicResource(Label.FontSizeProperty, "Style32");

			// Shows NumberOfOrderedItems from the page's binding context as the badge count.
			labelOrder.SetBinding(Label.TextProperty, "NumberOfOrderedItems");

			topRightGrid.Children.Add(labelOrder, 0, 0);

			// Cart at (0,0) and badge at (10,10) with no width or height constraints, so each
			// takes its own size and the badge overlaps the cart's top-left area offset by 10
			// units each way.
			relativeLayoutField.Children.Add(cartFrame, Constraint.Constant(0), Constraint.Constant(0), null, null);
			relativeLayoutField.Children.Add(topRightGrid, Constraint.Constant(10), Constraint.Constant(10), null, null);

			// Runs last in the constructor, after the header and cart badge are placed, and
			// appends the order summary to CommandNightMealStack.
			BuildNightMealSummaryRepeater();

        }

        /// <summary>
        /// Each call creates a new grid with a two-level repeater and appends it to
        /// CommandNightMealStack; it does not remove a grid added by an earlier call, and it
        /// reassigns CompleteNightMealGrid to the newest one.
        /// </summary>
        public void BuildNightMealSummaryRepeater()
        {
            // One auto-height row is declared, while the repeater below is placed at row 1.
            CompleteNightMealGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = 0,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                }
            };

            // Outer repeater: one item per recipe component, with 20 units between components.
            var SummaryMealRepeater = new RepeaterView
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = 20,
                
                // How we want to display the label - begin
                ItemTemplate = new DataTemplate(() =>
                {
                    Label CategorysLabel = new Label()
                    {
                        TextColor = Color.White,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start
                    };

                    // Font size comes from the "Style34" resource, so it tracks theme changes;
                    // colour and alignment are fixed here.
                    CategorysLabel.SetDynamicResource(Label.FontSizeProperty, "Style34");

                    // The item's binding context is one element of ListComposantesRecettes;
                    // ComposanteRecetteNom gives the section title.
                    CategorysLabel.SetBinding(Label.TextProperty, "ComposanteRecetteNom");

                    // Inner repeater with no spacing, so recipe rows touch and are separated only
                    // by the 1-unit grey line that each row draws at its bottom.
                    var recipeRepeater_ItemTemplate = new RepeaterView
                    {

                        BackgroundColor = Color.White,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        ItemSpacing = 0,

                        // What we want to display within each recette - begin
                        ItemTemplate = new DataTemplate(RecettesRepeater_ItemTemplate)
                        // What we want to display within each recette - end
                    };

                    // Bound relative to the component item, so each section lists its own Recettes
                    // collection; every element then becomes the binding context of one
                    // RecettesRepeater_ItemTemplate row.
                    recipeRepeater_ItemTemplate.SetBinding(RepeaterView.ItemsSourceProperty, "Recettes");

                   

                    

                    // The 20-unit left padding indents the component name inside the
                    // grouped-header style applied next.
                    StackLayout CategorysLabelStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Children = { CategorysLabel },
                        Padding = new Thickness(20, 0, 0, 0),
                    };

                    CategorysLabelStack.SetDynamicResource(StyleProperty, "ThemedListViewGroupedHeaderStyle");

                    StackLayout ComponentsStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Children = { CategorysLabelStack },
                    };

                    // The header is wrapped twice, so the grouped-header style and the
                    // swipe-option style sit on separate layers.
                    ComponentsStack.SetDynamicResource(StyleProperty, "NewMenuViewSwipeOptionStyle");

                    StackLayout RecipeRepeaterStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                        Children = { recipeRepeater_ItemTemplate },
                        Padding = new Thickness(0, 0, 0, 0),
                        BackgroundColor = Color.White,
                    };

                    // Spacing 0 keeps the header directly on top of its recipe block.
                    StackLayout MealStackLayout = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Spacing = 0,
                        Children =
                        {
                            ComponentsStack,
                            RecipeRepeaterStack,
                        }
                    };

                    return MealStackLayout;
                })
                // How we want to display the label - end
            };

            // The outer list comes from ListComposantesRecettes on the page's binding context;
            // until a context is set the repeater shows nothing.
            SummaryMealRepeater.SetBinding(RepeaterView.ItemsSourceProperty, "ListComposantesRecettes");

            // Row 1 below the auto row 0, column 0.
            CompleteNightMealGrid.Children.Add(SummaryMealRepeater, 0, 1);
            // Appending means any children already in CommandNightMealStack stay above the
            // summary.
            CommandNightMealStack.Children.Add(CompleteNightMealGrid);
        }

        /// <summary>
        /// Builds one recipe row as a 7-row by 5-column grid. Column 0 holds the picture across all
        /// rows; columns 1 and 4 are 8-unit gaps; column 2 holds the name on row 0 and the
        /// indicators on row 4; column 3 holds the price on row 0 and the quantity controls on row
        /// 4; row 6 is a 1-unit grey separator.
        /// </summary>
        private object RecettesRepeater_ItemTemplate()
        {
            var recipeGrid = new Grid
            {

                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                ColumnSpacing = 0,
                Padding = 0,
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = Device.OnPlatform(0, 4, 0)},
                    new RowDefinition {Height = new GridLength(0.1, GridUnitType.Star)},
                    new RowDefinition {Height = Device.OnPlatform(0, 0, 0) },
					new RowDefinition {Height = Device.OnPlatform(new GridLength(0.85, GridUnitType.Star),
                        new GridLength(0.65, GridUnitType.Star), new GridLength(1, GridUnitType.Star))},
                    new RowDefinition { Height = Device.OnPlatform(14, 15, 15) },
                    new RowDefinition {Height = 1},
                },
                ColumnDefinitions = 
                {
                    new ColumnDefinition {Width = new GridLength(2.5, GridUnitType.Star)},
                    new ColumnDefinition {Width = 8},
                    new ColumnDefinition {Width = Device.OS.Equals(TargetPlatform.Android) ? new GridLength(4.8, GridUnitType.Star) : new GridLength(4.5, GridUnitType.Star)},
                    new ColumnDefinition {Width = Device.OS.Equals(TargetPlatform.Android) ? new GridLength(1.2, GridUnitType.Star) : new GridLength(1.5, GridUnitType.Star)},
                    new ColumnDefinition {Width = 8},
                }
            };

            // Fixes the row height per platform: 113 on Android, 115 on iOS, 135 on Windows; any
            // other platform keeps the default height request.
            switch (Device.OS)
            {
                case TargetPlatform.Android:
                    recipeGrid.HeightRequest = 113;
                    break;
                case TargetPlatform.iOS:
                    recipeGrid.HeightRequest = 115;
                    break;
                case TargetPlatform.Windows:
                    recipeGrid.HeightRequest = 135;
                    break;
                default:
                    break;
            }

            Image imageRecette = new Image();

            // The style is applied first; the bound Source on the next line then supplies the
            // picture.
            imageRecette.SetDynamicResource(StyleProperty, "CONST_DEFAULT_DEV_IMAGE_STYLE");

            // RecetteImageFormatted goes through ImageNameConverter, with the embedded
            // default-recipe resource path as converter parameter.
            imageRecette.SetBinding(Image.SourceProperty, new Binding(path: "RecetteImageFormatted", converter: new ImageNameConverter(), converterParameter: "SolvoVio.Common.Views.Images.DefaultRecipe.png"));

            var frame1Grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                },

                Padding = 0,
            };

            // The image is wrapped in a one-cell grid so the tap recognizer below can be attached
            // to a Grid, which the tap handler casts its sender to.
            frame1Grid.Children.Add(imageRecette, 0, 0);
            
            recipeGrid.Children.Add(frame1Grid, 0, 0); //Order column/row
            // Spanning all 7 rows keeps the picture the full height of the recipe row, beside both
            // the name and the quantity rows.
            Grid.SetRowSpan(frame1Grid, 7);

            //Recipe image - add a gesture recognizer to open the pop up
            var labelNameTapGestureRecognizer = new TapGestureRecognizer();
            // The recipe id travels as CommandParameter, bound to IdForRepasSoir of the recipe
            // item, because the Tapped handler gets no item.
            labelNameTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(path: "IdForRepasSoir"));
            labelNameTapGestureRecognizer.Tapped += (sender, e) =>
            {
                // The handler reads the id back from the sender's first gesture recognizer, so
                // this recognizer must stay at index 0 of frame1Grid.GestureRecognizers; the
                // string cast fails if IdForRepasSoir is not a string.
                var fromLabel = (Grid)sender;
                string idRecette = (string)((TapGestureRecognizer)fromLabel.GestureRecognizers[0]).CommandParameter;
                // Same action as tapping the recipe name: GetInfoRecetteClick receives the recipe
                // id.
                this.Get<DinnerOrderViewModel>().GetInfoRecetteClick(idRecette);
            };

            frame1Grid.GestureRecognizers.Add(labelNameTapGestureRecognizer);

            // The width request is 160 on iOS and Android and 205 on WinPhone, constraining how
            // much of the name fits in its two-line label.
            var LabelDisplayNomCommercial = new CustomTwoLinesLabel()
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                WidthRequest = Device.OnPlatform(160, 160, 205),
            };

            LabelDisplayNomCommercial.SetDynamicResource(CustomTwoLinesLabel.FontSizeProperty, "Style30");
            LabelDisplayNomCommercial.SetBinding(Label.TextProperty, "LibelleCommercial");

            //Recipe name - add a gesture recognizer to open the pop up
            var labelQtyTapGestureRecognizer = new TapGestureRecognizer();
            // Tapping the name has the same effect as tapping the picture; the id is again carried
            // in CommandParameter from IdForRepasSoir.
            labelQtyTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(path: "IdForRepasSoir"));
            labelQtyTapGestureRecognizer.Tapped += (sender, e) =>
            {
                // Here the sender is cast to Label, which matches because the recognizer is
                // attached to LabelDisplayNomCommercial, a CustomTwoLinesLabel.
                var fromLabel = (Label)sender;
                string idRecette = (string)((TapGestureRecognizer)fromLabel.GestureRecognizers[0]).CommandParameter;
                this.Get<DinnerOrderViewModel>().GetInfoRecetteClick(idRecette);
            };

            LabelDisplayNomCommercial.GestureRecognizers.Add(labelQtyTapGestureRecognizer);

            var nameStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Spacing = Device.OnPlatform(2, 0, 2),
                Padding = Device.OnPlatform(new Thickness(7, 15, 0, 0), new Thickness(7, 12, 0, 0), new Thickness(7, 12, 0, 0)),
                Children = { LabelDisplayNomCommercial }
            };

            // Column 2, row 0: next to the 8-unit gap after the picture.
            recipeGrid.Children.Add(nameStack, 2, 0);

            Label prixUnitaire = new Label
            {
                TextColor = Color.Gray,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.End,
                Text = "1,05€",
			};

            prixUnitaire.SetDynamicResource(Label.FontSizeProperty, "Style30");
            // The shown text is RecettePrixTTCFormat from the recipe item, right-aligned so it
            // lines up with the quantity control below in column 3.
            prixUnitaire.SetBinding(Label.TextProperty, "RecettePrixTTCFormat");

            StackLayout prixUnitaireStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { prixUnitaire },
                Orientation = StackOrientation.Horizontal,
                Padding = Device.OnPlatform(new Thickness(0, 15, 0, 0), new Thickness(0, 12, 0, 0), new Thickness(0, 12, 0, 0))
            };

            recipeGrid.Children.Add(prixUnitaireStackLayout, 3, 0);

            var img = new Image
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = Device.OnPlatform(28, 25.5, 28),
                HeightRequest = Device.OnPlatform(28, 25.5, 28)
            };

            img.SetDynamicResource(StyleProperty, "CONST_JAUGE_IMAGE_STYLE");

            // The gauge picture comes from jaugeURL converted by ImageNameConverter; this binding
            // uses no converter parameter.
            img.SetBinding(Image.SourceProperty, "jaugeURL", converter: new ImageNameConverter());

            StackLayout allergenesStackLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = Device.OnPlatform(
                    new Thickness(0, 0, 0, 3),
                    new Thickness(3, 2, 0, 0),
                    new Thickness(0, 0, 0, 1)),
                Children = { img },
                WidthRequest = Device.OnPlatform(28, 25.5, 28),
                IsVisible = true
            };

            // Despite its name, this red number shows RecetteQuantiteMaximumCommandable, not an
            // allergen value.
            var LabelValeurAllergie = new Label
            {
                TextColor = Color.Red,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Text = "10",
                IsVisible = true
            };

            LabelValeurAllergie.SetDynamicResource(Label.FontSizeProperty, "Style33");
            LabelValeurAllergie.SetBinding(Label.TextProperty, "RecetteQuantiteMaximumCommandable");
            // The label and its wrapping stack both bind IsVisible to IsVisibleIconDisponibility,
            // so the number and its slot in the row appear and disappear together.
            LabelValeurAllergie.SetBinding(Label.IsVisibleProperty, "IsVisibleIconDisponibility");

            StackLayout topNotifStack = new StackLayout
            {
                Children = { LabelValeurAllergie },
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Orientation = StackOrientation.Horizontal,
                Padding = Device.OnPlatform(new Thickness(0, 3, 0, 0), new Thickness(3, 2, 0, 0), new Thickness(4, 6, 7, -2)),
                WidthRequest = Device.OnPlatform(25, 26, 23),
                IsVisible = true
            };

            // Label.IsVisibleProperty is the VisualElement property inherited by Label, so the
            // binding works on a StackLayout as well.
            topNotifStack.SetBinding(Label.IsVisibleProperty, "IsVisibleIconDisponibility");

            Image exclamationImage = new Image
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = Device.OnPlatform(24, 23, 28),
                HeightRequest = Device.OnPlatform(24, 23, 28)
            };

            // No Source binding: the style alone sets the warning picture, and only the wrapping
            // stack's visibility changes.
            exclamationImage.SetDynamicResource(StyleProperty, "CONST_EXCLAMATION_IMAGE_STYLE");

            StackLayout bottomNotifStack = new StackLayout()
            {
                Children = { exclamationImage },
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Padding = Device.OnPlatform(
                    new Thickness(0, 0, 0, 2),
                    new Thickness(0, 3, 0, 0),
                    new Thickness(0, 2, 0, 0)),
                WidthRequest = Device.OnPlatform(24, 23, 28),
                HeightRequest = Device.OnPlatform(24, 23, 28)
            };

            // The exclamation mark is shown only when AllergenesIsUserToWarn is true for this
            // recipe.
            bottomNotifStack.SetBinding(Label.IsVisibleProperty, "AllergenesIsUserToWarn");

            // Lays out gauge, maximum-quantity number and allergen warning left to right with no
            // spacing, anchored to the bottom of its cell.
            StackLayout notifStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0,
                Padding = new Thickness(0, 0, 0, 0),
                Children = { allergenesStackLayout, topNotifStack, bottomNotifStack },
                Orientation = StackOrientation.Horizontal
            };

            // The second row is 0-star and gets no height, and the columns split 7.5 to 3.5, so
            // the indicators use about 68 percent of the name column's width.
            Grid labelsComponentsGridInfo = new Grid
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

            labelsComponentsGridInfo.Children.Add(notifStackLayout, 0, 0);   //ORDER

            // Column 2, row 4: the flexible row under the name, beside the quantity controls in
            // column 3.
            recipeGrid.Children.Add(labelsComponentsGridInfo, 2, 4);      //Order column/row

            Grid gridLabelQty = new Grid
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.End,

                RowDefinitions =
                {
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                },

                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
                }
            };

            // Hidden until a quantity above zero is picked; it then shows the count badge in place
            // of the plus image.
            Grid gridNotif = new Grid
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsVisible = false,

                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto}
                }
            };

            Image imgNotif = new Image
            {
                WidthRequest = Device.OnPlatform(32, 30, 41),
                HeightRequest = Device.OnPlatform(32, 30, 41),
            };
            imgNotif.SetDynamicResource(StyleProperty, "NotificationImageStyle");
            gridNotif.Children.Add(imgNotif, 0, 0);

            Label labelOrder = new Label
            {
                TextColor = Color.White,
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            labelOrder.SetDynamicResource(StyleProperty, "OrderNotificationLabelTextColor");
            labelOrder.SetDynamicResource(Label.FontSizeProperty, "Style31");

            // The badge text starts as ArticleQuantite from the recipe item; the picker handler
            // below also writes the chosen quantity here directly.
            labelOrder.SetBinding(Label.TextProperty, "ArticleQuantite");

            gridNotif.Children.Add(labelOrder, 0, 0);

            gridLabelQty.Children.Add(gridNotif, 0, 0);

            var plusImage = new Image()
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.End,
                Aspect = Aspect.AspectFit,
                WidthRequest = Device.OnPlatform(32, 30, 41),
                HeightRequest = Device.OnPlatform(32, 30, 41)
            };

            plusImage.SetDynamicResource(StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");

            // The plus image starts from IsPlusVisible; the picker handler then switches it
            // directly, opposite to the badge.
            plusImage.SetBinding(Image.IsVisibleProperty, "IsPlusVisible");

            // The plus image, the badge grid and the picker share cell (3,4); the picker, added
            // last, is drawn on top, and its transparent background leaves the plus image or badge
            // visible beneath.
            recipeGrid.Children.Add(plusImage, 3, 4);

            recipeGrid.Children.Add(gridLabelQty, 3, 4);

            var plusImagePicker = new AdvancedPicker()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Transparent,
                ItemTemplate = new DataTemplate(PickerQuantity_ItemTemplate),
                SelectionText = SolvoVio.Common.Views.Properties.Resources.PICKER_SELECT_QTE,
            };

            // The choices come from ListRecetteQuantiteMax; each entry is shown through
            // PickerQuantity_ItemTemplate.
            plusImagePicker.SetBinding(AdvancedPicker.ItemsSourceProperty, "ListRecetteQuantiteMax");
            // Two extra parameters travel with the picker: the recipe id in CommandParameter and
            // the stored quantity in CommandParameter2.
            plusImagePicker.SetBinding(AdvancedPicker.CommandParameterProperty, "IdForRepasSoir");
            plusImagePicker.SetBinding(AdvancedPicker.CommandParameter2Property, "ArticleQuantite");
            // When Orderable is false the picker is disabled, so the quantity for that recipe
            // cannot be changed from here.
            plusImagePicker.SetBinding(IsEnabledProperty, "Orderable");

            plusImagePicker.SelectedItemChanged += delegate
            {
                string idRecette = plusImagePicker.CommandParameter.ToString();

                // Expects the selected item to be a Quantite; its Value is the quantity sent to
                // the view model.
                int quantiteChoisi = (plusImagePicker.SelectedItem as Quantite).Value;

                // Zero clears the order line: the view model is told the quantity is 0, the badge
                // is hidden and the plus image returns. Any value above zero is sent the same way
                // but shows the badge instead; for example, choosing 2 sends (id, 2), shows "2" on
                // the badge and hides the plus image. A negative value does nothing.
                if (quantiteChoisi == 0)
                {
                    this.Get<DinnerOrderViewModel>().RecetteOrderByIdClickForSecondPage(idRecette, quantiteChoisi);

                    gridNotif.IsVisible = false;

                    labelOrder.Text = quantiteChoisi.ToString();

                    plusImage.IsVisible = true;
                }
                else if (quantiteChoisi > 0)
                {
                    this.Get<DinnerOrderViewModel>().RecetteOrderByIdClickForSecondPage(idRecette, quantiteChoisi);

                    gridNotif.IsVisible = true;

                    labelOrder.Text = quantiteChoisi.ToString();

                    plusImage.IsVisible = false;
                }
            };

            
            // When the bound ArticleQuantite changes, it is used directly as the picker index, so
            // the picker shows the right entry only if the item at index n has Value n; for
            // example, ArticleQuantite 3 selects index 3.
            plusImagePicker.CommandProperty2Changed += delegate
            {
                int index = plusImagePicker.CommandParameter2;
                plusImagePicker.SelectedIndex = index;
            };

            
            // Placed last in cell (3,4) so that it covers the plus image and badge grid added
            // before it.
            recipeGrid.Children.Add(plusImagePicker, 3, 4);

            StackLayout lineStackLayout = new StackLayout()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.Gray
            };

            // Row 6 is 1 unit high, so this grey stack draws a 1-unit line; the span of 5
            // stretches it across every column, image included.
            recipeGrid.Children.Add(lineStackLayout, 0, 6);
            Grid.SetColumnSpan(lineStackLayout, 5);

            return recipeGrid;
        }

        /// <summary>
        /// Does the same as the image tap lambda: reads the recipe id from the first gesture
        /// recognizer of the sender Grid and calls GetInfoRecetteClick.
        /// </summary>
        void imageGridOnTapped(object sender, EventArgs e)
        {
            var fromLabel = (Grid)sender;
            string idRecette = (string)((TapGestureRecognizer)fromLabel.GestureRecognizers[0]).CommandParameter;
            this.Get<DinnerOrderViewModel>().GetInfoRecetteClick(idRecette);
        }

        /// <summary>
        /// Label counterpart of imageGridOnTapped, with the sender cast to Label instead of Grid.
        /// </summary>
        void LabelDisplayNomCommercialOnTapped(object sender, EventArgs e)
        {
            var fromLabel = (Label)sender;
            string idRecette = (string)((TapGestureRecognizer)fromLabel.GestureRecognizers[0]).CommandParameter;
            this.Get<DinnerOrderViewModel>().GetInfoRecetteClick(idRecette);
        }

        /// <summary>
        /// Static because the picker row needs nothing from the page: each quantity is a label
        /// bound to the Quantite item's Value.
        /// </summary>
        private static object PickerQuantity_ItemTemplate()
        {
            
            Label quantitePaire = new Label { HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand,
            TextColor = Device.OnPlatform(Color.Black, Color.Black, Color.White), };

            quantitePaire.SetDynamicResource(Label.FontSizeProperty, "ADVANCEDPICKER_NUMBERS_FONTSIZE");

            quantitePaire.SetBinding(Label.TextProperty, "Value");

            return quantitePaire;
        }

        protected override bool OnBackButtonPressed()
        {
            // The result of BackBtnClick is not awaited here, since this override must return its
            // bool at once.
            this.Get<DinnerOrderViewModel>().BackBtnClick();

            // Returning true marks the hardware back press as handled, so Xamarin.Forms does not
            // pop the page itself; BackBtnClick decides what happens.
            return true;
        }
    }
}
