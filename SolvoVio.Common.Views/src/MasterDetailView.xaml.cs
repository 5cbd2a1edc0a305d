/*
 * Sets up a master/detail page with a side menu. It hides the navigation bar's back button and
 * turns off swipe-open on iOS. Each time the menu opens or closes, it collapses the site list in
 * the menu's view model. It ignores the hardware back button on Android and Windows.
 */
using SolvoVio.Common.ViewModels;
using Mivetia.MicroFramework.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// MasterDetailView
    /// </summary>
    public partial class MasterDetailView : MasterDetailPage, IMasterDetailView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MasterDetailView()
        {
            InitializeComponent();

            NavigationPage.SetHasBackButton(this, false);

            if (Device.OS == TargetPlatform.iOS)
            {
                // With the gesture off, the menu opens only when IsPresented is set from code.
                IsGestureEnabled = false;
            }
            IsPresentedChanged += MasterDetailView_IsPresentedChanged;
        }

        /// <summary>
        /// IsPresented Changed event 
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs EventArgs</param>
        private void MasterDetailView_IsPresentedChanged(object sender, System.EventArgs e)
        {
            // A null binding context casts to null and is skipped, but any other type that is not
            // IBurgerViewModel throws here.
            IBurgerViewModel burger = (IBurgerViewModel)Master.BindingContext;

            if (burger != null)
            {
                burger.ShowListSites = false;
            }
        }

        /// <summary>
        /// OnBackButtonPressed
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            if (Device.OS == TargetPlatform.Android || Device.OS == TargetPlatform.Windows)
            {
                // Returning true marks the back press as handled, so nothing is popped.
                return true;
            }

            return base.OnBackButtonPressed();
        }
    }
}
