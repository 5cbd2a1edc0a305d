namespace SolvoVio.Common.Views
{
	using System;

	using SolvoVio.Common.ViewModels;

	using Mivetia;

	using Mivetia.MicroFramework;

	using Xamarin.Forms;

	/// <summary>
	/// This view is a creation 3 View
	/// </summary>
	public partial class Creation3View : ContentPage, ICreation3View
	{
		/// <summary>
		/// Indicates if take picture is correct 
		/// </summary>
		private bool imageValide;

		/// <summary>
		/// Id the badge page
		/// </summary>
		public Creation3View()
		{
			InitializeComponent();

		   this.SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.badgeIdEntry.Next = this.badgeNomEntry;
			this.backButton.Clicked += this.backButton_Clicked;
			this.checkBoxOnImage.SetDynamicResource(Image.SourceProperty, "Checkboxonimagesource");

			var tgrCheckBoxOnImageGesture = new TapGestureRecognizer();
			tgrCheckBoxOnImageGesture.Tapped += this.checkBoxOnImageGesture_Tapped;
			// Tapping the checked image sends CheckBoxOff to the command, so the parameter is the
			// state being switched to. This binding needs a ConnexionViewModel as BindingContext.
			tgrCheckBoxOnImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.CheckBoxOff);
			tgrCheckBoxOnImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.SettingBadgeCommand);
			this.checkBoxOnImage.GestureRecognizers.Add(tgrCheckBoxOnImageGesture);

			this.checkBoxOffImage.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");

			var tgrCheckBoxOffImageGesture = new TapGestureRecognizer();
			tgrCheckBoxOffImageGesture.Tapped += this.checkBoxOffImageGesture_Tapped;
			// Tapping the unchecked image sends CheckBoxOn, the reverse of the binding above.
			tgrCheckBoxOffImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.CheckBoxOn);
			tgrCheckBoxOffImageGesture.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.SettingBadgeCommand);
			this.checkBoxOffImage.GestureRecognizers.Add(tgrCheckBoxOffImageGesture);

			this.Watch<IConnexionViewModel>(
				vm =>
				{
					// Cached rather than read live, because the tap handlers only see this field;
					// it is read only when the box is checked.
					this.imageValide = vm.IsNotEmptyBadgeImage;
				},
				"IsNotEmptyBadgeImage");
		}

		/// <summary>
		/// Gests the of back button
		/// </summary>
		/// <param name="sender">
		/// The sender
		/// </param>
		/// <param name="e">
		/// The e
		/// </param>
		private void backButton_Clicked(object sender, EventArgs e)
		{
			// GetType() returns the runtime type, so a subclass would close under its own name.
			Framework.Services.InteractionService().Close(base.GetType().Name, false);
		}

		/// <summary>
		/// Gests the of checkbox off
		/// </summary>
		/// <param name="sender">
		/// The sender
		/// </param>
		/// <param name="e">
		/// The e
		/// </param>
		private void checkBoxOffImageGesture_Tapped(object sender, EventArgs e)
		{
			this.checkBoxOnImage.IsVisible = true;
			this.checkBoxOffImage.IsVisible = false;
			this.numeroBadgeValue.IsVisible = true;
			this.nomBadgeValue.IsVisible = true;

			// A badge photo that is not valid stays hidden even when the fields are shown.
			if (this.imageValide)
			{
				this.badgeImage.IsVisible = true;
			}
		}

		/// <summary>
		/// Gests the of checkbox on
		/// </summary>
		/// <param name="sender">
		/// The sender
		/// </param>
		/// <param name="e">
		/// The e
		/// </param>
		private void checkBoxOnImageGesture_Tapped(object sender, EventArgs e)
		{
			this.checkBoxOffImage.IsVisible = true;
			this.checkBoxOnImage.IsVisible = false;
			this.numeroBadgeValue.IsVisible = false;
			this.nomBadgeValue.IsVisible = false;
			// Unchecking always hides the photo, whatever its validity.
			this.badgeImage.IsVisible = false;
		}
	}
}
