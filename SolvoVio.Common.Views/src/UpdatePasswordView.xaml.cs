/*
 * Code-behind for a page that changes the password through a current-password field and a
 * new-password field. The constructor moves focus from the current field to the new one.
 * Completing the new field runs the validate button's command when both fields are filled and the
 * platform is not Windows. The back button closes the page by its type name.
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
    public partial class UpdatePasswordView : ContentPage, IUpdatePasswordView
    {
        public UpdatePasswordView()
        {
            InitializeComponent();
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += backButton_Clicked;
            ActualPasswordField.Next = NewPasswordField;
            NewPasswordField.Completed += (sender, e) =>
                {
                    // The sender is the new password field; on Windows or with either field empty,
                    // completing it does nothing.
                    if (Device.OS != TargetPlatform.Windows && !string.IsNullOrEmpty(ActualPasswordField.Text) && !string.IsNullOrEmpty(((CustomEntry)sender).Text))
                    {
                        ValiderButton.TapCommand.Execute(null);
                    }
                };
        }
        void backButton_Clicked(object sender, EventArgs e)
        {
            Framework.Services.InteractionService().Close(GetType().Name, false);
        }
    }
}
