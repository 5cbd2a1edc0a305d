using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// The allergens the user is concerned by, each switched on or off, then saved. The context
	/// is the allergies view model.
	/// </summary>
	public partial class ManageAllergeneView : ContentPage, IManageAllergeneView {
		public ManageAllergeneView() {
			InitializeComponent();

			SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

			backButton.Clicked += (s, e) => { Framework.Services.InteractionService().Close(GetType().Name, false); };
		}
	}
}
