using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// A till receipt of the badge history, as a web page (TicketCaisseUrl of the badge view
    /// model).
    /// </summary>
    public partial class TicketCaisseWebView : ContentPage, ITicketCaisseWebView
    {
        public TicketCaisseWebView()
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
