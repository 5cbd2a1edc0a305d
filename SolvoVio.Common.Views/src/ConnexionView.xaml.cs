/*
 * Sets up the login page: the constructor takes its binding context from the service container,
 * applies platform tweaks, and wires the login and password entries so a close label hides while
 * typing and the password entry can trigger login. On Windows the XAML carousel is swapped for one
 * built in code by BUildCarousel, whose items bind to StartInfoItems and whose indicators follow
 * its Position. Size changes go to the interaction service. The back button first closes an open
 * popup and clears both fields before any platform default applies.
 */
using SolvoVio.Common.ViewModels;
using System;
using System.Collections.Generic;
using SolvoVio.Common.Views.Helper;
using Mivetia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mivetia.Controls;
using Xamarin;
using Mivetia.Controls.Pull;

namespace SolvoVio.Common.Views
{
    public partial class ConnexionView : ContentPage, IConnexionView
    {
        public ConnexionView()
        {
            // InitializeComponent creates the named XAML elements (loginField, PageGrid,
            // aboutCarousel and the rest) that every later step here uses, so it has to come
            // first.
            InitializeComponent();

            // The carousel bindings "StartInfoItems" and "Theme" resolve against this resolved
            // view model.
            BindingContext = Mivetia.Framework.Services.Container().Resolve<IConnexionViewModel>();
            // As a dynamic resource, the page follows whatever the "BackGroundImage" key holds,
            // including later changes to it.
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            if (Device.OS == TargetPlatform.iOS)
            {
                connectButton.HeightRequest = 55;
                creerButton.HeightRequest = 55;
            }

            // switchClosePopupLabel attaches its handlers once here; calling it again would add a
            // second copy of every handler.
            loginField.Next = passwordField;
            switchClosePopupLabel();

            aboutCarousel.Type = Mivetia.Controls.Carousel.carauselType.simplecarousel;

            // The XAML carousel is removed before BUildCarousel inserts at child indexes 1 and 2,
            // so those indexes count the children left after the removal.
            if (Device.OS == TargetPlatform.Windows)
            {
                PageGrid.Children.Remove(aboutCarousel);
                BUildCarousel();
            }
        }

        /// <summary>
        /// Each item is a two-row grid: an empty star row and a 110-unit bottom band with a gray,
        /// 40%-opaque overlay and the header and details text drawn over it. The carousel has no
        /// row set, so it sits in row 0 with the indicators; inserted after it, the indicators are
        /// drawn over its bottom edge.
        /// </summary>
        void BUildCarousel()
        {
            var collectionView = new XamCarousel
            {
                StyleId = "aboutCarousel",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemTemplate = new DataTemplate(() =>
                {
                    var itemGrid = new Grid
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 3,
                        Padding = 0,
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Star },
                            new RowDefinition { Height = 110 },

                        }
                    };
                    // contentStack is added to the same row after this overlay, so the white text
                    // sits on top of the translucent band.
                    var overlayStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Gray,
                        Opacity = 0.4

                    }; Grid.SetRow(overlayStack, 1);
                    itemGrid.Children.Add(overlayStack);

                    var header = new Label
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))


                    };
                    // Each carousel item must expose Header and Details for these per-item
                    // bindings.
                    header.SetBinding(Label.TextProperty, "Header");

                    var headerStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Transparent,
                        Padding = new Thickness(10, 10, 10, 0),
                        Children =
                        {
                            header
                        }
                    };

                    var headerContainer = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        WidthRequest = 300,
                        BackgroundColor = Color.Transparent,
                        Children =
                        {
                            headerStack
                        }
                    };

                    var detail = new Label
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Start,
                        HorizontalTextAlignment = TextAlignment.Center,
                        TextColor = Color.White,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))

                    };
                    detail.SetBinding(Label.TextProperty, "Details");

                    var detailStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(10, 0, 10, 0),
                        BackgroundColor = Color.Transparent,
                        Children =
                        {
                            detail
                        }
                    };

                    var detailContainer = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Spacing = 0,
                        BackgroundColor = Color.Transparent,
                        Children =
                        {
                             detailStack
                        }};
                    var contentStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Spacing = 0,
                        BackgroundColor = Color.Transparent,
                        Children =
                        {
                            headerContainer,
                            detailContainer
                        }};
                    Grid.SetRow(contentStack, 1);
                    itemGrid.Children.Add(contentStack);

                    return itemGrid;
                }
                )

            };

            collectionView.SetBinding(ItemsView.ItemsSourceProperty, "StartInfoItems");
            collectionView.SetBinding(Mivetia.Controls.XamCarousel.ThemeParameterProperty, "Theme");

            PageGrid.Children.Insert(1, collectionView);

            var carouselIndicators = new CarouselIndicators
            {
                StyleId = "aboutCarouselIndicator",
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            carouselIndicators.SetBinding(CarouselIndicators.ItemsSourceProperty, "StartInfoItems");
            // Position is bound to the carousel itself, not the view model, so the highlighted
            // indicator follows each swipe.
            carouselIndicators.SetBinding(CarouselIndicators.PositionProperty, new Binding("Position", source: collectionView));
            carouselIndicators.SetBinding(CarouselIndicators.ThemeParameterProperty, "Theme");

            Grid.SetRow(carouselIndicators, 0);

            PageGrid.Children.Insert(2, carouselIndicators);
        }

        /// <summary>
        /// Passes the page's current width and height to the interaction service on each resize.
        /// </summary>
        void ConnexionView_SizeChanged(object sender, EventArgs e)
        {
            Mivetia.Framework.Services.InteractionService().SetPhoneDimensions(this.Width, this.Height);

        }

        /// <summary>
        /// ClosePopupLabel stays hidden while either entry has focus and is shown again when that
        /// entry loses it.
        /// </summary>
        public void switchClosePopupLabel()
        {

            loginField.Focused += (object sender, FocusEventArgs e) =>
            {
                ClosePopupLabel.IsVisible = false;
            };
            loginField.Unfocused += (object sender, FocusEventArgs e) =>
            {
                ClosePopupLabel.IsVisible = true;
            };
            passwordField.Focused += (object sender, FocusEventArgs e) =>
            {
                ClosePopupLabel.IsVisible = false;
            };
            passwordField.Unfocused += (object sender, FocusEventArgs e) =>
            {
                ClosePopupLabel.IsVisible = true;
            };


            // Pressing return in the password entry shows the label and, except on Windows, runs
            // the login button's command with a null parameter, but only when both fields hold
            // text; with either null or empty nothing is submitted.
            passwordField.Completed += (object sender, EventArgs e) =>
            {
                ClosePopupLabel.IsVisible = true;

                if (Device.OS != TargetPlatform.Windows && !String.IsNullOrEmpty(loginField.Text) && !String.IsNullOrEmpty(((CustomEntry)sender).Text))
                {
                    loginButton.Command.Execute(null);
                }
            };
        }
        /// <summary>
        /// Returning true tells Xamarin.Forms the press was handled, so closing the popup through
        /// IsPopupVisible keeps the user on this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (PopView.IsVisible)
            {
                var bindingContext = PopView.Get<IConnexionViewModel>(true);
                bindingContext.IsPopupVisible = false;
                loginField.Text = "";
                passwordField.Text = "";
                return true;
            }
            // Without an open popup, Android still swallows the press, so the hardware back button
            // never leaves this page; other platforms get the default behavior.
            if(Device.OS == TargetPlatform.Android)
            {
                return true;
            }
            return base.OnBackButtonPressed();
        }
    }
}
