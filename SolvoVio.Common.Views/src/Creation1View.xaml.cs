/*
 * Shows the company search step, sharing the connexion view model: the constructor picks
 * platform-specific heights, then a watcher resizes the company list and help area and toggles the
 * no-result message when ClientCollection or ShowLabelWhenClientCollectionIsEmpty is reported. The
 * back button closes this view by its type name.
 */
using SolvoVio.Common.ViewModels;
using System;
using SolvoVio.Common.Views.Helper;
using Mivetia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SolvoVio.Common.Views
{
    public partial class Creation1View : ContentPage, ICreation1View
    {
        public Creation1View()
        {
            InitializeComponent();
            BindingContext = Mivetia.Framework.Services.Container().Resolve<IConnexionViewModel>();
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += backButton_Clicked;
            // firstHeight sizes the help area when the list is empty, lastHeight when it is shown,
            // Listheight the list itself; on any platform not listed all three stay 0.
            double firstHeight = 0;
            double lastHeight = 0;
            double Listheight = 0;
            switch (Device.OS)
            {
                case TargetPlatform.Android:
                    firstHeight = 140;
                    lastHeight = 70;
                    Listheight = 150;
                    if(Mivetia.Framework.Services.Container().Resolve<Mivetia.IVersionService>().CheckNougatVersion())
                    {
                        SearchBarSite.HeightRequest = 45;
                        break;
                    }
                    break;
                case TargetPlatform.Windows:
                    firstHeight = 180;
                    lastHeight = 90;
                    Listheight = 190;
                    break;
                case TargetPlatform.iOS:
                    firstHeight = 120;
                    lastHeight = 60;
                    Listheight = 150;
                    break;
            }
            // Example on iOS: with three clients the list shows at 150 and the help area shrinks
            // to 60; with none the list hides and the help area takes 120. A null view model
            // leaves the layout unchanged.
            this.Watch<IConnexionViewModel>((vm) =>
            {
                if (vm == null)
                {
                    return;
                }
                noResultStack.IsVisible = vm.ShowLabelWhenClientCollectionIsEmpty;
                if( vm.ClientCollection.Count > 0)
                {
                    EntrepriseList.HeightRequest =  Listheight;
                    EntrepriseList.IsVisible = true;
                    helpStack.HeightRequest= lastHeight;
                }
                else
                {
                    EntrepriseList.IsVisible = false;
                    helpStack.HeightRequest = firstHeight;
                }
                if(vm.ShowLabelWhenClientCollectionIsEmpty)
                {
                    noResultStack.IsVisible = true;
                    return;
                }
                noResultStack.IsVisible = false;
            }, "ClientCollection", "ShowLabelWhenClientCollectionIsEmpty");
            
        }
        
        /// <summary>
        /// Closes the view named by this page's runtime type name.
        /// </summary>
        void backButton_Clicked(object sender, EventArgs e)
        {
            Mivetia.Framework.Services.InteractionService().Close(this.GetType().Name);
        }
    }
}
