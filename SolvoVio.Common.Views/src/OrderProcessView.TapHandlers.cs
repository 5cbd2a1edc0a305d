/*
 * Tap and picker handlers for the order page pass user gestures to the shared order view model. A
 * picker choice opens the cart drop-down list, a cancel tap removes a cart formula by its row
 * index, and a back tap resets the view model to its first tab. A page flag keeps the back handler
 * from running twice.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mivetia;
using Mivetia.MicroFramework.Services;
using Mivetia.MicroFramework.Models;
using SolvoVio.Common.ViewModels;
using Mivetia.MicroFramework.ViewModels;
using Mivetia.MicroFramework.Views.PopUp;
using SolvoVio.Common.Views.Helper;

namespace SolvoVio.Common.Views
{
    public partial class OrderProcessView : ContentPage, IOrderProcessView
    {
        /// <summary>
        /// The value argument is not read; the cart picker's command parameter and 0 are passed
        /// instead.
        /// </summary>
        public async void SetDroppableView(string value)
        {
            await this.Get<OrderProcessViewModel>(true).OrderCommonVM.ClickItemListDeroulanteInCart(cartImagePicker.CommandParameter, 0);
        }

        async void OnCartFormula_Tapped(object sender)
        { 
        }

        void OnAnnuler_Tapped(object sender)
        {
            var annulerImageStackGesture = (Xamarin.Forms.TapGestureRecognizer)sender;

            // The gesture's CommandParameter holds the row index as text, so int.Parse throws
            // FormatException unless that text is an integer.
            int index = int.Parse(annulerImageStackGesture.CommandParameter.ToString());

            // Suppression au niveau du tableau
            this.Get<OrderProcessViewModel>(true).OrderCommonVM.DeleteFormuleFromCart(index);
        }
        #region "Event on top menu"
        async void OnBackStackLayout_Tapped(object sender, EventArgs e)
        {
            // Guards against double taps: once the flag is set, later taps skip this block until
            // it is cleared.
            if (!isBackAlreadyTapped)
            {
                isBackAlreadyTapped = true;

                // Onscreen activity monitor
                ToolBox.ShowActivityMonitorOnView(PageGrid, ref ActivityMonitorGrid, true, 0.5);

                // Only the first of the three tab flags stays true, so the view model is set back
                // to its first tab.
                this.Get<OrderProcessViewModel>(true).firstTab = true;
                this.Get<OrderProcessViewModel>(true).secondTab = false;
                this.Get<OrderProcessViewModel>(true).thirdTab = false;
            }
        }
        #endregion
    }

    /// <summary>
    /// Plain pair of integers with a parameterless constructor, so an instance can be created empty
    /// and filled through its setters.
    /// </summary>
    public class LocalPickerSource
    {
        public int Id { get; set; }
        public int Value { get; set; }

        public LocalPickerSource() { }
    }
}
