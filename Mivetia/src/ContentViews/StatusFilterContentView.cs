/*
 * Builds a status filter panel from code: a header label, a scrollable list with one checkable
 * button per entry of the bound ListStatuts, and a validation button bound to FilterStatutCommand.
 * Every binding resolves against the BindingContext that this view inherits. Each button writes
 * its checked state back into its item, so that state lives in the data the command's owner can
 * read. The styles come from resource keys TitlePopinStyle and RoundedButtonStyle.
 */
namespace Mivetia.ContentViews
{
	using Mivetia.Controls;
	using Xamarin.Forms;

	public class StatusFilterContentView : ContentView
	{
		public StatusFilterContentView()
		{
			VerticalOptions = LayoutOptions.FillAndExpand;
			HorizontalOptions = LayoutOptions.FillAndExpand;
			Padding = new Thickness(20, 0);

			var headerLabel = new Label { Text = Properties.Resources.StatutFilterContent_Header_Text };
			// The style is a dynamic resource lookup, so the label picks up later changes to
			// TitlePopinStyle.
			headerLabel.SetDynamicResource(VisualElement.StyleProperty, "TitlePopinStyle");

			// Device.OnPlatform takes the iOS, Android and Windows Phone values in that order, so
			// item spacing is 23 on iOS and Android and 5 on Windows Phone.
			var statusView = new RepeaterView
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				ItemSpacing = Device.OnPlatform<int>(23, 23, 5),
				ItemTemplate = new DataTemplate(() =>
				{
					// The template runs once per item, and each button's bindings resolve against
					// its own item rather than the page's context.
					var btnStatus = new CustomButton
						{
							ButtonType = CustomButton.ButtonTypes.RoundedPopInChecked,
							ImageButton = CustomButton.ImageForButton.ImageOnRight,
							CenteredItems = false,
							VerticalOptions = LayoutOptions.FillAndExpand,
							HorizontalOptions = LayoutOptions.CenterAndExpand,
							HorizontalLabelOption = LayoutOptions.Start,
							VerticalLabelOption = LayoutOptions.Center,
							VerticalImageOption = LayoutOptions.Center
						};
					btnStatus.SetBinding(CustomButton.ButtonLabelProperty, "LibelleGerant");
					// TwoWay makes a tap that toggles the button set IsChecked on the item itself,
					// so the selection survives in the list after the buttons are rebuilt.
					btnStatus.SetBinding(CustomButton.IsButtonCheckedProperty, "IsChecked", BindingMode.TwoWay);
					// StatutCodeCouleur is a string on the item and goes through
					// StringToColorConverter before reaching the button colour.
					btnStatus.SetBinding(CustomButton.ButtonColorProperty, "StatutCodeCouleur", BindingMode.Default, new StringToColorConverter());

					return btnStatus;
				})
			};
			// ListStatuts is read from the inherited BindingContext, so it stays unset until a
			// context with that property is assigned.
			statusView.SetBinding(RepeaterView.ItemsSourceProperty, "ListStatuts");

			// The height is 400 on all three platforms, so a list taller than that scrolls inside
			// the panel.
			var scrollView = new ScrollView
			{
				HeightRequest = Device.OnPlatform<int>(400, 400, 400),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Content = new StackLayout
				{
					Padding = new Thickness(40, 10),
					VerticalOptions = LayoutOptions.Fill,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Children = { statusView }
				}
			};

			var validateBtn = new RoundedButton
				{ Text = Properties.Resources.StatutFilterContent_ButtonValidation_Text, TextColor = Color.Red, WidthRequest = 15, FontSize = 19 };
			validateBtn.SetBinding(Button.CommandProperty, "FilterStatutCommand");
			validateBtn.SetDynamicResource(VisualElement.StyleProperty, "RoundedButtonStyle");
			// This replaces the width of 15 from the initializer, so the button is 190 wide on iOS
			// and Android and 310 on Windows Phone.
			validateBtn.WidthRequest = Device.OnPlatform<int>(190, 190, 310);

			Content = new StackLayout
			{
				Padding = new Thickness(10, Device.OnPlatform<int>(10, 10, 20), 10, 20),
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 15,
				Children = { headerLabel, scrollView, validateBtn }
			};

			// Called only after the whole tree is built and ItemsSource is bound.
			statusView.Update();
		}
	}
}
