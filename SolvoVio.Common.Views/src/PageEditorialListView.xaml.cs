using Mivetia;
using SolvoVio.Common.ViewModels;
using System;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class PageEditorialListView : ContentPage, IPageEditorialListView
    {
        public PageEditorialListView()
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

        /// <summary>
        /// The tapped page is already the view model's SelectedPage (two-way selection), which the
        /// command opens.
        /// </summary>
        private void actList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            this.Get<IPageEditorialeViewModel>().DetailsPageCommand.Execute(e.Item);
        }

        private void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // The home view model is resolved on every tap, so all pages show the same second menu
            // view model.
            var homeVM = Framework.Services.Container().Resolve<IHomeViewModel>();
            Framework.Services.InteractionService().ViewSecondBurger(homeVM.SecondBurgerVM);
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();// ça annule le deuxième burger qui ne s'annulait pas si on détient plusieurs vues

            // The page passes itself, so this call is tied to the page being left.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
        
    }
}
