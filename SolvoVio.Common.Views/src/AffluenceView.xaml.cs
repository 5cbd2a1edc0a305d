using Mivetia;

using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// The restaurant type and the time slot the crowd level is shown for, kept per site. The
	/// context is the account view model.
	/// </summary>
	public partial class AffluenceView : ContentPage, IAffluenceView {
		public AffluenceView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
