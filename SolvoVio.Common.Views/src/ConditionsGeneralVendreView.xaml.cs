using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// Terms of sale shown from the basket, as a web page (CGV of the order view model).
    /// </summary>
    public partial class ConditionsGeneralVendreView : ContentPage, IConditionsGeneralVendreView
    {
        public ConditionsGeneralVendreView()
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
