/*
 * Builds a page that lists evening-meal groups by date, with a row for each recipe where the user
 * can open the recipe's details or pick a quantity to order. The constructor wires the back and
 * second-burger buttons and places a cart image and an order-count badge in relativeLayoutField.
 * It then calls BuildNightMealSummaryRepeater to add a two-level repeater to
 * CommandNightMealStack. The outer repeater binds to ListRepasSoir, and each group's inner
 * repeater binds to ListRecettes and uses RecetteListTemplate to draw one row per recipe. Taps on
 * a recipe and picker choices call DinnerOrderViewModel, which is obtained through Get each time.
 * OnDisappearing passes the page to RemoveSecondBurger.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using Mivetia;
using Mivetia.ContextCoupler.Request;
using Xamarin.Forms;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using SolvoVio.Common.Models;
using Mivetia.ContextCoupler;
using Mivetia.Controls;
using Mivetia.MicroFramework.Services;

namespace SolvoVio.Common.Views
{
	public partial class NightMealView : ContentPage, INightMealView
	{
		/// <summary>
		/// Set by BuildNightMealSummaryRepeater, which adds it as a child of CommandNightMealStack.
		/// </summary>
		private Grid NightMealGrid;
		/// <summary>
		/// The outer repeater, kept in a field because the quantity picker handler inside each
		/// recipe row removes its ItemsSource binding before it places an order.
		/// </summary>
		private RepeaterView CommandNightMealList;
		List<string> listePourTest = new List<string> ();
		public NightMealView ()
		{
			listePourTest.Add("1");
			listePourTest.Add("1");
			listePourTest.Add("1");
			// InitializeComponent must run first, because the XAML-named elements used below
			// (backButton, CommandNightMealStack, secondBurgerButton, relativeLayoutField) are
			// null until it has run.
			InitializeComponent();

			this.SetDynamicResource(Xamarin.Forms.Page.BackgroundImageProperty, "BackGroundImage");
			backButton.Clicked += (s, e) => {
				// Closes the page by passing its runtime type name, so a subclass would close
				// under its own name.
				Framework.Services.InteractionService().Close(GetType().Name, false);
			};

			if (this.CommandNightMealStack.Children.Count >= 1)
			{
				this.CommandNightMealStack.Children.Remove(NightMealGrid);
			}
			secondBurgerButton.Clicked += (s, e) => {
				// The home view model is resolved from the container each time the button is
				// clicked, and its SecondBurgerVM is handed to ViewSecondBurger.
				var homeViewModel = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
				Framework.Services.InteractionService().ViewSecondBurger(homeViewModel.SecondBurgerVM);
			};
			// The cart image sits at the layout origin inside a transparent frame, which moves it
			// 30 units to the right.
			relativeLayoutField.Children.Add(
				new Frame
				{
					BackgroundColor = Color.Transparent,
					Padding = new Thickness(30, 0, 0, 0),
					Content = new Image()
					{
						VerticalOptions = LayoutOptions.StartAndExpand,
						HorizontalOptions = LayoutOptions.StartAndExpand
					}.DynamicResource(VisualElement.StyleProperty, "CartImageStyle")
				}, Constraint.Constant(0), Constraint.Constant(0));
			// The badge grid sits at (10, 10), so it overlaps the cart image's top-left area.
			relativeLayoutField.Children.Add(
				new Grid()
				{
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					RowDefinitions = {
						new RowDefinition { Height = GridLength.Auto },
					},
					Children = {
						new Image {
							// Device.OnPlatform takes its values in the order iOS, Android,
							// WinPhone, so the image is 31 on Android and 33 elsewhere.
							HeightRequest = Device.OnPlatform<int>(33,31,33),
							WidthRequest = Device.OnPlatform<int>(33,31,33),
						}.DynamicResource(VisualElement.StyleProperty,"NewNotificationImageStyle").Invoke(n =>
							{
								Grid.SetRow(n, 0);
								Grid.SetColumn(n, 0);
							}),
						new Label
						{
							Text="10",
							FontAttributes = FontAttributes.Bold,
							FontSize = Device.GetNamedSize (NamedSize.Micro, typeof(Label)),
							HorizontalOptions = LayoutOptions.CenterAndExpand,
							VerticalOptions = LayoutOptions.CenterAndExpand}.DynamicResource(VisualElement.StyleProperty,"OrderNotificationLabelTextColor").DynamicResource(Label.FontSizeProperty,"Style32").Invoke(n=>{
								// The label and the image share row 0, column 0, so the count is
								// drawn on top of the image. The path is resolved against the
								// page's inherited BindingContext and replaces the initial "10".
								n.SetBinding(Label.TextProperty, "NumberOfOrderedItems");
								Grid.SetRow(n, 0);
								Grid.SetColumn(n, 0);
							})

					},
				}, Constraint.Constant(10), Constraint.Constant(10));
			try
			{
				BuildNightMealSummaryRepeater();
			}
			catch (Exception )
			{

			}
		}

		public void BuildNightMealSummaryRepeater()
		{
			// The grid has one auto-height row and wraps the repeater so it can be added to
			// CommandNightMealStack.
			this.NightMealGrid = new Grid
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = 0,
				RowDefinitions = {
					new RowDefinition
					{
						Height = GridLength.Auto,
					}
				},
			};
			CommandNightMealList = new RepeaterView
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ItemSpacing = 20.0,
				ItemTemplate = new DataTemplate(() =>
				{

					// Each outer item is one date group: a styled header strip above a white block
					// that holds the group's recipes.
					Label labelHeader = new Label
					{
						TextColor = Color.White,
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalTextAlignment = TextAlignment.Center,
						HorizontalTextAlignment = TextAlignment.Start,
					}.DynamicResource(Label.FontSizeProperty, "Style34");

					// Binding.Create uses the lambda only to build the path "Date.Date". The
					// item's real BindingContext is whatever the ListRepasSoir entry is, and its
					// type is not checked.
					labelHeader.SetBinding(
						Label.TextProperty,
						Binding.Create<RepasSoirItemViewModel> (vm => vm.Date.Date));

					var listViewRecipe = new RepeaterView()
					{
						BackgroundColor = Color.White,
						VerticalOptions = LayoutOptions.FillAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
					}.Invoke(rep =>
							   {
								   rep.ItemSpacing = 0;
								   // Each recipe inside the group is drawn by RecetteListTemplate.
								   // The DataTemplate calls it again for every item, so no views
								   // are shared between rows.
								   rep.ItemTemplate = new DataTemplate(RecetteListTemplate);
								   
								   // The string path is resolved against the group item, so the
								   // group must expose ListRecettes.
								   rep.SetBinding(RepeaterView.ItemsSourceProperty, "ListRecettes");
								      
							   });

					// The 20-unit left padding indents the date text inside the themed header
					// background.
					StackLayout labelHeaderBg = new StackLayout
					{
						VerticalOptions = LayoutOptions.Fill,
						Children = {labelHeader},
						Padding = new Thickness(20.0, 0, 0, 0)
					}.DynamicResource(VisualElement.StyleProperty, "ThemedListViewGroupedHeaderStyle");


					StackLayout ContainerStackLayout = new StackLayout
					{
						VerticalOptions = LayoutOptions.Fill,
						Children = { labelHeaderBg }
					}.DynamicResource(VisualElement.StyleProperty, "NewMenuViewSwipeOptionStyle");



					StackLayout listStackLayout = new StackLayout()
					{
						VerticalOptions = LayoutOptions.Fill,
						HorizontalOptions = LayoutOptions.Fill,
						Padding = new Thickness(0),
						BackgroundColor = Color.White,
						Children = { listViewRecipe }
					};

					// Spacing 0 makes the header strip and the recipe block touch.
					StackLayout stackLayoutView = new StackLayout()
					{
						VerticalOptions = LayoutOptions.Fill,
						Spacing = 0,
						Children = { ContainerStackLayout, listStackLayout }
					};




					return stackLayoutView;
				})
			};
			// The typed lambda only yields the path "ListRepasSoir", which is resolved against the
			// page's inherited BindingContext. RemoveBinding in the picker handler detaches this
			// binding.
			CommandNightMealList.SetBinding(RepeaterView.ItemsSourceProperty, Binding.Create<DinnerOrderViewModel>(vm => vm.ListRepasSoir));
			CommandNightMealList.SetValue(Grid.RowProperty, 1);
			CommandNightMealList.SetValue(Grid.ColumnProperty, 0);
			this.NightMealGrid.Children.Add(CommandNightMealList);
			this.CommandNightMealStack.Children.Add(NightMealGrid);
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// Runs after the base handler and passes this page so the interaction service can
			// remove its second-burger entry.
			Framework.Services.InteractionService().RemoveSecondBurger(this);
		}

		/// <summary>
		/// Returns object because the DataTemplate constructor takes a Func&lt;object&gt;. Every
		/// call builds a fresh row bound to one recipe item.
		/// </summary>
		object RecetteListTemplate()
		{
			// Row layout is seven rows by five columns. Column 0 holds the image, columns 1 and 4
			// are 8-unit gaps, column 2 holds the name and info icons, and column 3 holds the
			// price, badge, add image and picker. In the rows, 0 is auto-height for the name and
			// price, 2 holds the badge, 4 holds the icons and picker, and 6 is a 1-unit separator.
			// Rows 1, 3 and 5 are platform-sized spacers.
			var stackLayout = new Grid
			{

				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowSpacing = 0,
				ColumnSpacing = 0,
				Padding = 0,
				RowDefinitions = {
					new RowDefinition{ Height = GridLength.Auto },
					new RowDefinition{ Height = new GridLength(Device.OnPlatform<int>(0,4,0)) },
					new RowDefinition{ Height = new GridLength(0.1,GridUnitType.Star) },
					new RowDefinition{ Height = new GridLength(Device.OnPlatform<int>(0,0,0)) },
					new RowDefinition{ Height = Device.OnPlatform<GridLength>(new GridLength(0.85,GridUnitType.Star), new GridLength(0.65,GridUnitType.Star), new GridLength(1,GridUnitType.Star)) },
					new RowDefinition{ Height = new GridLength(Device.OnPlatform<int>(14,15,15)) },
					new RowDefinition{ Height = new GridLength(1) }
				},
				ColumnDefinitions = {
					new ColumnDefinition {Width = new GridLength (2.5, GridUnitType.Star)},
					new ColumnDefinition {Width = new GridLength (8, GridUnitType.Absolute)},
					new ColumnDefinition {
				
				  Width =  Device.OS == TargetPlatform.Android ? new GridLength (4.8,GridUnitType.Star): new GridLength (4.5,GridUnitType.Star)
			  },new ColumnDefinition {Width = Device.OS == TargetPlatform.Android ? new GridLength (1.2,GridUnitType.Star): new GridLength (1.5,GridUnitType.Star)},
					new ColumnDefinition {Width = new GridLength (8, GridUnitType.Absolute)}
				}
			};

			// Platforms other than the three listed keep the default HeightRequest.
			switch (Device.OS)
			{
				case TargetPlatform.Android:
					stackLayout.HeightRequest = 113;
					break;
				case TargetPlatform.Windows:
					stackLayout.HeightRequest = 135;
					break;
				case TargetPlatform.iOS:
					stackLayout.HeightRequest = 115;
					break;
			}

			/* Begin Image block */
			var image = new Image()
					.DynamicResource(VisualElement.StyleProperty, "CONST_DEFAULT_DEV_IMAGE_STYLE");
			// The resource name is passed as the converter parameter of ImageNameConverter, which
			// receives it together with RecetteImageFormatted.
			image.SetBinding(Image.SourceProperty, new Binding("RecetteImageFormatted", BindingMode.Default, new ImageNameConverter(), "SolvoVio.Common.Views.Images.DefaultRecipe.png"));

			var imageGrid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,

				RowDefinitions = {
					new RowDefinition{ Height = new GridLength (1,GridUnitType.Star)}
				},
				ColumnDefinitions = {
					new ColumnDefinition {Width = new GridLength (1,GridUnitType.Star)}
				}

			};

			imageGrid.Children.Add(image);
			Grid.SetColumn(image, 0);
			Grid.SetRow(image, 0);

			Grid.SetColumn(imageGrid, 0);
			// A row span of 7 makes the image fill column 0 for the full height of the row.
			Grid.SetRowSpan(imageGrid, 7);
			Grid.SetRow(imageGrid, 0);

			stackLayout.Children.Add(imageGrid);
			/* END Image block */
			/* Begin Labels block */
			var imageTap = new TapGestureRecognizer();
			// The id is bound onto the recognizer itself, so the Tapped handler can read it back
			// from the sender without touching the BindingContext.
			imageTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, Binding.Create<RecetteViewModel>(vm => vm.IdForRepasSoir));
			imageTap.Tapped += (object sender, EventArgs e) =>
			{
				// sender is the grid the recognizer is attached to. Index 0 works only while imageTap
				// stays the first recognizer added to imageGrid. If the id is not a string, `as`
				// gives null.
				var param = ((TapGestureRecognizer)((Grid)sender).GestureRecognizers[0]).CommandParameter as string;
				// An empty or null id is passed on unchanged; the view model handles it.
				this.Get<DinnerOrderViewModel>(true).GetInfoRecetteClick(param);
			};
			imageGrid.GestureRecognizers.Add(imageTap);

			//recept label
			var labelRecetteName = new CustomTwoLinesLabel
			{
				TextColor = Color.Black,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalTextAlignment = TextAlignment.Start,
				HorizontalTextAlignment = TextAlignment.Start,
				WidthRequest = Device.OnPlatform(160,160,205)
			}.DynamicResource(Label.FontSizeProperty, "Style30").Invoke(recetteLabel =>
										 {
											 // The name label gets its own recognizer, so tapping
											 // the name opens the same recipe info as tapping the
											 // image.
											 recetteLabel.SetBinding(Label.TextProperty, "LibelleCommercial");
											 var labelTap = new TapGestureRecognizer();
											 labelTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, Binding.Create<RecetteViewModel>(vm => vm.IdForRepasSoir));
											 labelTap.Tapped += (object sender, EventArgs e) =>
								  {
									  // The same rule applies here: the cast needs
									  // CustomTwoLinesLabel to be a Label, and labelTap must stay the
									  // label's first recognizer.
									  var param = ((TapGestureRecognizer)((Label)sender).GestureRecognizers[0]).CommandParameter as string;
									  this.Get<DinnerOrderViewModel>(true).GetInfoRecetteClick(param);
								  };

											 // The recognizer is added last, which keeps it at
											 // index 0 as the Tapped handler requires.
											 recetteLabel.GestureRecognizers.Add(labelTap);
										 });

			StackLayout recetteNameLabel = new StackLayout
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Horizontal,
				Spacing = Device.OnPlatform (2,0,2),
				Padding =Device.OnPlatform ( new Thickness (7, 15, 0, 0),new Thickness(7,12,0,0),new Thickness(7,12,0,0)),
				Children = {
					labelRecetteName
				}
			};
			// The name goes in column 2, row 0, to the right of the image and the 8-unit gap.
			Grid.SetColumn(recetteNameLabel, 2);
			Grid.SetRow(recetteNameLabel, 0);
			stackLayout.Children.Add(recetteNameLabel);



			var labelrecetteCostModifier = new Label
			{
				TextColor = Color.Gray,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalTextAlignment = TextAlignment.Start,
				HorizontalTextAlignment = TextAlignment.End,
				Text = "1,05€"
			}.DynamicResource(Label.FontSizeProperty, "Style30");
			// The lambda only yields the path "RecettePrixTTCFormat". Once the item supplies a
			// value, that value replaces the initial Text.
			labelrecetteCostModifier.SetBinding(Label.TextProperty, Binding.Create<Recette>(vm => vm.RecettePrixTTCFormat));

			StackLayout recetteCostlabel = new StackLayout
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Vertical,
				Padding = Device.OnPlatform ( new Thickness (0, 15, 0, 0),new Thickness(0,12,0,0),new Thickness(0,12,0,0)),
				Children = {
					labelrecetteCostModifier
				}
			};
			// The price shares row 0 with the name but sits in the narrower column 3,
			// right-aligned.
			Grid.SetColumn(recetteCostlabel, 3);
			Grid.SetRow(recetteCostlabel, 0);
			stackLayout.Children.Add(recetteCostlabel);

			/*Begin Image jauge*/
			Image quantityImage = new Image
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				WidthRequest =Device.OnPlatform<double>(28,25.5,28),
				HeightRequest = Device.OnPlatform<double>(28,25.5,28)
						 ,
			}.DynamicResource(VisualElement.StyleProperty, "CONST_JAUGE_IMAGE_STYLE")
	 .Invoke(quantityImageInvoke => quantityImageInvoke.SetBinding(Image.SourceProperty, "jaugeURL", BindingMode.Default, new ImageNameConverter()));
			// The gauge image's source comes from the item's jaugeURL through ImageNameConverter.
			StackLayout quantityImageStackLayout = new StackLayout()
			{
				Padding = Device.OnPlatform ( new Thickness (0,0,0,3),new Thickness(3,2,0,0),new Thickness(0,0,0,1)),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.EndAndExpand,
				Children =
			{
				quantityImage
			},
				WidthRequest =Device.OnPlatform<double>(28,25.5,28),
				IsVisible = true,
			};
			quantityImageStackLayout.IsVisible = true;
			/*End Image jauge*/

			/*Begin Quantity Label*/
			var quantityLabel = new Label
			{
				TextColor = Color.Red,
				FontAttributes = FontAttributes.Bold,
				VerticalOptions = LayoutOptions.EndAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				HorizontalTextAlignment = TextAlignment.Center,
				Text = "10",
				IsVisible = true,
			}.DynamicResource(Label.FontSizeProperty, "Style33")
 .Invoke(quantityLabelInvoke =>
		 {
			 // The text comes from RecetteQuantiteMaximumCommandable, and
			 // IsVisibleIconDisponibility controls visibility on both the label and its container.
			 quantityLabelInvoke.SetBinding(Label.TextProperty, "RecetteQuantiteMaximumCommandable");
			 quantityLabelInvoke.SetBinding(Label.IsVisibleProperty, "IsVisibleIconDisponibility");
		 });

			StackLayout quantityLabelStackLayout = new StackLayout
			{
				Padding = Device.OnPlatform ( new Thickness (0,3,0,0),new Thickness(3,2,0,0),new Thickness(4,6,7,-2)),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				WidthRequest =Device.OnPlatform<int>(25,26,23),
				Orientation = StackOrientation.Vertical,
				Children =
			{
				quantityLabel
			}
			};
			// Label.IsVisibleProperty is the IsVisibleProperty inherited from VisualElement, so
			// the binding applies to this StackLayout too.
			quantityLabelStackLayout.SetBinding(Label.IsVisibleProperty, "IsVisibleIconDisponibility");

			/*End Quantity Label*/

			/*Begin Image Warning!*/
			var warningImage = new Image()
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				WidthRequest =Device.OnPlatform<int>(24,23,28),
				HeightRequest = Device.OnPlatform<int>(24,23,28)
			}.DynamicResource(VisualElement.StyleProperty, "CONST_EXCLAMATION_IMAGE_STYLE");

			StackLayout warningImageStackLayout = new StackLayout
			{
				Padding = Device.OnPlatform ( new Thickness (0,0,0,2),new Thickness(0,3,0,0),new Thickness(0,2,0,0)),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.EndAndExpand,
				Children =
			{
				warningImage
			},
				WidthRequest =Device.OnPlatform<int>(24,23,28),
				HeightRequest = Device.OnPlatform<int>(24,23,28)
			};
			// The warning icon's container is shown only while AllergenesIsUserToWarn is true.
			warningImageStackLayout.SetBinding(StackLayout.IsVisibleProperty, Binding.Create<RecetteViewModel>(vm => vm.AllergenesIsUserToWarn));
			/*End Image Warning!*/

			StackLayout RecetteAddtlInfoStackLayout = new StackLayout
			{
				VerticalOptions = LayoutOptions.EndAndExpand,
				HorizontalOptions = LayoutOptions.Start,
				Spacing = 0,
				Padding = new Thickness(0, 0, 0, 0),
				Orientation = StackOrientation.Vertical,
				Children =
			{
				quantityImageStackLayout,
				quantityLabelStackLayout,
				warningImageStackLayout
			}
			};
			// Row 1 has 0 stars, so row 0 takes the whole height. The info stack occupies column
			// 0, which is 7.5 of the grid's 11 star units.
			var labelsGrid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowSpacing = 0,
				ColumnSpacing = 0,
				Padding = 0,
				RowDefinitions = {
					new RowDefinition{ Height = new GridLength (4,GridUnitType.Star)},
					new RowDefinition{ Height = new GridLength (0,GridUnitType.Star)},
				},
				ColumnDefinitions = {
					new ColumnDefinition {

				Width = new GridLength (7.5, GridUnitType.Star)
			},
					new ColumnDefinition {
				  Width = new GridLength (3.5, GridUnitType.Star)
					}
				}
			};
			// The gauge, quantity and warning icons are stacked vertically at the bottom-left of
			// row 4, column 2.
			labelsGrid.Children.Add(RecetteAddtlInfoStackLayout);

			Grid.SetRow(RecetteAddtlInfoStackLayout, 0);
			Grid.SetColumn(RecetteAddtlInfoStackLayout, 0);
			Grid.SetRow(labelsGrid, 4);
			Grid.SetColumn(labelsGrid, 2);
			stackLayout.Children.Add(labelsGrid);


			//Allergenes Available flag
			Grid bottomGrid = new Grid
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.End,
				RowDefinitions = {
					new RowDefinition { Height = new GridLength (1,GridUnitType.Star) },
				},
				ColumnDefinitions = {
					new ColumnDefinition { Width = new GridLength (1,GridUnitType.Star) },
				},
			};

			// The badge grid starts hidden, and no binding in this method changes IsVisible.
			Grid badgeGrid = new Grid
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions = {
					new RowDefinition { Height = GridLength.Auto},
				},
				IsVisible = false,
			};

			//image for badge
			var imageForBadge = new Image
			{
				WidthRequest =Device.OnPlatform<int>(32,30,41),
				HeightRequest = Device.OnPlatform<int>(32,30,41)
			}.DynamicResource(VisualElement.StyleProperty, "NotificationImageStyle");
			Grid.SetRow(imageForBadge, 0);
			Grid.SetColumn(imageForBadge, 0);
			// The badge image and the ArticleQuantite label share cell (0, 0), so the number is
			// drawn over the image.
			badgeGrid.Children.Add(imageForBadge);

			var badgeQuantityLabel = new Label
			{
				TextColor = Color.White,
				FontAttributes = FontAttributes.Bold,
				FontSize = Device.GetNamedSize (NamedSize.Micro, typeof(Label)),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			}.DynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor").DynamicResource(Label.FontSizeProperty, "Style31");
			badgeQuantityLabel.SetBinding(Label.TextProperty, Binding.Create<RecetteViewModel>(vm => vm.ArticleQuantite));
			Grid.SetRow(badgeQuantityLabel, 0);
			Grid.SetColumn(badgeQuantityLabel, 0);
			badgeGrid.Children.Add(badgeQuantityLabel);

			Grid.SetRow(badgeGrid, 0);
			Grid.SetColumn(badgeGrid, 0);
			bottomGrid.Children.Add(badgeGrid);

			var addImage = new Image
			{
				VerticalOptions = LayoutOptions.End,
				HorizontalOptions = LayoutOptions.End,
				Aspect = Aspect.AspectFit,
				WidthRequest = Device.OnPlatform<int>(32, 30, 41),
				HeightRequest = Device.OnPlatform<int>(32, 30, 41),

			}.DynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE");
			// The add image and the picker share row 4, column 3, and both depend on
			// IsPlusVisible: the image is shown and the picker is enabled only while it is true.
			addImage.SetBinding(Image.IsVisibleProperty, Binding.Create<RecetteViewModel>(vm => vm.IsPlusVisible));

			Grid.SetColumn(addImage, 3);
			Grid.SetRow(addImage, 4);
			Grid.SetRowSpan(addImage, 1);
			stackLayout.Children.Add(addImage);

			Grid.SetRow(bottomGrid, 2);
			Grid.SetColumn(bottomGrid, 3);

			stackLayout.Children.Add(bottomGrid);

			/*Begin Quantity Picker
			*/

			AdvancedPicker quantity = new AdvancedPicker
			{
				BackgroundColor = Color.Transparent,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				SelectionText = Properties.Resources.PICKER_SELECT_QTE,
				ItemTemplate = new DataTemplate(() =>
				{
					var quantityItemLabel = new Label
					{
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						TextColor = Device.OnPlatform<Color>(Color.Black, Color.Black, Color.White),
					}.DynamicResource(Label.FontSizeProperty, "ADVANCEDPICKER_NUMBERS_FONTSIZE").Invoke(label => label.SetBinding(Label.TextProperty,
					Binding.Create<SolvoVio.Common.Models.Quantite>(vm => vm.Value)));

					return quantityItemLabel;
				})
			};
			// Each entry of ListRecetteQuantiteMax is shown by the Value of its Quantite, using
			// the nested template above.
			quantity.SetBinding(AdvancedPicker.ItemsSourceProperty, "ListRecetteQuantiteMax");
			// The id and the current quantity are bound onto the picker itself, so the
			// SelectedItemChanged handler can read them from the sender.
			quantity.SetBinding(AdvancedPicker.CommandParameterProperty, Binding.Create<RecetteViewModel>(vm => vm.IdForRepasSoir));
			quantity.SetBinding(AdvancedPicker.CommandParameter2Property, Binding.Create<RecetteViewModel>(vm => vm.ArticleQuantite));
			quantity.SetBinding(AdvancedPicker.IsEnabledProperty, Binding.Create<RecetteViewModel>(vm => vm.IsPlusVisible));
			quantity.SelectedItemChanged += async (sender, e) => {
				// CommandParameter must be set when a selection happens, because ToString on a
				// null parameter throws.
				string idForRepasSoir = ((AdvancedPicker)sender).CommandParameter.ToString();
				// SelectedItem must be a Quantite. For example, choosing the entry with Value 3
				// leads to the call RecetteOrderByIdClick(id, 3), while a Value of 0 or below
				// places no order.
				int value = ((Quantite)((AdvancedPicker)sender).SelectedItem).Value;
				if (value > 0)
				{
					// Once the binding is removed, later changes to ListRepasSoir made during the
					// order are no longer pushed to the outer repeater.
					this.CommandNightMealList.RemoveBinding(RepeaterView.ItemsSourceProperty);
					await this.Get<DinnerOrderViewModel>(true).RecetteOrderByIdClick(idForRepasSoir, value);
				}

			};
			// The picker is added after the add image in the same cell and has a transparent
			// background, so it lies over the image and receives the taps.
			Grid.SetRow(quantity, 4);
			Grid.SetColumn(quantity, 3);

			stackLayout.Children.Add(quantity);

			StackLayout separatorLine = new StackLayout()
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.Gray
			};

			// The separator fills the 1-unit last row across all five columns and marks the bottom
			// edge of each recipe row.
			Grid.SetRow(separatorLine, 6);
			Grid.SetColumn(separatorLine, 0);
			Grid.SetColumnSpan(separatorLine, 5);
			stackLayout.Children.Add(separatorLine);
			return stackLayout;
		}
	}
}
