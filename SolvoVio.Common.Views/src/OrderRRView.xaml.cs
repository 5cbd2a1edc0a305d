/*
 * Code-behind for a Xamarin.Forms page that lists order dates. The constructor wires the back and
 * second-burger buttons and picks per-platform row heights. It then watches the order view model
 * so that each change to "ListHistoriqueCommande" resizes the date list to fit its rows. Tapping a
 * date runs the view model's click command, and leaving the page removes the second burger that
 * the button opened.
 */
using System;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
	public partial class OrderRRView : ContentPage, IOrderRRView
	{		
		public bool alreadySetDateView;

		Label commandLabel;

		double ListViewTodayHeight;
		double ListViewOtherHeight;

		public OrderRRView()
		{
			InitializeComponent();
			SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
			backButton.Clicked += (s, e) => Framework.Services.InteractionService().Close(GetType().Name);
			secondBurgerButton.Clicked += secondBurgerButton_Clicked;

			BackgroundColor = Color.Transparent;

			// Today's row is taller than the other rows. On platforms not listed, both heights
			// stay 0, so the date list's height request becomes 0.
			switch (Device.OS)
			{
				case TargetPlatform.Android:
					ListViewTodayHeight = 80.0;
					ListViewOtherHeight = 65.0;
					break;
				case TargetPlatform.Windows:
					ListViewTodayHeight = 70.0;
					ListViewOtherHeight = 55.0;
					break;
				case TargetPlatform.iOS:
					ListViewTodayHeight = 60.0;
					ListViewOtherHeight = 45.0;
					break;

				default:                   
					break;
			}

			if (Device.OS != TargetPlatform.iOS) {
				Mivetia.Gestures.SetHook(touchContentView0, true);
			}
				
			this.Watch<IOrderViewModel>((vm) => {
				
			switch (Device.OS)
				{
					case TargetPlatform.Android:
						// The subtracted count differs per platform. For example, 4 dates on
						// Android give (4 - 1.5) * 65 + 80 = 242.5.
						dateListView.HeightRequest = Convert.ToDouble((vm.ListDates.Count() - 1.5) * ListViewOtherHeight + ListViewTodayHeight, CultureInfo.InvariantCulture);

						break;
					case TargetPlatform.Windows:
						dateListView.HeightRequest = Convert.ToDouble((vm.ListDates.Count() - 1.15) * ListViewOtherHeight + ListViewTodayHeight, CultureInfo.InvariantCulture);

						break;
					case TargetPlatform.iOS:
						dateListView.HeightRequest = Convert.ToDouble((vm.ListDates.Count() - 1) * ListViewOtherHeight + ListViewTodayHeight, CultureInfo.InvariantCulture);

						break;
					default:
						break;
				}
			 },"ListHistoriqueCommande");
			
		}
		/// <summary>
		/// The tapped date is already the view model's SelectedDateNullAfterSelection (two-way
		/// selection), which the command takes.
		/// </summary>
		void dateListView_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			this.Get<IOrderViewModel>().ClickDateCommand.Execute(e.Item);
		}

		 protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // This undoes ViewSecondBurger from the button handler once the page is no longer
            // shown.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
		void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
			IHomeViewModel vm = Framework.Services.Container().Resolve<IHomeViewModel>();

            Framework.Services.InteractionService().ViewSecondBurger(vm.SecondBurgerVM);
        }
	}
}
