using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views {
    public partial class MenuSelfView : ContentPage, IMenuSelfView {
        public MenuSelfView() {
            InitializeComponent();
            SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
            this.backButton.Clicked += this.backButton_Clicked;
            this.secondBurgerButton.Clicked += this.secondBurgerButton_Clicked;
        }

        void backButton_Clicked(object sender, System.EventArgs e) {
            Framework.Services.InteractionService().Close(this.GetType().Name, false);
        }

        void secondBurgerButton_Clicked(object sender, System.EventArgs e) {
            // The home view model is resolved on every tap, so the SecondBurgerVM it holds at that
            // moment is shown.
            var vm = Mivetia.Extensions.Container(Framework.Services).Resolve<IHomeViewModel>(null, true);
            Framework.Services.InteractionService().ViewSecondBurger(vm.SecondBurgerVM);
        }

        /// <summary>
        /// Selection is cleared before the base call, and the second burger is detached from this
        /// page afterwards.
        /// </summary>
        protected override void OnDisappearing() {
            this.selfZRListView.SelectedItem = null;//Va permettre au Selecteditem de resetter a null, et faire en sorte de pouvoir de nouveau selectionner le premier item dans le listview lors d'un tap sur un ZR
            base.OnDisappearing();
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
    }
}
