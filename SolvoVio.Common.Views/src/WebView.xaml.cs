/*
 * Shows a page that, when left by its own back button or the hardware back button, first resolves
 * the payment view model from the container and asks it to reload the card list and history, then
 * leaves the page.
 */
using System;
using Mivetia;
using Mivetia.Controls;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Navigation;
using Xamarin.Forms;
using Xamarin;
using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.Views
{
    public partial class WebView : ContentPage, IWebView
    {
        public WebView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;
        }

        private void RefreshDataInVMs()
        {
            IPaymentFreeViewModel oPaymentFreeViewModel = Mivetia.Extensions.Container(Mivetia.Framework.Services).Resolve<IPaymentFreeViewModel>();
            oPaymentFreeViewModel.GetCreditCardList();
            oPaymentFreeViewModel.LoadHistorique();
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            RefreshDataInVMs();
            Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name);
        }
        protected override bool OnBackButtonPressed()
        {
            RefreshDataInVMs();
            // The base result is returned unchanged, so the refresh is added before the default
            // back handling rather than replacing it.
            return base.OnBackButtonPressed();
        }
    }
}
