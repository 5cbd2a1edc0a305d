/*
 * Builds the side menu page for a master-detail layout. The constructor resolves the burger view
 * model from the service container, loads its site list, makes it the binding context and binds
 * the outer stack's style to HasEditorialPage through BoolToStyleConverter. It then watches three
 * view model properties: IsBurgerPresented opens or closes the parent menu pane, ListSites
 * refreshes the title text and ShowListSites scrolls to the site list. Tap handlers pass each
 * tapped item's parameter to a view model command. BoolToStyleConverter maps a boolean to one of
 * two application style resources.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SolvoVio.Common.ViewModels;
using Mivetia.Controls.Extensions;
using Mivetia;

namespace SolvoVio.Common.Views
{
    public partial class HamburgerMenuView : ContentPage, IHamburgerMenuView
    {
        public HamburgerMenuView()
        {
            InitializeComponent();
            // A dynamic resource is used, so the background follows any later change to the
            // "BackGroundImage" resource.
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
            if (Device.OS == TargetPlatform.Windows)
            {
                Icon = "Assets/CommandBarIcon.png";
            }

            // The site list is requested before the view model becomes the binding context, so
            // bindings start against a model whose list load has already begun.
            var burgerViewModel = Mivetia.Framework.Services.Container().Resolve<IBurgerViewModel>(null, true);

            //Ici on initialise la liste des sites : 
            burgerViewModel.GetSitesList();

            BindingContext = burgerViewModel;

            // The binding path is resolved against the burger view model that the stack inherits
            // from the page's binding context.
            this.fullStack.SetBinding(StyleProperty, new Xamarin.Forms.Binding("HasEditorialPage", converter: new BoolToStyleConverter()));

            this.Watch<BurgerViewModel>(BurgerVM =>
            {
                if (BurgerVM == null)
                {
                    return;
                }

                // Only a MasterDetailView parent is updated; under any other parent the change in
                // IsBurgerPresented has no effect.
                var parent = this.Parent as MasterDetailView;
                if (parent != null)
                    parent.IsPresented = BurgerVM.IsBurgerPresented;
            }, "IsBurgerPresented");

            this.Watch<IBurgerViewModel>(vm =>
          {
              if (vm == null)
              {
                  return;
              }
              var contextLogic = Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
              // With theme name "citylights" the title is blanked; any other theme name, for
              // example "harbor", is shown as the title text.
              if (contextLogic.ThemeTitleName != "citylights")
              {
                  viewHumburgerTitle.Text = contextLogic.ThemeTitleName;
              }
              else
              {
                  viewHumburgerTitle.Text = "";
              }
          }, "ListSites");

            this.Watch<BurgerViewModel>(async vm =>
            {
                if (vm == null)
                    return;

                // The scroll puts the start of OptionsStack at the top of the visible area and is
                // animated.
                if (vm.ShowListSites)
                {
                    // Scroll and reveal liste des sites
                    this.HamBurgerScrollView.ScrollToAsync(this.OptionsStack, ScrollToPosition.Start, true);
                }


            }, "ShowListSites");
        }

        /// <summary>
        /// If burger click on another burger option
        /// </summary>
        private void OtherBurgerOptionClicked(object sender, EventArgs e)
        {
            if (this.BindingContext != null)
            {
                // The Parameter comes from the tap gesture in the markup and is passed unchanged
                // to the selection command.
                var param = (e as TappedEventArgs).Parameter;
                (this.BindingContext as BurgerViewModel).SelectOptionsCommand.Execute(param);
            }
        }

        /// <summary>
        /// Container click
        /// </summary>
        private void SiteClicked(object sender, EventArgs e)
        {
            if (this.BindingContext != null)
            {
                var param = (e as TappedEventArgs).Parameter;
                (this.BindingContext as BurgerViewModel).CurrentSiteSelectedCommand.Execute(param);
            }
        }

        /// <summary>
        /// When the page disappears, the parent menu pane is closed so it is not left open.
        /// </summary>
        protected override void OnDisappearing()
        {
            try
            {
                var parent = this.Parent as MasterDetailView;
                if (parent != null)
                    parent.IsPresented = false;
            }
            catch (Exception)
            {
                
            }

            base.OnDisappearing();
        }

    }



    public class BoolToStyleConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The default style is used when the value is null; false also gives
            // BurgerFullStackStyle, and only true gives AltBurgerFullStackStyle.
            object res = Xamarin.Forms.Application.Current.Resources["BurgerFullStackStyle"];

            if (value != null)
            {
                var b = (bool)value;
                if (b)
                    res = Xamarin.Forms.Application.Current.Resources["AltBurgerFullStackStyle"];
                else
                    value = Xamarin.Forms.Application.Current.Resources["BurgerFullStackStyle"];
            }
            return res;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter is one-way: only bool-to-style conversion is used.
            throw new NotSupportedException();
        }
    }
}
