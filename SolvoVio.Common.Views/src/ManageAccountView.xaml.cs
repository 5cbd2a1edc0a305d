/*
 * Page whose constructor applies the themed background resource and wires the back button to close
 * the page, by its type name, through the interaction service.
 */
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	public partial class ManageAccountView : ContentPage, IManageAccountView {
		public ManageAccountView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
