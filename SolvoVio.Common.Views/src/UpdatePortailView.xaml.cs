/*
 * Code-behind for a page that edits the NotifySoldeBadge flag and two fluidity selections of an
 * IPortailViewModel, which it reaches through Watch and Get. The constructor sets platform layout,
 * passes callbacks to Watch together with the names of the view-model properties they depend on,
 * hooks tap handlers on two checkbox images and binds visibility to NotifySoldeBadge. Both pickers
 * are refilled from view-model lists and push the user's choice back by setting the index and then
 * calling the matching changed method. Tapping a checkbox image flips NotifySoldeBadge and calls
 * UpdateAlerteSolde, and leaving the page may call UpdateAlerteSolde again before the base handler
 * runs.
 */
using SolvoVio.Common.ViewModels;
using Mivetia;
using System;
using System.Linq;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class UpdatePortailView : ContentPage, IUpdatePortailView
    {
        public UpdatePortailView()
        {
            InitializeComponent();

            // A dynamic resource rather than a fixed value, so the background follows the
            // "BackGroundImage" resource if that resource is replaced.
            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;

            switch (Device.OS)
            {
                case TargetPlatform.iOS:
                    {
                        break;
                    }
                case TargetPlatform.Android:
                    {
                        // Only Android changes layout here; the other platforms keep the layout
                        // from the XAML.
                        SwitchText.VerticalOptions = LayoutOptions.CenterAndExpand;
                        break;
                    }
                case TargetPlatform.Windows:
                    {
                        break;
                    }
                case TargetPlatform.WinPhone:
                    {
                        break;
                    }
            }

            this.Watch<IPortailViewModel>(async vm =>
            {
                // The callback can be handed a null view model, and returning early avoids
                // dereferencing it.
                if (vm == null) return;

                await vm.UpdateAlerteSolde();
                // Count() enumerates the whole list; with zero cards the grid is hidden, with one
                // or more it is shown.
                if (vm.ListUserCards.Count() == 0)
                    CardListGrid.IsVisible = false;
                else
                    CardListGrid.IsVisible = true;
            }, nameof(IPortailViewModel.NotifySoldeBadge), nameof(IPortailViewModel.ListUserCards));

            // The handler variable lives outside the callback so each run can detach the previous
            // handler before attaching a new one bound to the current vm; without the removal,
            // handlers would pile up and one selection would call FluidityZoneTypeIndexChanged
            // several times.
            EventHandler zoneTypeIndexHandler = null;
            this.Watch<IPortailViewModel>((vm) =>
            {
                if (vm == null) return;

                FluidityZoneTypePicker.Items.Clear();
                foreach (var fzt in vm.ListFluidityZoneType)
                    FluidityZoneTypePicker.Items.Add(fzt.Libelle);

                // A single entry is selected automatically; otherwise the view-model index is used
                // as is, so -1 leaves the picker with no selection.
                if (FluidityZoneTypePicker.Items.Count == 1)
                {
                    FluidityZoneTypePicker.SelectedIndex = 0;
                }
                else
                {
                    FluidityZoneTypePicker.SelectedIndex = vm.SelectedFluidityZoneTypeIndex;
                }

                FluidityZoneTypePicker.SelectedIndexChanged -= zoneTypeIndexHandler;
                zoneTypeIndexHandler = (s, e) =>
                {
                    vm.SelectedFluidityZoneTypeIndex = FluidityZoneTypePicker.SelectedIndex;
                    vm.FluidityZoneTypeIndexChanged();
                };
                FluidityZoneTypePicker.SelectedIndexChanged += zoneTypeIndexHandler;

            }, nameof(IPortailViewModel.ListFluidityZoneType), nameof(IPortailViewModel.SelectedFluidityZoneTypeIndex));

            EventHandler creneauIndexHandler = null;
            this.Watch<IPortailViewModel>((vm) =>
            {
                if (vm == null) return;

                FluidityCreneauPicker.Items.Clear();
                foreach (var fc in vm.ListFluidityCreneau)
                    FluidityCreneauPicker.Items.Add(fc.Libelle);
                
                // Unlike the zone type picker, an index of -1 maps to the first entry here, e.g.
                // three slots with index -1 select entry 0.
                if (FluidityCreneauPicker.Items.Count == 1 || vm.SelectedFluidityCreneauIndex == -1)
                {
                    FluidityCreneauPicker.SelectedIndex = 0;
                }
                else
                {
                    FluidityCreneauPicker.SelectedIndex = vm.SelectedFluidityCreneauIndex;
                }

                FluidityCreneauPicker.SelectedIndexChanged -= creneauIndexHandler;
                creneauIndexHandler = (s, e) =>
                {
                    vm.SelectedFluidityCreneauIndex = FluidityCreneauPicker.SelectedIndex;
                    vm.FluidityCreneauIndexChanged();
                };
                FluidityCreneauPicker.SelectedIndexChanged += creneauIndexHandler;

            }, nameof(IPortailViewModel.ListFluidityCreneau), nameof(IPortailViewModel.SelectedFluidityCreneauIndex));

            // Two images act as one checkbox, each with its own tap handler that sets
            // NotifySoldeBadge to the opposite value.
            checkBoxOnImage.SetDynamicResource(Image.SourceProperty, "Checkboxonimagesource");
            var checkBoxOnImageGestureRecognizer = new TapGestureRecognizer();
            checkBoxOnImageGestureRecognizer.Tapped += checkBoxOnImageGesture_Tapped;
            checkBoxOnImage.GestureRecognizers.Add(checkBoxOnImageGestureRecognizer);

            checkBoxOffImage.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");
            var checkBoxOffImageGestureRecognizer = new TapGestureRecognizer();
            checkBoxOffImageGestureRecognizer.Tapped += checkBoxOffImageGesture_Tapped;
            checkBoxOffImage.GestureRecognizers.Add(checkBoxOffImageGestureRecognizer);

            // The off image is shown when NotifySoldeBadge is false through the reversing
            // converter, while the on image, the label and Grid2 are shown when it is true, so one
            // image is visible at a time.
            checkBoxOffImage.SetBinding<IPortailViewModel>(IsVisibleProperty, vm => vm.NotifySoldeBadge, converter: new ReverseBooleanConverter());
            checkBoxOnImage.SetBinding<IPortailViewModel>(IsVisibleProperty, vm => vm.NotifySoldeBadge);
            labelNotification.SetBinding<IPortailViewModel>(IsVisibleProperty, vm => vm.NotifySoldeBadge);
            Grid2.SetBinding<IPortailViewModel>(IsVisibleProperty, vm => vm.NotifySoldeBadge);
        }

        /// <summary>
        /// Calls FluidityZoneTypeIndexChanged only when sender is set, a view model is supplied and
        /// its stored index is not -1; the picker's index is not copied into the view model here.
        /// </summary>
        void FluidityZoneTypePicker_IndexChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.Watch<IPortailViewModel>(vm =>
                {
                    if (vm == null) return;

                    if (vm.SelectedFluidityZoneTypeIndex != -1)
                    {
                        vm.FluidityZoneTypeIndexChanged();
                    }
                });
            }
        }


        void FluidityCreneauPicker_IndexChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                this.Watch<IPortailViewModel>(vm =>
                {
                    if (vm == null) return;

                    if (vm.SelectedFluidityCreneauIndex != -1)
                    {
                        vm.FluidityCreneauIndexChanged();
                    }
                });
            }
        }

        void checkBoxOffImageGesture_Tapped(object sender, EventArgs e)
        {
            this.Watch<IPortailViewModel>(vm =>
            {
                if (vm == null) return;
                vm.NotifySoldeBadge = true;
                vm.UpdateAlerteSolde();
            });        
        }

        void checkBoxOnImageGesture_Tapped(object sender, EventArgs e)
        {
            this.Watch<IPortailViewModel>(vm =>
            {
                if (vm == null) return;
                vm.NotifySoldeBadge = false;
                vm.UpdateAlerteSolde();
            });
        }

        /// <summary>
        /// UpdateAlerteSolde is called only when NewNotifySoldeValue differs from NotifySoldeValue;
        /// when Get returns no view model, base.OnDisappearing is not reached at all.
        /// </summary>
        protected override async void OnDisappearing()
        {

            var viewModel = this.Get<IPortailViewModel>(true);

            if(viewModel != null)
            {
                if (viewModel.NewNotifySoldeValue != viewModel.NotifySoldeValue)
                {
                    await viewModel.UpdateAlerteSolde();
                }
                
                OnDisappearing_Delayed();
            }
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            // Closes the page through the interaction service, identified by its type name,
            // UpdatePortailView.
            Framework.Services.InteractionService().Close(GetType().Name, false);
        }

        /// <summary>
        /// Wraps the base call so it can run after the await in OnDisappearing.
        /// </summary>
        void OnDisappearing_Delayed()
        {
            base.OnDisappearing();
        }
    }
}
