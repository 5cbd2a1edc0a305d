/*
 * Code-behind of the side menu's help page: the back button closes the page by its type name, the
 * second burger button opens the home view model's second menu, and that second menu is removed
 * whenever the page disappears.
 */
using Mivetia;
using SolvoVio.Common.ViewModels;
using System;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// The help / about page of the side menu.
    /// </summary>
    public partial class AproposView : ContentPage, IAproposView
    {
        public AproposView()
        {
            InitializeComponent();
            // Bound as a dynamic resource, so the background follows later changes to the
            // BackGroundImage entry.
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
            var homeVM = Framework.Services.Container().Resolve<IHomeViewModel>();
            Framework.Services.InteractionService().ViewSecondBurger(homeVM.SecondBurgerVM);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
    }
}
