/*
 * Code-behind for a page that edits last name, first name, email and a title chosen from a picker.
 * The constructor chains the three text fields so that completing one moves to the next.
 * Completing the email field runs the validate button's command once all three fields hold text.
 * The picker is filled and bound only after a binding context arrives, which must be an
 * IPersonalInformationViewModel, and any failure there becomes an error alert. The back button
 * closes the page through the interaction service.
 */
using CarouselView.FormsPlugin.Abstractions;
using ImageCircle.Plugin.Abstractions;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using Mivetia;
using Mivetia.Controls;
using Mivetia.Core.Context;
using Mivetia.Datas;
using Mivetia.Datas.Exceptions;
using Mivetia.Interactions;
using Mivetia.Iterators;
using Mivetia.Log.Configuration;
using Mivetia.Log.Interfaces;
using Mivetia.Navigation;
using Mivetia.Text.Encryption;
using Mivetia.XamForms.Rendering;
using System;
using System.Linq.Expressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SolvoVio.Common.Views
{
    public partial class UpdateBasicInfoView : ContentPage, IUpdateBasicInfoView
    {
        public UpdateBasicInfoView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;
            BindingContextChanged += UpdateBasicInfoView_BindingContextChanged;
            // These Next links set the focus order: last name, then first name, then email.
            LastNameField.Next = FirstNameField;
            FirstNameField.Next = EmailField;
            EmailField.Completed += (sender, e) =>
            {
                // Submitting is skipped on Windows and while any of the three fields is empty; the
                // sender is the email field itself.
                if (Device.OS != TargetPlatform.Windows && !string.IsNullOrEmpty(LastNameField.Text) && !string.IsNullOrEmpty(FirstNameField.Text) && !string.IsNullOrEmpty(((CustomEntry)sender).Text))
                {
                    ValiderButton.TapCommand.Execute(null);
                }
            };
        }

        void UpdateBasicInfoView_BindingContextChanged(object sender, EventArgs e)
        {
            // A null context leaves the picker untouched.
            if (BindingContext != null)
            {
                try
                {
                    // The cast throws when the context is another type, and the catch below turns
                    // that into an alert.
                    IPersonalInformationViewModel VM = (IPersonalInformationViewModel)BindingContext;
                    TitlePicker.SetBinding<IPersonalInformationViewModel>(Mivetia.Controls.Picker.ItemsSourceProperty, vm => vm.TitleCollection, BindingMode.Default);
                    TitlePicker.SetBinding<IPersonalInformationViewModel>(Mivetia.Controls.Picker.SelectedIndexProperty, vm => vm.CurrentSeletedTitleIndex, BindingMode.TwoWay);
                    // Items are added from each title's Label in collection order, so their
                    // positions match the indexes held in CurrentSeletedTitleIndex.
                    VM.TitleCollection.Each<TitleItemViewModel>(i => TitlePicker.Items.Add(i.Label));
                    // The picker is clickable only with two or more titles; with exactly one, the
                    // title is shown but cannot be changed.
                    TitlePicker.IsClickable = VM.TitleCollection != null && VM.TitleCollection.Count > 1 ? Mivetia.Controls.ControlBoolean.True : Mivetia.Controls.ControlBoolean.False;
                    // An index of -1 or an empty item list keeps the picker's current selection;
                    // otherwise the item at the view model's index is shown, so index 1 selects
                    // the second label.
                    TitlePicker.SelectedItem = VM.CurrentSeletedTitleIndex != -1 ? (TitlePicker.Items != null && TitlePicker.Items.Count > 0 ? TitlePicker.Items[VM.CurrentSeletedTitleIndex] : TitlePicker.SelectedItem) : TitlePicker.SelectedItem;
                    
                    // Copies the user's choice back to the view model's index.
                    TitlePicker.SelectedIndexChanged += (s, ev) => {
                        VM.CurrentSeletedTitleIndex = TitlePicker.SelectedIndex;
                    };
                }
                catch (Exception ex)
                {
                    // The exception message is shown to the user under the resource-defined error
                    // title.
                    Framework.Services.InteractionService().Alert(Properties.Resources.ERROR, ex.Message, MessageDuration.MEDIUM, AlertType.SOLVOVIO_VALIDATION);
                }
            }
        }
        void backButton_Clicked(object sender, EventArgs e)
        {
            // The page is identified to the service by its runtime type name.
            Framework.Services.InteractionService().Close(GetType().Name, false);
        }
    }
}
