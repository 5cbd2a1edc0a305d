/*
 * Code-behind for a contact page that applies the themed background image and closes itself, by
 * its type name, when the back button is clicked.
 */
using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
	public partial class ContactView : ContentPage, IContactView
	{
		public bool Drawer = false;

		public ContactView()
		{
			InitializeComponent();

			this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
			backButton.Clicked += backButton_Clicked;

		}

		void backButton_Clicked(object sender, System.EventArgs e)
		{
			Mivetia.Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}

	}
}
