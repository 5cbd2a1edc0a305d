using Mivetia;
using SolvoVio.Common.ViewModels;
using System;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// Past news of the site, filtered by type. The context is the news view model that loaded
    /// them.
    /// </summary>
    public partial class ActualitiesListView : ContentPage, IActualitiesListView
    {
        public ActualitiesListView()
        {
            InitializeComponent();
            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += backButton_Clicked;
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;
        }

        /// <summary>
        /// The tapped row is already SelectedNews through the list's binding; the detail command
        /// opens it and clears the selection.
        /// </summary>
        private void actList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((IInfosLogicViewModel)BindingContext).DetailNewsCommand.Execute(e.Item);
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
