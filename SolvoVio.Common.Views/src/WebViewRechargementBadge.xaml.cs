using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// The payment page that reloads the badge with a new card, as a web page (UrlRechargementPSP
    /// of the badge view model).
    /// </summary>
    public partial class WebViewRechargementBadge : ContentPage, IWebViewRechargementBadge
    {
        public WebViewRechargementBadge()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name);
        }
    }
}
