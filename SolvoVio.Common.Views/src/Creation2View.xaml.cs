/*
 * Builds the second account-creation page. It binds to the connection view model resolved from the
 * service container and sets label sizes per platform. It wires tap gestures so that each of two
 * checkbox pairs (conditions and marketing) swaps which image is visible and also runs a
 * view-model command. Three Watch callbacks, keyed on view-model property names, refill or hide
 * the company and title pickers and change the next-button label. The back button closes the page
 * through the interaction service by the page's type name.
 */
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using Mivetia;
using Mivetia.Controls;
using System;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{    
    public partial class Creation2View : ContentPage, ICreation2View
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public Creation2View()
        {
            // InitializeComponent must run first: every named control used below (entries, labels,
            // images, pickers) is created by it.
            InitializeComponent();

            // The resolved instance becomes the BindingContext, so the gesture bindings and Watch
            // callbacks below read from it.
            var vm = Mivetia.Framework.Services.Container().Resolve<IConnexionViewModel>(null, true);

            BindingContext = vm;
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            // Chains the entries through Next in the order email, nom, prenom, password; password
            // gets no Next here.
            emailEntry.Next = nomEntry;
            nomEntry.Next = prenomEntry;
            prenomEntry.Next = passwordEntry;

            backButton.Clicked += backButton_Clicked;

            // On iOS the three labels get a fixed size of 15. On Windows they get the platform's
            // Small named size, the underlined-conditions label gets alternate text, and
            // LabelTwoCGU is sized 6 by 24.
            if (Device.OS == TargetPlatform.iOS)
            {
                LabelCGU.FontSize = 15;
                ExtendedLabelCGU.FontSize = 15;
                LabelMarkenting.FontSize = 15;
            }
            if (Device.OS == TargetPlatform.Windows)
            {
                LabelCGU.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                ExtendedLabelCGU.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
                LabelMarkenting.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));

                ExtendedLabelCGU.Text = Properties.Resources.CREATION2_Label_Conditions_Underline_Bis;
                LabelTwoCGU.WidthRequest = 6;
                LabelTwoCGU.HeightRequest = 24;
            }

            //CHECKBOXON SELECT CGU
            checkBoxOnImage.SetDynamicResource(Image.SourceProperty, "Checkboxonimagesource");
            // Each checkbox is a pair of images, with one shown at a time. Tapping the checked
            // image runs the Tapped handler, which shows the unchecked image. It also runs
            // AcceptedGlobalConditionsCommand with CheckBoxOff as parameter, so the command
            // receives the state being switched to.
            var onAccepteTapGestureRecognizer = new TapGestureRecognizer();
            onAccepteTapGestureRecognizer.Tapped += checkBoxOnImageGesture_Tapped;
            onAccepteTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.CheckBoxOff);
            onAccepteTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.AcceptedGlobalConditionsCommand);
            checkBoxOnImage.GestureRecognizers.Add(onAccepteTapGestureRecognizer);

            //CHECKBOXOFF UNSELECT CGU
            checkBoxOffImage.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");
            var offAccepteTapGestureRecognizer = new TapGestureRecognizer();
            offAccepteTapGestureRecognizer.Tapped += checkBoxOffImageGesture_Tapped;
            offAccepteTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.CheckBoxOn);
            offAccepteTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.AcceptedGlobalConditionsCommand);
            checkBoxOffImage.GestureRecognizers.Add(offAccepteTapGestureRecognizer);

            //CHECKBOXON MARKENTING
            checkBoxOnImageOptIn.SetDynamicResource(Image.SourceProperty, "Checkboxonimagesource");
            // The marketing pair follows the conditions pattern, with checkBoxOffOptIn and
            // checkBoxOnOptIn as parameters and AcceptedMarketingCommand as the command.
            var onAccepteOptInTapGestureRecognizer = new TapGestureRecognizer();
            onAccepteOptInTapGestureRecognizer.Tapped += checkBoxOnImageOptInGesture_Tapped;
            onAccepteOptInTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.checkBoxOffOptIn);
            onAccepteOptInTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.AcceptedMarketingCommand);
            checkBoxOnImageOptIn.GestureRecognizers.Add(onAccepteOptInTapGestureRecognizer);

            //CHECKBOXOFF UNSELECT MARKENTING
            checkBoxOffImageOptIn.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");
            var offAccepteOptInTapGestureRecognizer = new TapGestureRecognizer();
            offAccepteOptInTapGestureRecognizer.Tapped += checkBoxOffImageOptInGesture_Tapped;
            offAccepteOptInTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandParameterProperty, c => c.checkBoxOnOptIn);
            offAccepteOptInTapGestureRecognizer.SetBinding<ConnexionViewModel>(TapGestureRecognizer.CommandProperty, v => v.AcceptedMarketingCommand);
            checkBoxOffImageOptIn.GestureRecognizers.Add(offAccepteOptInTapGestureRecognizer);            

            // The array passed last names the view-model property each callback is tied to, and
            // each callback returns early when the model is null.
            this.Watch<IConnexionViewModel>(model =>
            {
                if (model == null)
                    return;

                // The picker is cleared before refilling so names do not pile up across calls.
                // With exactly one company it is preselected at index 0, with two or more none is
                // chosen, and with none the whole SocieteControl is hidden.
                if (model.SocieteCollection.Count > 0)
                {
                    mySocietePicker.Items.Clear();
                    foreach (var item in model.SocieteCollection)
                    { 
                        mySocietePicker.Items.Add(item.Name); 
                    }
                    if (model.SocieteCollection.Count == 1)
                    {
                        mySocietePicker.SelectedIndex = 0;
                    }
                }
                else
                {
                    SocieteControl.IsVisible = false;
                }
            }, new[] { nameof(IConnexionViewModel.SocieteCollection) });

            this.Watch<IConnexionViewModel>(model =>
            {
                if (model == null)
                    return;

                // Only the false case is handled; the next button then shows the validate label
                // taken from the CREATION3 resources.
                if (model.IsBadgeAvailableOfSelectedSite == false)
                {
                    SuivantLabel.ButtonLabel = Properties.Resources.CREATION3_Button_Valider; 
                }
            }, new[] { nameof(IConnexionViewModel.IsBadgeAvailableOfSelectedSite) });

            this.Watch<IConnexionViewModel>(model =>
            {
                if (model == null)
                    return;

                // Titles are refilled like companies, using each title's Label, but an empty
                // collection leaves the picker unchanged and visible.
                if (model.TitleCollection.Count > 0)
                {
                    TitlePicker.Items.Clear();
                    foreach (var item in model.TitleCollection)
                    {
                        TitlePicker.Items.Add(item.Label);
                    }
                    if (model.TitleCollection.Count == 1)
                    {
                        TitlePicker.SelectedIndex = 0;
                    }
                }
            }, new[] { nameof(IConnexionViewModel.TitleCollection) });
        }

        /// <summary>
        /// These four handlers only toggle visibility within a pair; the accepted state itself
        /// reaches the view model through the bound commands.
        /// </summary>
        void checkBoxOffImageGesture_Tapped(object sender, EventArgs e)
        {
            checkBoxOnImage.IsVisible = true;
            checkBoxOffImage.IsVisible = false;
        }
        void checkBoxOnImageGesture_Tapped(object sender, EventArgs e)
        {
            checkBoxOffImage.IsVisible = true;
            checkBoxOnImage.IsVisible = false;
        }
        void checkBoxOffImageOptInGesture_Tapped(object sender, EventArgs e)
        {
            checkBoxOnImageOptIn.IsVisible = true;
            checkBoxOffImageOptIn.IsVisible = false;
        }
        void checkBoxOnImageOptInGesture_Tapped(object sender, EventArgs e)
        {
            checkBoxOffImageOptIn.IsVisible = true;
            checkBoxOnImageOptIn.IsVisible = false;
        }

        private void backButton_Clicked(object sender, EventArgs e)
        {
             // Closes the page by its type name, "Creation2View", passing false as the second
             // argument.
             Mivetia.Framework.Services.InteractionService().Close(this.GetType().Name, false);
        }
    }
}
