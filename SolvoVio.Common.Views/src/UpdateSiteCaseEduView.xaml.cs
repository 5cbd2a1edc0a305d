using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Helper;

using Mivetia;

using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// The children's menus of a school site already linked: each menu added or deleted here is
    /// saved at once. The context is the sign-in view model.
	/// </summary>
	public partial class UpdateSiteCaseEduView : ContentPage, IUpdateSiteCaseEduView {
		public UpdateSiteCaseEduView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
		}

		/// <summary>
		/// The child's lists hold items, the child keeps ids: the picked item gives its id.
		/// </summary>
		void EnfantPicker_SelectedIndexChanged(object sender, System.EventArgs e) {
			var picker = (Xamarin.Forms.Picker)sender;
			ToolBox.SetEnfantChoice(picker.BindingContext as IEnfantViewModel, picker.SelectedItem);
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
