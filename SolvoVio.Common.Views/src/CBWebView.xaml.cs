/*
 * Shows a content page whose back button closes it through the framework's interaction service,
 * passing the page's runtime type name, CBWebView unless subclassed, to Close.
 */
using System;
using Mivetia;
using Mivetia.Controls;
using Mivetia.MicroFramework;
using Mivetia.MicroFramework.Navigation;
using Xamarin.Forms;
using Xamarin;

namespace SolvoVio.Common.Views
{
    public partial class CBWebView : ContentPage, ICBWebView
    {
        public CBWebView()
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
