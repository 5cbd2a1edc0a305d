/*
 * Builds a site-selection panel from three children stacked vertically: a header label, a picker
 * and a button. The picker lists ListSite and binds its selection to SelectedSite. The button runs
 * ChangeSiteCommand with the picker's current selection as parameter. These three names must exist
 * on the binding context.
 */
using System;
using Xamarin.Forms;

using Mivetia.Controls;
using Mivetia.Properties;
using Picker = Mivetia.Controls.Picker;

namespace Mivetia.ContentViews
{
    public class ListSiteContentView : ContentView
    {
        #region Attributes

        /// <summary>
        /// Kept as a field because the button's parameter binding uses it as its source.
        /// </summary>
        Picker listSitePicker;

        #endregion
        #region Constructeur
        public ListSiteContentView()
        {
            this.VerticalOptions = LayoutOptions.FillAndExpand;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            // Gives 20 units of padding on the left and right and none on the top and bottom.
            this.Padding = new Thickness(20, 0);

            Label headerLabel = new Label { Text = Mivetia.Properties.Resources.ListSiteContentView_Header_Text };
            // A dynamic resource, so the label picks up any later change to that style.
            headerLabel.SetDynamicResource(VisualElement.StyleProperty, "TitlePopinStyle");

            listSitePicker = new Picker
            {
                Type = Picker.PickerType.MicroFramework,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Placeholder = "",
                ItemTemplate = new DataTemplate(() =>
                {                  
                    Grid grid = new Grid()
                    {
                        ColumnSpacing = 10,
                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto)},
                            new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)}
                        },
                        RowDefinitions =
                        {
                            new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                        }
                    };

                    // A Label with no text that serves only as a coloured bar.
                    Label boxView = new Label
                    {
                        BackgroundColor = Color.Silver,
                        WidthRequest = 5,
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.FillAndExpand
                    };

                    StackLayout boxContentLayout = new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(0, 1, 0, 1)
                    };
                    boxContentLayout.Children.Add(boxView);

                    grid.Children.Add(boxContentLayout, 0, 0);

                    Label labelText = new Label()
                    {
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label)),
                        TextColor = Device.OnPlatform<Color>(Color.Black, Color.Black, Color.White),
                        LineBreakMode = LineBreakMode.TailTruncation
                    };

                    StackLayout labelContentlayout = new StackLayout
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children =
                        {
                            labelText
                        }
                    };

                    // Each item must expose SiteLibelle, which is shown truncated at the tail.
                    labelText.SetBinding(Label.TextProperty, "SiteLibelle");
                    grid.Children.Add(labelContentlayout, 1, 0);

                    return grid;
                })
            };
            // The selection flows to SelectedSite, and the items come from ListSite.
            listSitePicker.SetBinding(Picker.SelectedItemProperty, "SelectedSite");
            listSitePicker.SetBinding(Picker.ItemsSourceProperty, "ListSite");

            RoundedButton valideListeSiteButton = new RoundedButton
            {
                Text = Mivetia.Properties.Resources.ListSiteContentView_Detail_Text,
                TextColor = Color.Red,
                WidthRequest = 15,
                FontSize = 19
            };
            valideListeSiteButton.SetDynamicResource(VisualElement.StyleProperty, "RoundedButtonStyle");
            // Its Source is the picker, so the parameter is always the live selection whatever the
            // binding context holds.
            valideListeSiteButton.SetBinding(Button.CommandParameterProperty, new Binding("SelectedItem", BindingMode.Default, null, null, null, null) { Source = listSitePicker });
            valideListeSiteButton.SetBinding(Button.CommandProperty, "ChangeSiteCommand");
            // Replaces the width of 15 set above: 190 on iOS and Android, 310 on Windows Phone.
            valideListeSiteButton.WidthRequest = Device.OnPlatform(190, 190, 310);

            Content = new StackLayout
            {
                Padding = new Thickness(10, Device.OnPlatform(10, 10, 20), 10, 20),
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 15,
                Children =
                {
                    headerLabel, 
                    listSitePicker,
                    valideListeSiteButton
                }
            };
        }
        #endregion
    }
}
