/*
 * Wires the order page's pickup-point and pickup-time pickers to the view model's common order
 * data whenever a binding context is set, and builds the command menu and the first two tabs'
 * lists. Choosing a pickup point reloads that point's times and refills the time picker. Choosing
 * a time copies the matching entry into the view model's SelectedPickupTime. NotificationCommand
 * either moves to another page index or re-checks the current one once the view is loaded, and
 * refreshes the command view before that.
 */
using System;
using Mivetia;
using Mivetia.Controls;
using SolvoVio.Common.ViewModels;
using Xamarin.Forms;
using SolvoVio.Common.Views.Properties;


namespace SolvoVio.Common.Views
{
	public partial class OrderProcessView : ContentPage, IOrderProcessView
	{
		private void OrderProcessView_BindingContextChanged(object sender, EventArgs e)
		{
			// A cleared context is skipped, because the cast and the OrderCommonVM read below need
			// a set one.
			if (BindingContext != null) {
				try{
					VM = ((IOrderProcessViewModel)BindingContext).OrderCommonVM;
					pointRetraitControl.SetBinding (BindingContextProperty, "OrderCommonVM");
					pointRetraitPicker.SetBinding (Mivetia.Controls.Picker.ItemsSourceProperty, "OrderCommonVM.ListPickupPoints");
					pointRetraitPicker.SetBinding (Mivetia.Controls.Picker.SelectedIndexProperty, "OrderCommonVM.SelectedPickupPointIndex");
					// Picker items are filled by hand from each point's label, alongside the
					// ItemsSource binding above.
					VM.ListPickupPoints.Each(i => pointRetraitPicker.Items.Add (i.RetraitPointLibelle));
					// Clickable only with more than one point, so a single pickup point stays
					// fixed.
					pointRetraitPicker.IsClickable = VM.ListPickupPoints != null && VM.ListPickupPoints.Count > 1 ? ControlBoolean.True : ControlBoolean.False;
					// The view model's index is applied only when it is not -1 and the picker has
					// items; otherwise the current selection is kept.
					pointRetraitPicker.SelectedItem = VM.SelectedPickupPointIndex != -1 ? (pointRetraitPicker.Items != null && pointRetraitPicker.Items.Count > 0) ? pointRetraitPicker.Items[VM.SelectedPickupPointIndex] : pointRetraitPicker.SelectedItem : pointRetraitPicker.SelectedItem;
					pointRetraitPicker.SelectedIndexChanged += delegate(object s, EventArgs ev) {
						if (pointRetraitPicker.SelectedIndex != -1) {
							// Times are loaded for the new point before the time picker is cleared
							// and refilled, so its items match that point.
							VM.LoadPickupTimes (pointRetraitPicker.SelectedIndex, true);
							horaireRetraitPicker.Items.Clear ();
							VM.ListPickupTime.Each (i => horaireRetraitPicker.Items.Add (i.RetraitHoraireLibelle));
							// A single time is selected at once (index 0); with several or none
							// the index is -1 and the user must choose.
							horaireRetraitPicker.SelectedIndex = horaireRetraitPicker.Items.Count == 1 ? 0 : -1;
							horaireRetraitPicker.IsClickable = VM.ListPickupTime.Count > 1 ? ControlBoolean.True : ControlBoolean.False;
						}
					};
					horairetRetraitControl.SetBinding (BindingContextProperty, "OrderCommonVM");
					horaireRetraitPicker.SetBinding (Mivetia.Controls.Picker.ItemsSourceProperty, "OrderCommonVM.ListPickupTime");
					horaireRetraitPicker.SetBinding (Mivetia.Controls.Picker.SelectedIndexProperty, "OrderCommonVM.SelectedPickupTimeIndex");
					VM.ListPickupTime.Each (i => horaireRetraitPicker.Items.Add (i.RetraitHoraireLibelle));
					horaireRetraitPicker.IsClickable = VM.ListPickupTime.Count > 1 ? ControlBoolean.True : ControlBoolean.False;
					horaireRetraitPicker.SelectedItem = VM.SelectedPickupTimeIndex != -1 ? (horaireRetraitPicker.Items != null && horaireRetraitPicker.Items.Count > 0) ? horaireRetraitPicker.Items[VM.SelectedPickupTimeIndex] : horaireRetraitPicker.SelectedItem : horaireRetraitPicker.SelectedItem;
					horaireRetraitPicker.SelectedIndexChanged += delegate(object s, EventArgs ev) {
						// Index -1 clears both the picker's selected item and the view model's
						// SelectedPickupTime to null.
						horaireRetraitPicker.SelectedItem = VM.SelectedPickupTimeIndex != -1 ? horaireRetraitPicker.Items[VM.SelectedPickupTimeIndex] : null;
						VM.SelectedPickupTime = VM.SelectedPickupTimeIndex != -1 ? VM.ListPickupTime[VM.SelectedPickupTimeIndex] : null;
					};
				}catch(Exception ex){
					// Any failure while wiring the pickers is shown as an alert with the exception
					// message instead of being thrown.
					Framework.Services.InteractionService().Alert(Properties.Resources.ERROR, ex.Message, MessageDuration.MEDIUM, AlertType.Notify, "#ffffff", "#000000");
				}
			}
		}

		private void NotificationCommand(object sender, EventArgs e)
		{
			if(alreadyLoaded){
				// Moves to a new page when the view model forces cart loading, or when the call
				// comes with both a sender and event args while not forcing.
				if (((OrderProcessViewModel)this.Get<OrderProcessViewModel> (true)).ForceCartLoading || (sender != null && e != null && !((OrderProcessViewModel)this.Get<OrderProcessViewModel> (true)).ForceCartLoading)) {
					// With firstTab 0 the target index is 2, otherwise 1.
					double newIndex = (firstTab == 0) ? 2 : 1;
					// TestIndex with true runs only when the index actually changes.
					if (currentPageIndex != newIndex) {
						currentPageIndex = newIndex;
						TestIndex (currentPageIndex, true);
					}
				} else {
					// Otherwise the current index is re-tested with false.
					TestIndex (currentPageIndex, false);
				}
			}
			else{
				// Before the first load the command view is refreshed instead of navigating.
				RefreshCommandView ();
			}
		}

		private void BuildMenu()
		{
			var ctc = new CustomTabCell ();
			this.CommandOptionStackContent = new StackLayout{ VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Orientation = StackOrientation.Horizontal, Spacing = this.CommandOptionStackContentSpacing};
			this.CommandOptionStackContent.Children.Add (ctc);
			constructCommandView ();
			// Size handlers are attached after constructCommandView has run.
			touchContentView0.SizeChanged += new EventHandler (touchContentView0_SizeChanged);
			touchContentView1.SizeChanged += new EventHandler (touchContentView1_SizeChanged);
			touchContentView2.SizeChanged += new EventHandler (touchContentView2_SizeChanged);
		}

		private void FirstTabBuild()
		{
			var list = new RepeaterView{ HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Start,
				ItemTemplate = new DataTemplate (new Func<object> (BuildFormuleCell))
			};
			// Each formula in ListFormules of the binding context gets a row built by
			// BuildFormuleCell.
			list.SetBinding(RepeaterView.ItemsSourceProperty, new Binding ("ListFormules", BindingMode.Default, null, null, null));
			formuleListStack.Children.Add (list);
		}

		private void SecondTabBuild()
		{
			var list = new CustomRepeaterView(2, 2, new GridLength(1, GridUnitType.Star)){ HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand,
				ItemTemplate = new DataTemplate (new Func<object> (BuildTypeMenuCell))
				};
			// Each entry of ListComposanteRecette gets a cell built by BuildTypeMenuCell.
			list.SetBinding(CustomRepeaterView.ItemsSourceProperty, new Binding ("ListComposanteRecette", BindingMode.Default, null, null, null));
			typeMenuListStack.Children.Add (list);
		}
	}
}
