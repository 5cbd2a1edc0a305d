/*
 * Page whose layout heights follow an IConnexionViewModel: the constructor chooses three heights
 * per platform once, then a watch callback resizes and shows or hides the no-result, list and help
 * areas whenever ClientCollection or ShowLabelWhenClientCollectionIsEmpty changes.
 */
using SolvoVio.Common.ViewModels;

using Mivetia;

using Xamarin.Forms;

namespace SolvoVio.Common.Views {
	public partial class UpdateSiteView : ContentPage, IUpdateSiteView {
		public UpdateSiteView() {
			InitializeComponent();
			SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
			this.backButton.Clicked += this.backButton_Clicked;
			var firstHeight = 0d;
			var lastHeight = 0d;
			var Listheight = 0d;
			// Platforms other than these three keep all three heights at 0.
			switch(Device.OS) {
				case TargetPlatform.Android:
					firstHeight = 140;
					lastHeight = 80;
					Listheight = 160;
					if (Mivetia.Extensions.Container(Framework.Services).Resolve<IVersionService>(null, true).CheckNougatVersion()) {
					    this.SearchBarSite.HeightRequest = 45;
					}
					break;
				case TargetPlatform.Windows:
					firstHeight = 180;
					lastHeight = 100;
					Listheight = 200;
					break;
				case TargetPlatform.iOS:
					firstHeight = 120;
					lastHeight = 70;
					Listheight = 160;
					break;
			}
			this.Watch<IConnexionViewModel>((vm) => {
				// On a null view model the callback returns early and leaves the previous heights
				// in place.
				if(vm == null) {
					return;
				}

				// Example: with the flag set, the stack is 100 high on Windows and 75 elsewhere;
				// with it clear, the height is 0 and the stack is hidden.
				this.noResultStack.HeightRequest = vm.ShowLabelWhenClientCollectionIsEmpty ? (Device.OS.Equals(TargetPlatform.Windows) ? 100 : 75) : 0;
				this.noResultStack.IsVisible = vm.ShowLabelWhenClientCollectionIsEmpty;

				// Example on iOS: a non-empty collection gives the list 160 and the help area 70,
				// while an empty one hides the list and gives the help area 120. ClientCollection
				// must not be null here.
				if (vm.ClientCollection.Count > 0) {
					this.EntrepriseListStack.HeightRequest = Listheight;
					this.EntrepriseListStack.IsVisible = true;
					this.helpStack.HeightRequest = lastHeight;
				} else {
					// Hiding the list leaves its last HeightRequest in place.
					this.EntrepriseListStack.IsVisible = false;
					this.helpStack.HeightRequest = firstHeight;
				}

			}, nameof(IConnexionViewModel.ClientCollection), nameof(IConnexionViewModel.ShowLabelWhenClientCollectionIsEmpty));
		}

		void backButton_Clicked(object sender, System.EventArgs e) {
			Framework.Services.InteractionService().Close(this.GetType().Name, false);
		}
	}
}
