/*
 * Runs a badge check page with login and password fields: completing the password with both fields
 * filled runs VerifyButton's tap command except on Windows, and the back button closes the page
 * through the interaction service without passing a name.
 */
using System;
using Xamarin.Forms.Xaml;
using Mivetia.Controls;
using Xamarin.Forms;
using Mivetia.MicroFramework;
using Mivetia;


namespace SolvoVio.Common.Views
{
    public partial class VerifyBadgeView : ContentPage, IVerifyBadgeView
    {
        public VerifyBadgeView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;

            badgeLogin.Next = badgePassword;

            // Medium text on iOS and Small on Android and Windows Phone, following OnPlatform's
            // argument order.
            LabelFieldHeader.FontSize = Device.OnPlatform<double>(Device.GetNamedSize(NamedSize.Medium, typeof(Label)), Device.GetNamedSize(NamedSize.Small, typeof(Label)),Device.GetNamedSize(NamedSize.Small, typeof(Label)));

            badgePassword.Completed += (sender, e) =>
            {
                if (Device.OS != TargetPlatform.Windows && !String.IsNullOrEmpty(badgeLogin.Text)
                    && !String.IsNullOrEmpty(((CustomEntry)sender).Text))
                {
                    VerifyButton.TapCommand.Execute(null);
                }
            };
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close();
        }
    }
}
