using Mivetia;

using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// The other sites linked to the account, to delete one or add another. The context is the
	/// account view model.
	/// </summary>
	public partial class MySitesView : ContentPage, IMySitesView {
		public MySitesView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
