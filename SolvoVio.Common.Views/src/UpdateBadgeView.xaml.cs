/*
 * Code-behind for a badge update page that chains the badge number and name entries, toggles badge
 * details with a pair of checkbox images, and reacts to view model property changes registered
 * through Watch. The imageValide field links two of these paths: the IsNotEmptyBadgeImage watcher
 * sets it, and the off-checkbox tap handler reads it to decide whether the badge image may
 * reappear. The company picker is rebuilt from SocieteCollection whenever that collection changes.
 */
using System;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
	public partial class UpdateBadgeView : ContentPage, IUpdateBadgeView
	{
		bool imageValide;

		public UpdateBadgeView()
		{
			InitializeComponent();

			this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            NumeroBadgeField.Next = NomField;
            NomField.Completed += (sender, e) =>
            {
                // Outside Windows, completing the name entry runs ValiderButton's command only
                // when both the number and the name are non-empty; if the number is empty, nothing
                // happens.
                if (Device.OS != TargetPlatform.Windows)
					if (!string.IsNullOrEmpty(NumeroBadgeField.Text) && !string.IsNullOrEmpty(((CustomEntry)sender).Text))
                    {
                        ValiderButton.TapCommand.Execute(null);
                    }
            };

            var viewmodel = Mivetia.Framework.Services.Container().Resolve<IBadgeViewModel>(null, true);

            checkBoxOnImage.SetDynamicResource(Image.SourceProperty, "Checkboxonimagesource");
			var checkBoxOnImageGesture = new TapGestureRecognizer();
			checkBoxOnImageGesture.Tapped += checkBoxOnImageGesture_Tapped;
			// Each checkbox image runs two things on a tap: its local Tapped handler swaps
			// visibility, and the bound SettingBadgeCommand runs with the opposite state as its
			// parameter, so the on-image passes CheckBoxOff.
			checkBoxOnImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.CheckBoxOff);
			checkBoxOnImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.SettingBadgeCommand);
			checkBoxOnImage.GestureRecognizers.Add(checkBoxOnImageGesture);
			checkBoxOffImage.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");
			var checkBoxOffImageGesture = new TapGestureRecognizer();
			checkBoxOffImageGesture.Tapped += checkBoxOffImageGesture_Tapped;
			checkBoxOffImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.CheckBoxOn);
			checkBoxOffImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.SettingBadgeCommand);
			checkBoxOffImage.GestureRecognizers.Add(checkBoxOffImageGesture);

			backButton.Clicked += backButton_Clicked;

            this.Watch<IBadgeViewModel>(vm =>
            {
                if (vm == null) { return; }
				if (vm.SocieteCollection.Count > 0)
				{
					// The picker is cleared before being refilled, so a repeated change
					// notification does not duplicate the company names.
					this.societePicker.Items.Clear();
					foreach (var socid in vm.SocieteCollection)
					{
						this.societePicker.Items.Add(socid.Name);
					}

					// With exactly one company, it is preselected so the user does not have to
					// pick it.
					if (vm.SocieteCollection.Count == 1)
					{
						this.societePicker.SelectedIndex = 0;
					}

				}
				else
				{
					// An empty collection hides the whole company control rather than showing an
					// empty picker.
					this.SocieteControl.IsVisible = false;
				}

			}, "SocieteCollection");

			this.Watch<IBadgeViewModel>(vm =>
            {

			}, "IsOnAddSite");

			this.Watch<IBadgeViewModel>(vm =>
			{
				if (vm == null) { return; }
				// This watcher only hides badge elements and never restores them.
				if (!vm.IsBadgeAvailableOfSelectedSite)
				{
					this.UpdateBadgePutSettings.IsVisible = false;
					this.checkBoxOnImage.IsVisible = false;
					this.checkBoxOffImage.IsVisible = false;
					this.numeroBadgeValue.IsVisible = false;
					this.nomBadgeValue.IsVisible = false;
					this.badgeImage.IsVisible = false;
				}

			}, "IsBadgeAvailableOfSelectedSite");

            this.Watch<IBadgeViewModel>(vm =>
            {
                imageValide = vm.IsNotEmptyBadgeImage;
            }, "IsNotEmptyBadgeImage");
        }

        void checkBoxOffImageGesture_Tapped(object sender, EventArgs e)
        {
			this.checkBoxOnImage.IsVisible = true;
			this.checkBoxOffImage.IsVisible = false;
			this.numeroBadgeValue.IsVisible = true;
			this.nomBadgeValue.IsVisible = true;

			// The badge image is shown only when the view model last reported a non-empty image.
			if (imageValide)
				this.badgeImage.IsVisible = true;

		}

		/// <summary>
		/// Unlike the off-handler, this hides every badge detail without any condition.
		/// </summary>
		void checkBoxOnImageGesture_Tapped(object sender, EventArgs e)
        {
			this.checkBoxOffImage.IsVisible = true;
			this.checkBoxOnImage.IsVisible = false;
			this.numeroBadgeValue.IsVisible = false;
			this.nomBadgeValue.IsVisible = false;
			this.badgeImage.IsVisible = false;

		}

		void backButton_Clicked(object sender, System.EventArgs e)
		{
			Mivetia.Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}

	}
}
