/*
 * Xamarin.Forms page whose back button asks the interaction service to close it by type name, and
 * whose second button shows the second burger view model taken from the container-resolved home
 * view model; leaving the page removes that second burger.
 */
using SolvoVio.Common.ViewModels;
using Mivetia;
using System;
using Xamarin.Forms;
using static Mivetia.Framework;

namespace SolvoVio.Common.Views
{
    public partial class MenuSelfEnfantView : ContentPage, IMenuSelfEnfantView
    {
        public MenuSelfEnfantView()
        {
            InitializeComponent();
            // Dynamic binding, so the background changes whenever the BackGroundImage resource is
            // replaced.
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += backButton_Clicked;
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;
        }

        private void backButton_Clicked(object sender, EventArgs e)
        {
            // GetType() gives the runtime type, so a subclass closes under its own name.
            Framework.Services.InteractionService().Close(GetType().Name);
        }
        void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            var vm = Framework.Services.Container().Resolve<IHomeViewModel>();
            Framework.Services.InteractionService().ViewSecondBurger(vm.SecondBurgerVM);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Runs after the base handler.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
    }
}
