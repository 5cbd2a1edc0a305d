/*
 * Shows a list of liked dishes on a page with a back button and lets the user remove a dish from
 * the list. The constructor wires the back button and then builds a repeater whose items come from
 * the ListRecetteLike binding. Each item shows the dish's LibelleCommercial text, a tappable image
 * and a grey divider. Tapping the image passes that item to RemoveRecetteLikeCommand on the
 * ManageFavoriteDishesViewModel.
 */
using Mivetia;
using Mivetia.Controls;
using SolvoVio.Common.ViewModels;
using Xamarin.Forms;

namespace SolvoVio.Common.Views {
    public partial class ManageFavoriteDishesView : ContentPage, IManageFavoriteDishesView {
		public ManageFavoriteDishesView() {
			InitializeComponent();

			// A dynamic resource lets the background follow later changes to the BackGroundImage
			// resource.
			SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

			// The page is closed by its own type name, so a renamed class changes the key passed
			// to Close.
			backButton.Clicked += (s, e) => { Framework.Services.InteractionService().Close(GetType().Name, false); };

			// This runs after InitializeComponent because it adds to PlatListStack, which is
			// created there.
			BuildListView();
		}

		private void BuildListView() {
			var repeaterView = new RepeaterView {
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Start,
				ItemSpacing = 0,
				Padding = new Thickness(0, 0, 0, 0),
				ItemTemplate = new DataTemplate(() => {

					// Each item has two rows: the dish content sized to fit, then a 2-unit divider
					// row.
					var cell = new Grid {
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.Fill,
						Padding = 0,
						RowSpacing = 0,
						RowDefinitions = {
							new RowDefinition {
								Height = GridLength.Auto
							},							
							new RowDefinition {
								Height = 2
							}
						}
					};

					var content = new Grid {
						HorizontalOptions = LayoutOptions.FillAndExpand,
						VerticalOptions = LayoutOptions.FillAndExpand,
						Padding = new Thickness(5, 5),
						BackgroundColor = Color.White,						
						ColumnSpacing = 0,						
						RowDefinitions = {
							new RowDefinition {
								// OnPlatform takes the iOS, Android and Windows Phone values in
								// that order, so rows are 60 high on iOS and 70 on the others.
								Height = Device.OnPlatform(60, 70, 70)
							}
						},
						ColumnDefinitions = {
							new ColumnDefinition {
								// The star column takes the width the image leaves, which pushes
								// the image to the right edge.
								Width = new GridLength(1, GridUnitType.Star)
							},
							new ColumnDefinition {
								Width = new GridLength(1, GridUnitType.Auto)
							}
						}
					};

					var dishLabel = new Label {
						VerticalOptions = LayoutOptions.CenterAndExpand,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						HorizontalTextAlignment = TextAlignment.Start,
						VerticalTextAlignment = TextAlignment.Center,
						FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
						TextColor = Color.Black						
					};
					dishLabel.SetBinding(Label.TextProperty, "LibelleCommercial");

					var subContent = new StackLayout {
						VerticalOptions = LayoutOptions.Fill,
						HorizontalOptions = LayoutOptions.FillAndExpand,
						Padding = new Thickness(25, 0, 0, 0),
						Children = {
							dishLabel
						}						
					};

					Grid.SetRow(subContent, 0);
					Grid.SetColumn(subContent, 0);

					content.Children.Add(subContent);

					var Img = new Image {
						VerticalOptions = LayoutOptions.CenterAndExpand,
						HorizontalOptions = LayoutOptions.EndAndExpand
					};
					Img.SetDynamicResource(VisualElement.StyleProperty, "CONST_RECETTEDETAILLIKEONSTYLE");

					var tgr = new TapGestureRecognizer();
					tgr.Tapped += (sender, e) => {
						// The handler reads the item back from the tapped image's first gesture
						// recognizer, so that recognizer must stay at index 0.
						var oItem = ((TapGestureRecognizer)((Image)sender).GestureRecognizers[0]).CommandParameter;
						((ManageFavoriteDishesViewModel)this.Get<ManageFavoriteDishesViewModel>(true)).RemoveRecetteLikeCommand.Execute(oItem);
					};
					// Binding to "." makes the parameter the whole list item, not one of its
					// properties.
					tgr.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
					tgr.SetBinding(TapGestureRecognizer.CommandProperty, "RemoveRecetteLikeCommand");
					Img.GestureRecognizers.Add(tgr);

					Grid.SetRow(Img, 0);
					Grid.SetColumn(Img, 1);

					content.Children.Add(Img);

					Grid.SetRow(content, 0);
					cell.Children.Add(content);

					var dividerLabel = new Label {
						HeightRequest = 1,
						VerticalOptions = LayoutOptions.Start,
						VerticalTextAlignment = TextAlignment.Start,
						FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
					};
					dividerLabel.SetDynamicResource(VisualElement.StyleProperty, "M_infoDividerLabel");

					var divider = new StackLayout {
						VerticalOptions = LayoutOptions.Start,
						HorizontalOptions = LayoutOptions.Fill,
						WidthRequest = 1,
						BackgroundColor = Color.FromHex("#D5D5D5"),
						Padding = new Thickness(0, 0, 0, 15),
						Children = {
							dividerLabel
						}
					};

					Grid.SetColumn(divider, 0);
					Grid.SetRow(divider, 1);
					cell.Children.Add(divider);

					return cell;
				})
			};			
			// Each generated row gets one entry of ListRecetteLike as its binding context.
			repeaterView.SetBinding(RepeaterView.ItemsSourceProperty, "ListRecetteLike");
			PlatListStack.Children.Add(repeaterView);						
		}
	}
}
