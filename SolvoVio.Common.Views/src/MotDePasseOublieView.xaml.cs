/*
 * Page that applies the themed background, closes itself from the back button, and lets completing
 * the email entry run the validate button's tap command, except on Windows or when the entry is
 * empty.
 */
using Xamarin.Forms;
using Mivetia;
using Mivetia.Controls;

namespace SolvoVio.Common.Views {
	public partial class MotDePasseOublieView : ContentPage, IMotDePasseOublie {
		public MotDePasseOublieView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.ResetEmailField.Completed += delegate (object sender, System.EventArgs e) {
				if (Device.OS != TargetPlatform.Windows && !string.IsNullOrEmpty(((Entry)sender).Text)) {
					this.validateButton.TapCommand.Execute(null);
				}
			};
			this.backButton.Clicked += this.backButton_Clicked;
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
