using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Helper;

using Mivetia;

using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// Last step of creating an account on a school site: the children and their menus, then the
    /// account is created. The context is the sign-in view model.
	/// </summary>
	public partial class CreationEnfantsView : ContentPage, ICreationEnfantsView {
		public CreationEnfantsView() {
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
