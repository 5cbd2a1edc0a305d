using System;
using Mivetia;
using SolvoVio.Common.ViewModels;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// Root page shown when the start could not reach the service. The context is the context
    /// view model that set it.
    /// </summary>
    public partial class NoConnectionView : ContentPage, INoConnectionView
    {
        public NoConnectionView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            retryButton.Clicked += retryButton_Clicked;
        }

        /// <summary>
        /// Starts again as the app does at start with saved tokens; while the service stays out of
        /// reach, this page stays.
        /// </summary>
        async void retryButton_Clicked(object sender, EventArgs e)
        {
            await Framework.Services.Container().Resolve<IContextLogicViewModel>().AppStarter(true);
        }
    }
}
