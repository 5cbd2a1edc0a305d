using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	/// <summary>
	/// Paying a bill (reference, family code, child, amount) with a saved or a new card, and the
	/// past payments. The context is the free payment view model.
	/// </summary>
	public partial class PaymentFreeView : ContentPage, IPaymentFreeView {
		public PaymentFreeView() {
			InitializeComponent();

			SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

			backButton.Clicked += (s, e) => { Framework.Services.InteractionService().Close(GetType().Name, false); };
		}
	}
}
