/*
 * Code-behind for an editorial page with a back button that closes the page by its type name and a
 * button that opens the second burger menu. That menu is taken from the home view model, which is
 * resolved from the container on each click. When the page disappears, the menu shown for this
 * page is removed.
 */
using Mivetia;
using SolvoVio.Common.ViewModels;
using System;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class PageEditorialView : ContentPage, IPageEditorialView
    {
        public PageEditorialView()
        {
            InitializeComponent();
            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += backButton_Clicked;
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;
        }

        private void backButton_Clicked(object sender, EventArgs e)
        {
            Framework.Services.InteractionService().Close(this.GetType().Name);
        }

        private void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // The home view model is looked up on every click rather than stored, so the menu
            // always comes from the current registration.
            var homeVM = Framework.Services.Container().Resolve<IHomeViewModel>();
            Framework.Services.InteractionService().ViewSecondBurger(homeVM.SecondBurgerVM);
        }

        protected override async void OnDisappearing()
        {
            base.OnDisappearing();// ça annule le deuxième burger qui ne s'annulait pas si on détient plusieurs vues
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
        
    }
}
