/*
 * Builds a yes/no confirmation body: a title from resources, a body label bound to
 * TextLabelPopinYesNo, and two rounded buttons bound to ClickYesCommand and ClickNoCommand, so the
 * BindingContext must supply that text and both commands. The body font size is chosen per device
 * and platform, and the buttons are laid out one way on Windows and Windows Phone and another way
 * elsewhere.
 */
using System;
using Mivetia.Controls;
using Mivetia.Properties;
using Xamarin.Forms;

namespace Mivetia.ContentViews
{
    public class YesNoContentView : ContentView
    {
        public YesNoContentView()
        {
            VerticalOptions = LayoutOptions.FillAndExpand;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            // The 20-unit side padding insets the white panel from the pop-in edges.
            Padding = new Thickness(20, 0);

            var lblHeader = new Xamarin.Forms.Label { Text = Mivetia.Properties.Resources.YesNo_ContentView_Header_Text }.DynamicStyle("TitlePopinStyle");

            var lblCorpsTxt = new Label
            {
                TextColor =  Color.Black,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
            }.Bind(Label.TextProperty, "TextLabelPopinYesNo");

            // The body text is 16 everywhere except on phones, where Windows Phone gets 18 and iOS
            // gets 14; an idiom or platform not listed keeps the label's default size.
            switch (Device.Idiom)
            {
                case TargetIdiom.Desktop:
                    lblCorpsTxt.FontSize = 16;
                    break;
                case TargetIdiom.Phone:
                    switch (Device.OS)
                    {
                        case TargetPlatform.Android:
                            lblCorpsTxt.FontSize =  16;
                            break;
                        case TargetPlatform.Windows:
                            lblCorpsTxt.FontSize = 16;
                            break;
                        case TargetPlatform.WinPhone:
                            lblCorpsTxt.FontSize = 18;
                            break;
                        case TargetPlatform.iOS:
                            lblCorpsTxt.FontSize = 14;
                            break;
                        case TargetPlatform.Other:
                            lblCorpsTxt.FontSize = 16;
                            break;
                        default:
                            break;
                    }
                    break;
                case TargetIdiom.Tablet:
                    lblCorpsTxt.FontSize = 16;
                    break;
                case TargetIdiom.Unsupported:
                    lblCorpsTxt.FontSize = 16;
                    break;
                default:
                    break;
            }

            // Row 0 across both columns only takes effect on Windows and Windows Phone, where the
            // label goes into gridBT; elsewhere the label is added to the StackLayout, which
            // ignores grid placement.
            lblCorpsTxt = lblCorpsTxt.Row(0).ColumnSpan(2);

            // Column 0 holds the button with Yes text bound to ClickYesCommand, and column 1 holds
            // the button with No text bound to ClickNoCommand. Both sit in row 1 and share the
            // width equally.
            var btnYesNoByCommmand = new RoundedButton
            {
                Text = Mivetia.Properties.Resources.Deconnexion_ContentView_ButtonYes_Text,
                HorizontalOptions = LayoutOptions.FillAndExpand
            }.DynamicStyle("RoundedButtonStyle").Bind(Button.CommandProperty, "ClickYesCommand").Row(1).Column(0);

            var btnYesByCommmand = new RoundedButton
            {
                Text = Mivetia.Properties.Resources.Deconnexion_ContentView_ButtonNo_Text,
                HorizontalOptions = LayoutOptions.FillAndExpand
            }.DynamicStyle("RoundedButtonStyle").Bind(Button.CommandProperty, "ClickNoCommand").Row(1).Column(1);

            // The rows are sized 1:2, so on Windows the label row gets one third and the buttons
            // two thirds of the grid's height, with 10 units between them.
            var gridBT = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
            {
                    new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star) }
                },

                RowDefinitions = new RowDefinitionCollection
                {
                   new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                   new RowDefinition { Height = new GridLength(2, GridUnitType.Star) }
                },
                RowSpacing = 10,
            };

            // A bottom padding of 30 and a spacing of 15 keep the title, body and buttons apart
            // inside the white panel.
            var stackPopin = new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 30),
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 15,
            };

            // On Windows and Windows Phone, the label and the buttons share gridBT beneath the
            // title.
            if (Device.OS == TargetPlatform.WinPhone || Device.OS == TargetPlatform.Windows)
            {
                gridBT.Padding = new Thickness(0, 0, 0, 10);
                gridBT.Children.Add(lblCorpsTxt);
                gridBT.Children.Add(btnYesNoByCommmand);
                gridBT.Children.Add(btnYesByCommmand);
                stackPopin.Children.Add(lblHeader);
                stackPopin.Children.Add(gridBT);
            }
            else
            {
                // Here row 0 becomes Auto, and with no child in it that row has no height, so the
                // buttons fill the grid 20 units apart while the label sits in the stack between
                // the title and the grid.
                gridBT.Padding = new Thickness(20, 0, 20, 10);
                gridBT.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Auto);
                gridBT.ColumnSpacing = 20;
                gridBT.Children.Add(btnYesNoByCommmand);
                gridBT.Children.Add(btnYesByCommmand);
                stackPopin.Children.Add(lblHeader);
                stackPopin.Children.Add(lblCorpsTxt);

                if (stackPopin.Children.Contains(lblCorpsTxt))
                {
                    stackPopin.Children.Add(gridBT);
                }
            }

            Content = stackPopin;


        }
    }
}
