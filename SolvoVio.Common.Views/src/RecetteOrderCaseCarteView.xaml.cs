/*
 * Builds a Xamarin.Forms ordering page in code. The page has a cart badge, a two-column menu of
 * recipe components, and a list of recipes. Each recipe row shows an image, names, price, stock
 * gauge, warning icons and a quantity picker. Bindings read from the page's BindingContext, while
 * taps and picker choices resolve a RecetteOrderViewModel through Get and pass it a recipe or
 * component id. Two Watch callbacks keep the UI in step with the view model: one hides the cart
 * when no items are ordered, and the other rebuilds the recipe repeater whenever
 * ListRecettesCaseCarteCount changes. The constructor must run InitializeComponent before it
 * touches any XAML-named element.
 */
using System;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ImageCircle.Forms.Plugin.Abstractions;
using SolvoVio.Common.Models;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace SolvoVio.Common.Views
{
	public partial class RecetteOrderCaseCarteView : ContentPage, IRecetteOrderCaseCarteView
	{
		StackLayout CommandOptionStackContent;
		/// <summary>
		/// Points to the recipe repeater that sits in CombinedRepeaterGrid at the moment. The count
		/// watcher removes the control this field holds and BuildFormuleRepeater then reassigns it.
		/// The field must therefore always point to the instance that is actually in the grid, or
		/// removal would miss it.
		/// </summary>
		RepeaterView RecetteOrderMealListItems;

        List<string> listePourTest = new List<string>();

		public RecetteOrderCaseCarteView()
		{
            // Creates the XAML-named elements that later lines use: backButton,
            // secondBurgerButton, relativeLayoutField and CombinedRepeaterGrid. Any use of them
            // placed above this call would find null fields.
            InitializeComponent();
            listePourTest.Add("1");
            listePourTest.Add("1");
            listePourTest.Add("1");            

            // A dynamic resource lookup means the page picks up any later replacement of the
            // "BackGroundImage" resource entry, not just the value present at construction.
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += (s, e) =>
            {
                // Asks the interaction service to close this page, identified by its runtime class
                // name rather than by the instance.
                Framework.Services.InteractionService().Close(GetType().Name, false);
            };

            // Opens the second burger view; OnDisappearing later unregisters it for this page.
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;

            BackgroundColor = Color.Transparent;

            var cartIcon = new Image
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            cartIcon.SetDynamicResource(VisualElement.StyleProperty, "CartImageStyle");

			// Wraps the cart icon so the 30-unit left padding shifts it right inside the relative
			// layout.
			var cartImage = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(30, 0, 0, 0),
                Content = cartIcon,
            };

            // Device.OnPlatform takes iOS, Android and Windows Phone values in that order, so the
            // badge is 33 units on iOS and Windows Phone and 31 on Android.
            var notificationImage = new Image()
            {
                HeightRequest = Device.OnPlatform<int>(33, 31, 33),
                WidthRequest = Device.OnPlatform<int>(33, 31, 33)
            };
            notificationImage.SetDynamicResource(VisualElement.StyleProperty, "NewNotificationImageStyle");
            // The badge image and the count label share row 0, column 0. The label is added after
            // the image, so it is drawn over it and the number sits on the badge.
            Grid.SetRow(notificationImage, 0);
            Grid.SetColumn(notificationImage, 0);

            var numberOfOrderedItemsLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            numberOfOrderedItemsLabel.SetDynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor");
            numberOfOrderedItemsLabel.SetDynamicResource(Label.FontSizeProperty, "Style32");
            // Binds by path against the page's BindingContext, so the label shows
            // NumberOfOrderedItems without any handler code.
            numberOfOrderedItemsLabel.SetBinding(Label.TextProperty, "NumberOfOrderedItems");
            Grid.SetRow(numberOfOrderedItemsLabel, 0);
            Grid.SetColumn(numberOfOrderedItemsLabel, 0);

			var notificationGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = {
                    new RowDefinition(){ Height = GridLength.Auto },
                },
                Children = {
                    notificationImage,
                    numberOfOrderedItemsLabel,
                },
            };

            // The badge grid is offset 10 right and 10 lower than the cart frame, so it overlaps
            // the cart icon's corner.
            relativeLayoutField.Children.Add(cartImage, Constraint.Constant(0), Constraint.Constant(10));
            relativeLayoutField.Children.Add(notificationGrid, Constraint.Constant(10), Constraint.Constant(20));

            // Runs whenever NumberOfOrderedItems changes. At 0 the whole relative layout, cart and
            // badge together, is hidden; at 3 it is shown and the badge label reads 3 through its
            // binding.
            this.Watch<RecetteOrderViewModel>(vm => {
                if (vm.NumberOfOrderedItems == 0)
                    relativeLayoutField.IsVisible = false;
                else
                    relativeLayoutField.IsVisible = true;
            }, nameof(RecetteOrderViewModel.NumberOfOrderedItems));

            this.Watch<RecetteOrderViewModel>(vm =>
            {
                // The type menu built in the constructor is one child of CombinedRepeaterGrid, so
                // a count above one is taken to mean the recipe repeater is attached as well. A
                // count change then removes that repeater and builds a new one.
                if (CombinedRepeaterGrid.Children.Count > 1)
                    CombinedRepeaterGrid.Children.Remove(RecetteOrderMealListItems);
                // Creates a fresh repeater with its own ItemsSource binding and stores it in
                // RecetteOrderMealListItems, so the next count change removes this new instance.
                BuildFormuleRepeater();
            }, nameof(RecetteOrderViewModel.ListRecettesCaseCarteCount));

            // Adds the component menu to row 1. In this class the recipe repeater is added only
            // from the count watcher above, never directly by the constructor.
            BuildTypeMenu();

        }

		/// <summary>
		/// Each call appends a new repeater to CombinedRepeaterGrid without removing the previous
		/// one. A caller must remove the old RecetteOrderMealListItems first, as the count watcher
		/// does. The item template builds one grid per recipe, and the event handlers inside it
		/// capture controls of that same row.
		/// </summary>
		public void BuildFormuleRepeater()
		{
			RecetteOrderMealListItems = new RepeaterView
			{
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ItemSpacing = 0,
				ItemTemplate = new DataTemplate(() =>
				{
					// Defines 7 rows × 5 columns. Column 0 (2.5*) holds the image, columns 1 and 4
					// are 8-unit gutters, column 2 holds names and the stock area, and column 3
					// holds price and quantity controls. Column 2 gets 4.8* on Android against
					// 4.5* elsewhere, and column 3 gets 1.2* against 1.5*. Row 0 (auto) holds the
					// commercial name and price, row 2 (0.7*) the technical name, row 4 the stock
					// and quantity controls, and row 6 (1 unit) the separator line.
					var combinedPageGrid = new Grid
					{
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						RowSpacing = 0,
						ColumnSpacing = 0,
						Padding = 0,
						RowDefinitions = {
							new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = Device.OnPlatform<int>(6, 4, 3) },
                            new RowDefinition { Height = new GridLength(0.7, GridUnitType.Star) },
                            new RowDefinition { Height = Device.OnPlatform<int>(3, 0, 0) },
                            new RowDefinition { Height = Device.OnPlatform<GridLength>(new GridLength(0.85, GridUnitType.Star), new GridLength(0.65, GridUnitType.Star), new GridLength( 1 , GridUnitType.Star))},
                            new RowDefinition { Height = 9 },
                            new RowDefinition { Height = 1 },
                        },
						ColumnDefinitions =
						{
							new ColumnDefinition { Width = new GridLength(2.5, GridUnitType.Star) },
							new ColumnDefinition { Width = 8 },
                            new ColumnDefinition { Width = Device.OS.Equals(TargetPlatform.Android) ? new GridLength(4.8, GridUnitType.Star) : new GridLength(4.5, GridUnitType.Star) },
                            new ColumnDefinition { Width = Device.OS.Equals(TargetPlatform.Android) ? new GridLength(1.2, GridUnitType.Star) : new GridLength(1.5, GridUnitType.Star) },
							new ColumnDefinition { Width = 8 }
						}
					};

                    // Gives each row a fixed height per platform, so the star rows split a known
                    // total. For example, on Android 113 units minus the auto row and the fixed
                    // rows is shared between rows 2 and 4 in a 0.7 : 0.65 ratio. Other platforms
                    // keep the height from layout.
                    switch ((Device.OS))
                    {
                        case TargetPlatform.Android:
                            {
                                combinedPageGrid.HeightRequest = 113;                           
                                break;
                            }
                        case TargetPlatform.Windows:
                            {
                                combinedPageGrid.HeightRequest = 135;
                                break;
                            }
                        case TargetPlatform.iOS:
                            {
                                combinedPageGrid.HeightRequest = 115;
                                break;
                            }
                        default:
                            break;
                    }

                    var recetteImage = new Image();
                    recetteImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_DEFAULT_DEV_IMAGE_STYLE");
                    // The fourth Binding argument is the converter parameter, so the embedded
                    // default recipe image name is handed to ImageNameConverter along with
                    // RecetteImageFormatted.
                    recetteImage.SetBinding(Image.SourceProperty, new Binding("RecetteImageFormatted", BindingMode.Default, new ImageNameConverter(), "SolvoVio.Common.Views.Images.DefaultRecipe.png"));

                    var recetteImageGrid = new Grid
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        RowDefinitions = {
							new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
						},
						ColumnDefinitions = {
							new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
						}
                    };
                    recetteImageGrid.Children.Add(recetteImage, 0, 0);
                    combinedPageGrid.Children.Add(recetteImageGrid, 0, 0);
                    // Spanning all 7 rows lets the image fill the full height of column 0, beside
                    // the text rows.
                    Grid.SetRowSpan(recetteImageGrid, 7);

                    var recetteLabelTapGestureRecognizer = new TapGestureRecognizer();
                    // The handler reads RecetteId back from the sender's first gesture recognizer,
                    // not from the event args. It therefore relies on this being the first
                    // recognizer attached to recetteImageGrid.
                    recetteLabelTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("RecetteId"));
                    recetteLabelTapGestureRecognizer.Tapped += OnTapGestureRecognizerCaseCarteTapped;
                    recetteImageGrid.GestureRecognizers.Add(recetteLabelTapGestureRecognizer);

                    // Shows LibelleCommercial at the top of column 2. Its width request is 160 on
                    // iOS and Android and 205 on Windows Phone.
                    var recetteLibelleCommercial2 = new CustomTwoLinesLabel
                    {
                        TextColor = Color.Black,
                        VerticalOptions = LayoutOptions.StartAndExpand,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalTextAlignment = TextAlignment.Start,
                        HorizontalTextAlignment = TextAlignment.Start,
                        WidthRequest = Device.OnPlatform<int>(160, 160, 205)
                    };
                    recetteLibelleCommercial2.SetDynamicResource(Label.FontSizeProperty, "Style30");
                    recetteLibelleCommercial2.SetBinding(Label.TextProperty, "LibelleCommercial");
                    // Carries RecetteId as CommandParameter; the commercial-name handler reads it
                    // from GestureRecognizers[0] of the tapped element.
                    var recetteLibelleCommercial2TapGestureRecognizer = new TapGestureRecognizer();
                    recetteLibelleCommercial2TapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("RecetteId"));
                    recetteLibelleCommercial2TapGestureRecognizer.Tapped += OnTapGestureRecognizerCaseCarteTappedRecetteLibelleCommercial;
                    recetteLibelleCommercial2.GestureRecognizers.Add(recetteLibelleCommercial2TapGestureRecognizer);

                        var recetteLibelleCommercialStack3 = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Vertical,
                        Spacing = Device.OnPlatform<int>(2, 0, 2),
                        Padding = Device.OnPlatform<Thickness>(new Thickness(7, 4, 0, 0), new Thickness(7, 2, 0, 0), new Thickness(7, 2, 0, 0)),
                        Children =
                        {
                            recetteLibelleCommercial2,
                        }
                    };
                    ;

					// Row 0, column 2: the commercial name sits level with the price in column 3.
					combinedPageGrid.Children.Add(recetteLibelleCommercialStack3, 2, 0);

					var recettePrixTTC = new Label
					{
						TextColor = Color.Gray,
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalTextAlignment = TextAlignment.Start,
						HorizontalTextAlignment = TextAlignment.End,
                        Text = "1,05€"
					};
                    recettePrixTTC.SetDynamicResource(Label.FontSizeProperty, "Style30");
					// The literal Text set above is only an initial value; this binding replaces
					// it with RecettePrixTTCFormat once the row has a BindingContext.
					recettePrixTTC.SetBinding(Label.TextProperty, "RecettePrixTTCFormat");

                    var stackForTechnicalNameAndPrice = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(0, 2, 0, 0),
                        Children =
                        {
                            recettePrixTTC,
                        }
                    };
                    ;

					// Row 0, column 3. HorizontalTextAlignment End keeps the price against the
					// right gutter.
					combinedPageGrid.Children.Add(stackForTechnicalNameAndPrice, 3, 0);

					var recetteLibelleTechnique = new Label
					{
						TextColor = Color.Gray,
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Start,
                        HorizontalTextAlignment = TextAlignment.Start,
                        FontSize = Device.OnPlatform(15, 15, 17),
						LineBreakMode = LineBreakMode.TailTruncation,
					};
                    // The technical name is cut with an ellipsis at its end rather than wrapping,
                    // so row 2 keeps its star height.
                    recetteLibelleTechnique.SetBinding(Label.TextProperty, "LibelleTechnique");
                    var recetteLibelleTechniqueTapGestureRecognizer = new TapGestureRecognizer();
                    recetteLibelleTechniqueTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("RecetteId"));
                    recetteLibelleTechniqueTapGestureRecognizer.Tapped += OnTapGestureRecognizerCaseCarteTappedRecetteLibelleTechnique;
                    recetteLibelleTechnique.GestureRecognizers.Add(recetteLibelleCommercial2TapGestureRecognizer);

                    var recetteLibelleTechniqueStack3 = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Vertical,
                        Spacing = Device.OnPlatform<int>(0,0,0),
                        Padding = Device.OnPlatform<Thickness>(new Thickness(7, 0, 0, 0), new Thickness(7, 0, 0, 0), new Thickness(7, 0, 0, 0)),
                        Children =
                        {
                            recetteLibelleTechnique,
                        }
                    };
                    ;
					// Row 2, column 2, directly under the commercial name.
					combinedPageGrid.Children.Add(recetteLibelleTechniqueStack3, 2, 2);
					Grid.SetColumnSpan(recetteLibelleTechniqueStack3, 1);

                    var recetteJaugeIndicator = new Image
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        WidthRequest = Device.OnPlatform<double>(28, 25.5, 28),
                        HeightRequest = Device.OnPlatform<double>(28, 25.5, 28),
                    };
                    recetteJaugeIndicator.SetDynamicResource(VisualElement.StyleProperty, "CONST_JAUGE_IMAGE_STYLE");
                    // The gauge image source comes from the item's jaugeURL, resolved by
                    // ImageNameConverter.
                    recetteJaugeIndicator.SetBinding(Image.SourceProperty, "jaugeURL", converter: new ImageNameConverter());

					{
                        // Groups the stock widgets (gauge, available-units count, warning icon)
                        // that are laid out together in row 4, column 2.
                        var recetteIndicatorJaugeSatic = new StackLayout
						{
							HorizontalOptions = LayoutOptions.FillAndExpand,
							VerticalOptions = LayoutOptions.EndAndExpand,
							Padding = Device.OnPlatform(new Thickness(0, 0, 0, 0), new Thickness(3, 2, 0, 0), new Thickness(0, 0, 0, 1)),
							Children = {
                                recetteJaugeIndicator,
							},
                            WidthRequest = Device.OnPlatform<double>(28, 25.5, 28),
                            IsVisible = true
                        };
                        recetteIndicatorJaugeSatic.IsVisible = true;

                        var recetteLabelAvailableUnitsNumber = new Label
                        {
                            TextColor = Color.Red,
                            FontAttributes = FontAttributes.Bold,
                            VerticalOptions = LayoutOptions.EndAndExpand,
                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalTextAlignment = TextAlignment.Center,
                            IsVisible = true
                        };
                        recetteLabelAvailableUnitsNumber.SetDynamicResource(Label.FontSizeProperty, "Style33");
                        // Shows RecetteQuantiteMaximumCommandable in bold red. Both this label and
                        // its stack are hidden unless IsVisibleIconDisponibility is true.
                        recetteLabelAvailableUnitsNumber.SetBinding(Label.TextProperty, "RecetteQuantiteMaximumCommandable");
                        recetteLabelAvailableUnitsNumber.SetBinding(IsVisibleProperty, "IsVisibleIconDisponibility");
 
                        var recetteUnitAvailableIcone = new Image
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            WidthRequest = Device.OnPlatform<int>(24, 23, 28),
                            HeightRequest = Device.OnPlatform<int>(24, 23, 28)
                        };
                        // The exclamation icon's image comes from a style resource; whether it is
                        // visible is controlled by its parent stack.
                        recetteUnitAvailableIcone.SetDynamicResource(VisualElement.StyleProperty, "CONST_EXCLAMATION_IMAGE_STYLE");

						var recetteLabelAvailableUnitsStack = new StackLayout
						{
							HorizontalOptions = LayoutOptions.CenterAndExpand,
							VerticalOptions = LayoutOptions.FillAndExpand,
							Orientation = StackOrientation.Horizontal,
                            Padding = Device.OnPlatform(new Thickness(0, 6, 0, -2), new Thickness(3, 2, 0, 0), new Thickness(4, 6, 7, -2)),
                            WidthRequest = Device.OnPlatform<int>(25, 26, 23),
                            Children = {
                                recetteLabelAvailableUnitsNumber,
                            }
						};
                        recetteLabelAvailableUnitsStack.SetBinding(IsVisibleProperty, "IsVisibleIconDisponibility");

                        var recetteLabelAvailableUnitsIconStack = new StackLayout
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.EndAndExpand,
                            Padding = Device.OnPlatform(new Thickness(0, 2, 0, 0), new Thickness(0, 3, 0,0), new Thickness(0, 2, 0, 0)),
                            Children = {
                                recetteUnitAvailableIcone
                            },
                            WidthRequest = Device.OnPlatform<int>(24, 23, 28),
                            HeightRequest = Device.OnPlatform<int>(24, 23, 28),
                        };
                        // The warning icon shows only when the item's AllergenesIsUserToWarn is
                        // true, independent of the availability count.
                        recetteLabelAvailableUnitsIconStack.SetBinding(IsVisibleProperty, "AllergenesIsUserToWarn");

                        // Lays the gauge, the count and the warning icon left to right with no
                        // spacing, anchored to the bottom of the cell.
                        var recetteAvailableUnitsStack = new StackLayout
                        {
                            VerticalOptions = LayoutOptions.EndAndExpand,
                            HorizontalOptions = LayoutOptions.Start,
                            Spacing = 0,
                            Padding = new Thickness(0,0,0,0),
                            Orientation = StackOrientation.Horizontal,
                            Children = {
                                recetteIndicatorJaugeSatic,
                                recetteLabelAvailableUnitsStack,
                                recetteLabelAvailableUnitsIconStack
                            }
                        };

                        // The 0* second row receives no height, so the stack fills the whole cell
                        // height. Column 0 takes 7.5 of 11 star parts, about 68% of column 2's
                        // width.
                        var recetteLabelAvailableUnits = new Grid
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            RowSpacing = 0,
                            ColumnSpacing = 0,
                            Padding = 0,
                            RowDefinitions = {
                                new RowDefinition { Height = new GridLength(4, GridUnitType.Star) },
                                new RowDefinition { Height = new GridLength(0, GridUnitType.Star)},
                            },
                            ColumnDefinitions = {
                                new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) },
                                new ColumnDefinition { Width = new GridLength(3.5, GridUnitType.Star) },
                            }
                        };

                        recetteLabelAvailableUnits.Children.Add(recetteAvailableUnitsStack, 0, 0);
                        // Row 4, column 2: the stock indicators sit under the technical name and
                        // level with the quantity controls.
                        combinedPageGrid.Children.Add(recetteLabelAvailableUnits, 2, 4);
                    }

                    var gridNotifContainer = new Grid
                    {
                        VerticalOptions = LayoutOptions.EndAndExpand,
                        HorizontalOptions = LayoutOptions.End,
                        RowDefinitions = {
                            new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                        },
                        ColumnDefinitions = {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                        }
                    };

                    // Starts hidden. The picker handler shows it once a quantity above 0 is chosen
                    // and hides it again when 0 is chosen.
                    var gridNotif = new Grid
                    {
                        VerticalOptions = LayoutOptions.EndAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        IsVisible = false,
                        RowDefinitions = {
                            new RowDefinition { Height = GridLength.Auto },
                        }
                    };

                    var rip = new Image()
                    {
                        WidthRequest = Device.OnPlatform<int>(32, 30, 41),
                        HeightRequest = Device.OnPlatform<int>(32, 30, 41)
                    };
                    rip.SetDynamicResource(VisualElement.StyleProperty, "NotificationImageStyle");
                    Grid.SetRow(rip, 0);
                    Grid.SetColumn(rip, 0);

                    gridNotif.Children.Add(rip);

                    var labelOrder = new Label
                    {
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                    };
                    labelOrder.SetDynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor");
                    labelOrder.SetDynamicResource(Label.FontSizeProperty, "Style31");
                    // The badge number is bound to ArticleQuantite, and the picker handler also
                    // writes the chosen quantity into Text directly.
                    labelOrder.SetBinding(Label.TextProperty, "ArticleQuantite");

                    Grid.SetRow(labelOrder, 0);
                    Grid.SetColumn(labelOrder, 0);


                    gridNotif.Children.Add(labelOrder);
                    Grid.SetRow(gridNotif, 0);
                    Grid.SetColumn(gridNotif, 0);

                    gridNotifContainer.Children.Add(gridNotif);

                    var plusImage = new Image
                    {
                        VerticalOptions = LayoutOptions.End,
                        HorizontalOptions = LayoutOptions.End,
                        Aspect = Aspect.AspectFit,
                        WidthRequest = Device.OnPlatform<int>(32, 30, 41),
                        HeightRequest = Device.OnPlatform<int>(32, 30, 41),                        
                    };
                    plusImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");
                    // The add icon follows IsPlusVisible, and the picker handler also toggles it
                    // directly: it is visible after choosing 0 and hidden after a positive
                    // quantity.
                    plusImage.SetBinding(IsVisibleProperty, "IsPlusVisible");


                    var IsPlusVisibleContainer = new StackLayout
                    {
                        BackgroundColor = Color.Blue,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.EndAndExpand,
                        Padding = Device.OnPlatform<Thickness>(new Thickness(0,-5,0,0), new Thickness(0,-3,0,0), new Thickness(0,5,0,0)),
                    };
                    IsPlusVisibleContainer.SetBinding(IsVisibleProperty, "IsPlusVisible");

                    // The add icon, the badge container and the picker all go into row 4, column
                    // 3.
                    combinedPageGrid.Children.Add(plusImage, 3, 4);
                    Grid.SetRowSpan(plusImage, 1);

                    combinedPageGrid.Children.Add(gridNotifContainer, 3, 4);
                    Grid.SetRowSpan(plusImage, 1);

                    // Added to the same cell after the icons, so it is drawn on top. Its
                    // transparent background lets the icon or badge underneath show while the
                    // picker takes the taps. Each choice in the list is rendered as a label bound
                    // to the item's Value.
                    var plusImagePicker = new AdvancedPicker
                    {
                        BackgroundColor = Color.Transparent,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        SelectionText = Properties.Resources.PICKER_SELECT_QTE,
                        ItemTemplate = new DataTemplate(() =>
                        {
                            var text = new Label
                            {
                                HorizontalOptions = LayoutOptions.CenterAndExpand,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                TextColor = Device.OnPlatform(Color.Black,Color.Black,Color.White)
                            };
                            text.SetDynamicResource(Label.FontSizeProperty, "ADVANCEDPICKER_NUMBERS_FONTSIZE");
                            text.SetBinding(Label.TextProperty, new Binding("Value"));
                            return text;
                        })
                    };
                    // Offers the item's ListRecetteQuantiteMax. CommandParameter carries RecetteId
                    // and CommandParameter2 carries the current ArticleQuantite.
                    plusImagePicker.SetBinding(AdvancedPicker.ItemsSourceProperty, "ListRecetteQuantiteMax");
                    plusImagePicker.SetBinding(AdvancedPicker.CommandParameterProperty, "RecetteId");
                    plusImagePicker.SetBinding(AdvancedPicker.CommandParameter2Property, "ArticleQuantite");

                    // Quantities can be picked only while the item's Orderable is true.
                    plusImagePicker.SetBinding(IsEnabledProperty, "Orderable");

                    // Reads the recipe id and the chosen Quantite.Value. For 0, the view model is
                    // told to set the quantity to 0, the badge is hidden and the add icon is
                    // shown. For a positive value such as 2, it calls RecetteOrderByIdClick(id,
                    // 2), shows the badge with "2" and hides the add icon. Negative values change
                    // nothing.
                    plusImagePicker.SelectedItemChanged += (sender, e) =>
                    {
                        string recetteId = ((AdvancedPicker)sender).CommandParameter.ToString();
                        int quantityToReach = ((Quantite)((AdvancedPicker)sender).SelectedItem).Value;

                        //Remove an element
                        if (quantityToReach == 0)
                        {
                            this.Get<RecetteOrderViewModel>(true).RecetteOrderByIdClick(recetteId, quantityToReach);
                            gridNotif.IsVisible = false;
                            labelOrder.Text = quantityToReach.ToString();
                            plusImage.IsVisible = true;
                        }
                        else if (quantityToReach > 0)
                        {                            
                            this.Get<RecetteOrderViewModel>(true).RecetteOrderByIdClick(recetteId, quantityToReach);
                            gridNotif.IsVisible = true;                            
                            labelOrder.Text = quantityToReach.ToString();
                            plusImage.IsVisible = false;
                        }
                    };

                    // When ArticleQuantite changes, the picker selection follows it by position.
                    // This relies on index i of ListRecetteQuantiteMax holding quantity i: a
                    // quantity of 3 selects index 3.
                    plusImagePicker.CommandProperty2Changed += (sender, e) =>
                    {
                        int qte = ((AdvancedPicker)sender).CommandParameter2;
                        plusImagePicker.SelectedIndex = qte;
                    };

                    combinedPageGrid.Children.Add(plusImagePicker, 3, 4);


                    // A gray strip used as the 1-unit divider under each recipe row.
                    var commandControlBackgroundColor = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Gray,
                    };

                    combinedPageGrid.Children.Add(commandControlBackgroundColor);
                    // Row 6 spanning all 5 columns draws the divider across the full row width.
                    Grid.SetRow(commandControlBackgroundColor, 6);
                    Grid.SetColumn(commandControlBackgroundColor, 0);
                    Grid.SetColumnSpan(commandControlBackgroundColor, 5);

                    return combinedPageGrid;
				})
			};

            // Binds the list to ListRecettesCaseCarte, then places the repeater in row 0 of
            // CombinedRepeaterGrid, above the component menu in row 1.
            RecetteOrderMealListItems.SetBinding(RepeaterView.ItemsSourceProperty, "ListRecettesCaseCarte");
			Grid.SetRow(RecetteOrderMealListItems, 0);
			Grid.SetColumn(RecetteOrderMealListItems, 0);
			CombinedRepeaterGrid.Children.Add(RecetteOrderMealListItems);

		}

		public void BuildTypeMenu()
		{
			// Items come from ListComposanteRecette, and each one is built by BuildTypeMenuItem.
			var TypeMenuRepeater = new CustomRepeaterView(2, 2, new GridLength(1, GridUnitType.Star))
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Fill,
				BackgroundColor = Color.White,
				ItemTemplate = new DataTemplate(BuildTypeMenuItem)
			};

			TypeMenuRepeater.SetBinding(CustomRepeaterView.ItemsSourceProperty, "ListComposanteRecette");

			Grid.SetRow(TypeMenuRepeater, 1);
			Grid.SetColumn(TypeMenuRepeater, 0);
			CombinedRepeaterGrid.Children.Add(TypeMenuRepeater);
		}

		private void secondBurgerButton_Clicked(object sender, EventArgs e)
		{
            // Resolves the home view model from the container and opens the second burger view
            // with its SecondBurgerVM.
            var HomeVM = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
            Framework.Services.InteractionService().ViewSecondBurger(HomeVM.SecondBurgerVM);
        }

		//for overlay of case carte
		void OnTapGestureRecognizerCaseCarteTapped(object sender, EventArgs args)
		{
			// Casts the sender to Grid and reads the recipe id from its first recognizer; the cast
			// to string requires RecetteId to be a string. The id goes to GetInfoRecetteClick with
			// false as the second argument.
			var recetteLabelAvailableUnits = (string)((TapGestureRecognizer)((Grid)sender).GestureRecognizers[0]).CommandParameter;
			this.Get<RecetteOrderViewModel>(true).GetInfoRecetteClick(recetteLabelAvailableUnits, false);
		}
		void OnTapGestureRecognizerCaseCarteTappedRecetteLibelleCommercial(object sender, EventArgs args)
		{
			// Same lookup as the image handler, except the tapped element must be a Label.
			var recetteLabelAvailableUnits = (string)((TapGestureRecognizer)((Label)sender).GestureRecognizers[0]).CommandParameter;
			this.Get<RecetteOrderViewModel>(true).GetInfoRecetteClick(recetteLabelAvailableUnits, false);
		}
		void OnTapGestureRecognizerCaseCarteTappedRecetteLibelleTechnique(object sender, EventArgs args)
		{
			// Same lookup and view model call as the other recipe handlers, with the sender cast
			// to Label.
			var recetteLabelAvailableUnits = (string)((TapGestureRecognizer)((Label)sender).GestureRecognizers[0]).CommandParameter;
			this.Get<RecetteOrderViewModel>(true).GetInfoRecetteClick(recetteLabelAvailableUnits, false);
		}
		//end of overlay
        
        /// <summary>
        /// Cree la gestion du composant type menu.
        /// </summary>
        /// <returns>The type menu.</returns>
		private object BuildTypeMenuItem()
		{
            // Uses one cell: the circular image and the name strip are both added at (0, 0), and
            // the strip's EndAndExpand pins it over the bottom of the image.
            var pageGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Fill,
				BackgroundColor = Color.Transparent,
                Padding = new Thickness(10, 15, 10, 20),
                RowSpacing = 20,
                ColumnDefinitions = {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                },
                RowDefinitions = {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                }
            };

            var cptTapGestureRecognizerGrid = new TapGestureRecognizer();
            // The handler casts this CommandParameter to int, so ComposanteRecetteId must be an
            // int or the cast throws.
            cptTapGestureRecognizerGrid.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("ComposanteRecetteId"));
            cptTapGestureRecognizerGrid.Tapped += OnTapGestureRecognizerTapped;
            pageGrid.GestureRecognizers.Add(cptTapGestureRecognizerGrid);

            var composanteImageCircle = new CircleImage
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Aspect = Aspect.Fill,
                BorderThickness = 2,
                WidthRequest = Device.OS.Equals(TargetPlatform.Windows) ? 180 : 140,
                HeightRequest = Device.OS.Equals(TargetPlatform.Windows) ? 180 : 140,
            };
            composanteImageCircle.SetDynamicResource(VisualElement.StyleProperty, "IMAGE_CIRCLE_TYPE_RECETTE_BORDER_COLOR");
            // As with the recipe image, the default white image name is passed as the converter
            // parameter, not as a fallback value.
            composanteImageCircle.SetBinding(Image.SourceProperty, new Binding("FormattedImage", BindingMode.Default, new ImageNameConverter(), "SolvoVio.Common.Views.Images.DefaultBlancImage.png"));

            //THE IMAGE DE L'ITEM
            pageGrid.Children.Add(composanteImageCircle, 0, 0);

			//THE COMPOSANTE NAME
			var composanteNomCircleLabel = new Label
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Center,
				TextColor = Color.White
			};
			composanteNomCircleLabel.SetBinding(Label.TextProperty, "ComposanteRecetteNom");

			var composanteNomCircleStack = new StackLayout
			{
				HeightRequest = 30,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.EndAndExpand,
				Children =
				{
					composanteNomCircleLabel
				}
			};
			// The strip's background comes from a style resource, so the white label text stays
			// readable over the image.
			composanteNomCircleStack.SetDynamicResource(VisualElement.StyleProperty, "IMAGE_CIRCLE_TYPE_RECETTE_LABEL_BACKGROUNDCOLOR");

			pageGrid.Children.Add(composanteNomCircleStack, 0, 0);

			return pageGrid;
		}

		//for overlay
		void OnTapGestureRecognizerTapped(object sender, EventArgs args)
		{
			// Reads the component id back from the grid's first recognizer and sends it to
			// ChangeCarteClick.
			var composanteIdString = (int)((TapGestureRecognizer)((Grid)sender).GestureRecognizers[0]).CommandParameter;
			this.Get<RecetteOrderViewModel>(true).ChangeCarteClick(composanteIdString);

		}
        //end of overlay

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Unregisters the second burger view tied to this page, pairing with the one opened
            // from secondBurgerButton.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
    }
}
