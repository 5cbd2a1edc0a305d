/*
 * Handles taps and picker changes in the order page's payment and pickup sections. Each card row
 * and the add-card row hold a grid whose child 0 is an unticked image and child 1 a ticked image;
 * a tap ticks the chosen option and unticks the rest. The chosen card index, or -1 for a new card,
 * is then given to the view model, and its selected card decides whether the save-card option
 * shows. Picking a pickup point reloads its times into the time picker.
 */
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Constants;
using Mivetia.MicroFramework.Interfaces;
using SolvoVio.Common.ViewModels;
using Mivetia.MicroFramework.Pages;
using Xamarin.Forms;
using Mivetia;
using Mivetia.Controls;
using System;
using System.Runtime.CompilerServices;

namespace SolvoVio.Common.Views
{
	public partial class OrderProcessView : ContentPage, IOrderProcessView
	{
		private void tapCardOptionRowGesture_Tapped(object sender, EventArgs e)
		{
			// -1 stands for no saved card; it stays -1 when the sender matches neither branch.
			int num = -1;

            try
			{
                if (((StackLayout)sender).Parent.StyleId == "PaymentCardStack")
				{
					// The row's StyleId holds its index; if it is not numeric, int.Parse throws
					// and the finally block still reports -1 before the exception leaves the
					// handler.
					num = int.Parse(((StackLayout)sender).StyleId);
					foreach (View cardStack in PaymentCardStack.Children)
					{
						// The ticked row is then reached by Children[num], so a row with StyleId
						// "2" must be the third child of PaymentCardStack.
						if (cardStack.StyleId == num.ToString())
						{
							((Grid)((StackLayout)PaymentCardStack.Children[num]).Children[0]).Children[0].IsVisible = false;
							((Grid)((StackLayout)PaymentCardStack.Children[num]).Children[0]).Children[1].IsVisible = true;
						}
						else
						{
							View untickedImage = ((Grid)((StackLayout)cardStack).Children[0]).Children[0];
							untickedImage.IsVisible = true;
							View tickedImage = ((Grid)((StackLayout)cardStack).Children[0]).Children[1];
							tickedImage.IsVisible = false;
						}
					}
					// Picking a saved card always unticks the add-card option.
					View addCardUntickedImage = ((Grid)AddCardOptionStack.Children[0]).Children[0];
					addCardUntickedImage.IsVisible = true;
					View addCardTickedImage = ((Grid)AddCardOptionStack.Children[0]).Children[1];
					addCardTickedImage.IsVisible = false;
				}
				else if (((StackLayout)sender).StyleId == "AddCardOptionStack")
				{
					num = -1;
					View addCardUntickedImage = ((Grid)AddCardOptionStack.Children[0]).Children[0];
					View addCardTickedImage = ((Grid)AddCardOptionStack.Children[0]).Children[1];
					addCardUntickedImage.IsVisible = false;
					addCardTickedImage.IsVisible = true;
					Boolean userUsedNewCard = this.Get<OrderProcessViewModel>(true).OrderCommonVM.UserUsedNewCard;
					userUsedNewCard = !userUsedNewCard;
					foreach (View cardStack in PaymentCardStack.Children)
					{
						View untickedImage = ((Grid)((StackLayout)cardStack).Children[0]).Children[0];
						untickedImage.IsVisible = true;
						View tickedImage = ((Grid)((StackLayout)cardStack).Children[0]).Children[1];
						tickedImage.IsVisible = false;
					}
				}
			}
			finally
			{
                // Runs even after an exception, so the view model always receives the selection;
                // the save-card option shows only while no saved card is selected.
                this.Get<OrderProcessViewModel>(true).OrderCommonVM.SelectedCardClick(num);
                this.AcceptCardOptionStack.IsVisible = this.Get<OrderProcessViewModel>(true).OrderCommonVM.SelectedUserCard == null ? true : false;
			}
		}

		/// <summary>
		/// gérer le choix de cartes
		/// </summary>
		private void tapAcceptAjouterCardGesture_Tapped(object sender, EventArgs e)
		{
			// Both images flip together, and the accept image's visibility becomes the save-card
			// flag.
			this.rejectCardImage.IsVisible = !this.rejectCardImage.IsVisible;
			this.acceptCardImage.IsVisible = !this.acceptCardImage.IsVisible;
			this.Get<OrderProcessViewModel>(true).OrderCommonVM.UserSavedCard = this.acceptCardImage.IsVisible;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
            // Called with null arguments on every appearance of the page.
            NotificationCommand(null, null);
        }

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			foreach (View children in this.CommandOptionStackContent.Children)
			{
				(children as CustomTabCell).IsSelected = ControlBoolean.TRUE;
			}

            // Set when leaving so the page is known to have loaded before.
            this.alreadyLoaded = true;
            Framework.Services.InteractionService().RemoveSecondBurger(this);
		}

		private void AddPickupPointItem(ZoneRestaurationRetraitPointItemViewModel i)
		{
			pointRetraitPicker.Items.Add(i.RetraitPointLibelle);
		}

		private void PickupPointPicker_SelectedIndexChanged(Object s, EventArgs ev)
		{
			if (pointRetraitPicker.SelectedIndex != -1)
			{
			    // The picker index is used as the point index, so picker items must keep the order
			    // in which AddPickupPointItem added them.
			    VM.LoadPickupTimes(pointRetraitPicker.SelectedIndex, true);
			    horaireRetraitPicker.Items.Clear();
			    VM.ListPickupTime.Each((RetraitHoraireItemViewModel i) => { horaireRetraitPicker.Items.Add(i.RetraitHoraireLibelle); });
                // With one time it is preselected and the picker locked; with two or more nothing
                // is selected and it stays clickable; with none it is locked and empty.
                horaireRetraitPicker.SelectedIndex = horaireRetraitPicker.Items.Count == 1 ? 0 : -1;
				horaireRetraitPicker.IsClickable = VM.ListPickupTime.Count > 1 ? ControlBoolean.TRUE : ControlBoolean.FALSE;
			}
		}

		private void AddPickupTimeItem(RetraitHoraireItemViewModel i)
        {
            horaireRetraitPicker.Items.Add(i.RetraitHoraireLibelle);
        }

		private void SyncSelectedPickupTime(Object s, EventArgs ev)
        {
            // One index serves both the picker items and ListPickupTime, which share order because
            // the picker was filled from that list.
            horaireRetraitPicker.SelectedItem = VM.SelectedPickupTimeIndex != -1 ? horaireRetraitPicker.Items[VM.SelectedPickupTimeIndex] : null;
			VM.SelectedPickupTime = VM.SelectedPickupTimeIndex != -1 ? VM.ListPickupTime[VM.SelectedPickupTimeIndex] : null;
        }
	}
}
