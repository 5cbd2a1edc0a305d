using System;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// Terms of use of the site chosen during account creation, as a web page (CGU of the sign-in
    /// view model).
    /// </summary>
    public partial class ConditionsGeneralView : ContentPage, IConditionsGeneralView
    {
        public ConditionsGeneralView()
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
