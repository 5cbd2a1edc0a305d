/*
 * Runs a badge page with two field pairs: badge number and name, submitted by ValiderButton, and
 * login and password, submitted by VerifyButton. Focusing a field hides its pair's button and
 * losing focus shows it again, while completing the second field with both filled runs that
 * button's tap command. The view model's IsBadgeValide flag picks which button shows, and the back
 * button closes the page.
 */
using System;
using Xamarin.Forms.Xaml;
using Mivetia.Controls;
using Xamarin.Forms;
using Mivetia.MicroFramework;
using Mivetia;
using SolvoVio.Common.ViewModels;


namespace SolvoVio.Common.Views
{
    public partial class BadgeAuthenticationView : ContentPage, IBadgeAuthenticationView
    {
        public BadgeAuthenticationView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;

            // OnPlatform takes the iOS, Android and then Windows Phone values, so the header is
            // Medium on iOS and Small on the other two.
            LabelFieldHeader.FontSize = Device.OnPlatform<double>(Device.GetNamedSize(NamedSize.Medium, typeof(Label)), Device.GetNamedSize(NamedSize.Small, typeof(Label)),Device.GetNamedSize(NamedSize.Small, typeof(Label)));

            NumeroBadgeField.Next = NomField;
            NumeroBadgeField.Focused += (sender, e) =>
            {
                ValiderButton.IsVisible = false;
            };

            NumeroBadgeField.Unfocused += (sender, e) =>
            {
                ValiderButton.IsVisible = true;
            };
            NomField.Focused += (sender, e) =>
            {
                ValiderButton.IsVisible = false;
            };

            NomField.Unfocused += (sender, e) =>
            {
                ValiderButton.IsVisible = true;
            };

            NomField.Completed += (sender, e) =>
            {
                // Windows never auto-submits; elsewhere both fields must be non-empty, so a null
                // or empty badge number leaves the user to tap the button. The cast assumes the
                // sender is a CustomEntry.
                if (Device.OS != TargetPlatform.Windows && !String.IsNullOrEmpty(NumeroBadgeField.Text)
                    && !String.IsNullOrEmpty(((CustomEntry)sender).Text))
                {
                    ValiderButton.TapCommand.Execute(null);
                }
            };

            badgeLogin.Next = badgePassword;
            badgeLogin.Focused += (sender, e) =>
            {
                VerifyButton.IsVisible = false;
            };

            badgeLogin.Unfocused += (sender, e) =>
            {
                VerifyButton.IsVisible = true;
            };


            badgePassword.Focused += (sender, e) =>
            {
                VerifyButton.IsVisible = false;
            };

            badgePassword.Unfocused += (sender, e) =>
            {
                VerifyButton.IsVisible = true;
            };

            badgePassword.Completed += (sender, e) =>
            {
                if (Device.OS != TargetPlatform.Windows && !String.IsNullOrEmpty(badgeLogin.Text)
                    && !String.IsNullOrEmpty(((CustomEntry)sender).Text))
                {
                    VerifyButton.TapCommand.Execute(null);
                }
            };

            // Applying response action
            this.Watch<IBadgeViewModel>(vm =>
                {
                    // A null view model leaves both buttons as they are.
                    if (vm == null)
                        return;

                    // True hides ValiderButton and shows VerifyButton, false does the reverse; the
                    // focus handlers above write the same flags, so whichever runs last decides.
                    ValiderButton.IsVisible = !vm.IsBadgeValide;
                    VerifyButton.IsVisible = vm.IsBadgeValide;
                }
                , nameof(IBadgeViewModel.IsBadgeValide));
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close();
        }
    }
}
