using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// The Umeal page of the home tile, as a web page (UMealURL of the restaurant zone view model).
    /// </summary>
    public partial class UMealWebView : ContentPage, IUMealWebView
    {
        public UMealWebView()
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
