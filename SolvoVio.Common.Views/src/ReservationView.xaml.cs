/*
 * Builds the reservation page and keeps its three pickers in step with the view model. When the
 * dates, hours or persons list changes, the matching picker is refilled with the item labels and a
 * lone entry is preselected. Picker selections are written back to the view model as indexes. The
 * back button closes the page through the interaction service, and the second burger button opens
 * the menu held by the home view model. Leaving the page removes that menu again, and the reserve
 * button is hidden while the extra-information editor has focus.
 */
using System;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
	public partial class ReservationView : ContentPage, IReservationView
	{

        public ReservationView()
        {
            InitializeComponent();

            // Set background image
            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");

            // Set burger menu event
            backButton.Clicked += backButton_Clicked;
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;


            infoComplemnntaireEditor.Focused += (s, e) =>
            {
                
                this.reserverButton.IsVisible = false;
            };
            infoComplemnntaireEditor.Unfocused += (s, e) =>
            {
                this.reserverButton.IsVisible = true;
            };

           

            // watch action to load dates part when ListDates is updated
            this.Watch<IReservationViewModel>(vm =>
            {
                // The watch action is handed the view model and does nothing at all when it is
                // null.
                if (vm == null)
                {
                    return;
                }


                // An empty list leaves the picker's current items untouched; otherwise the items
                // are replaced by each entry's Value in list order, so a picker index equals the
                // position in ListDates.
                if (vm.ListDates.Count > 0)
                {
                    datePicker.Items.Clear();
                    foreach (var item in vm.ListDates)
                    {
                        datePicker.Items.Add(item.Value);
                    }
                    // With exactly one date, index 0 is selected and also stored in
                    // CurrentSelectedIndexDate directly, because on the first run the change
                    // handler below is not yet attached.
                    if (vm.ListDates.Count == 1)
                    {
                        datePicker.SelectedIndex = 0;
                        vm.CurrentSelectedIndexDate = datePicker.SelectedIndex;
                    }

                }
                // From here on each selection change stores the chosen index, which is -1 in a
                // Xamarin.Forms Picker when nothing is selected.
                datePicker.SelectedIndexChanged += (s, e) =>
                {
                    vm.CurrentSelectedIndexDate = datePicker.SelectedIndex;
                };
            }, "ListDates");




            // watch action to load hours part when ListHours is updated
            this.Watch<IReservationViewModel>(vm =>
            {
                if (vm == null)
                {
                    return;
                }
                if (vm.ListHours.Count > 0)
                {
                    // As with dates, items are added in ListHours order, so
                    // CurrentSelectedIndexHour is a position in that list.
                    heurelPicker.Items.Clear();
                    foreach (var item in vm.ListHours)
                    {
                        heurelPicker.Items.Add(item.Value);
                    }
                    if (vm.ListHours.Count == 1)
                    {
                        heurelPicker.SelectedIndex = 0;
                    }

                }
                heurelPicker.SelectedIndexChanged += (s, e) =>
                {
                    vm.CurrentSelectedIndexHour = heurelPicker.SelectedIndex;
                };
            }, "ListHours");


            // watch action to load persons part when ListPerson is updated
            this.Watch<IReservationViewModel>(vm =>
            {
                if (vm == null)
                {
                    return;
                }

                if (vm.ListPerson.Count > 0)
                {
                    conviesPicker.Items.Clear();

                    foreach (var item in vm.ListPerson)
                    {
                        // The persons picker shows each entry's Name rather than a Value.
                        conviesPicker.Items.Add(item.Name);
                    }
                    if (vm.ListPerson.Count == 1)
                    {
                        conviesPicker.SelectedIndex = 0;
                    }

                }
                conviesPicker.SelectedIndexChanged += (s, e) =>
                {
                    vm.CurrentSelectedIndexPerson = conviesPicker.SelectedIndex;
                };
            }, "ListPerson");
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            // The page to close is identified by its runtime type name, here "ReservationView".
            Framework.Services.InteractionService().Close(GetType().Name, false);
        }


        void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // The menu shown comes from the home view model resolved from the container, not from
            // this page's binding context.
            var vm = Framework.Services.Container().Resolve<IHomeViewModel>();
			Framework.Services.InteractionService().ViewSecondBurger(vm.SecondBurgerVM);
        }


        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The removal is unconditional, so it runs on every disappearance whether or not the
            // menu was opened.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }
    }

}
