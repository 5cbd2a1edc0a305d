using Xamarin.Forms;
using Mivetia;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// Sign-in offered during account creation when the typed address already has an account; the
	/// address is already in LoginEmail.
	/// </summary>
	public partial class SecondConnectionView : ContentPage, ISecondConnectionView {
		public SecondConnectionView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
