using Mivetia;

using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// The company of the user on the current site, chosen from the site's companies. The
	/// context is the account view model.
	/// </summary>
	public partial class UpdateSocietyView : ContentPage, IUpdateSocietyView {
		public UpdateSocietyView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
