/*
 * Builds in code the detail screen for one order picked from the order history. All of it binds to
 * a HistoOrderViewModel through its SelectedCommandeInHisto property. The constructor loads the
 * XAML part, wires the back button and then calls BuildHistorySummaryRepeater once. That method
 * puts together a single six-row Grid and appends it to CommandHistoryStack. From top to bottom
 * the grid holds a title and status header, a date header over a repeater of the order's articles,
 * the pickup text, a divider, and a total bar with schedule, payment and a cancel button.
 */
using System.Collections.Generic;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using SolvoVio.Common.Themes;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class CommandHistoryDetailView : ContentPage, ICommandHistoryDetailView
    {
        /// <summary>
        /// Never assigned in this class, so it is null when used as the repeater's first
        /// ItemsSource. The binding on Articles then supplies the real items.
        /// </summary>
        List<string> mylist;
        public CommandHistoryDetailView()
        {
            // Must run first, because backButton and CommandHistoryStack are created by the XAML
            // part. Using them before this call would throw a NullReferenceException.
            InitializeComponent();
            // Takes the background image from the resource key "BackGroundImage". A dynamic
            // resource is used so the image follows a theme change at runtime.
            this.SetDynamicResource(Xamarin.Forms.Page.BackgroundImageProperty, "BackGroundImage");
            // Asks the framework's interaction service to close the page, named by its runtime
            // type name, passing false as the second argument.
            backButton.Clicked += (s, e) => Mivetia.Extensions.InteractionService(Mivetia.Framework.Services).Close(GetType().Name, false);
            // Keeps the page colour transparent, so the background image shows wherever a child
            // has no colour of its own.
            BackgroundColor = Color.Transparent;
            // Builds the content only once per page. Calling the public method again would append
            // a second identical grid.
            BuildHistorySummaryRepeater();
        }

        /// <summary>
        /// Creates every element, layout and binding, then attaches the finished grid to
        /// CommandHistoryStack as the last step. Bindings are resolved against whatever
        /// BindingContext the page inherits or is given later.
        /// </summary>
        public void BuildHistorySummaryRepeater()
        {
            // Rows are 0 header, 1 a fixed 10-unit gap, 2 date plus articles, 3 pickup info, 4
            // divider and 5 total bar. Every row except the gap sizes to its content.
            var viewCell = new Grid
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 10 },
                    new RowDefinition { Height = GridLength.Auto},
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = GridLength.Auto},
                    
                }
            };

            var titleLabel = new Label
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black
            };
            titleLabel.SetDynamicResource(Label.FontSizeProperty, "Style36");
            // The path runs through SelectedCommandeInHisto, so it refreshes when the selected
            // order is replaced, provided the view model raises change notification.
            titleLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.CommandeDetailTitle);

            var statusLabel = new Label
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Black
            };
            statusLabel.SetDynamicResource(Label.FontSizeProperty, "Style36");
            statusLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.StatutLibelleConvive);

            // Header block: title above status on white, with 5 units of vertical padding, placed
            // in column 0, row 0.
            viewCell.Children.Add(new StackLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Padding = new Thickness(0,5),
                Children = { titleLabel, statusLabel }
            }, 0,0);
 
            // Grid.Add(view, left, right, top, bottom) with 0,1,2,5 spans column 0 and rows 2 to
            // 4, because the right and bottom bounds are exclusive. This gives a white backing
            // behind the articles, pickup and divider rows. It is added before those rows' own
            // content, so it is drawn beneath them.
            viewCell.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.FromHex("#FFFFFF")
            }, 0,1,2,5);

            var dateLabel = new Label
            {
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
            };
            dateLabel.SetDynamicResource(Label.FontSizeProperty, "Style32");
            dateLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.DateFormat);

            // The date sits 20 units from the left edge. Its look comes from the grouped-header
            // style resource rather than from fixed values.
            var dateHeader = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Children = { dateLabel },
                Padding = new Thickness(20,0,0,0),
            };
            dateHeader.SetDynamicResource(VisualElement.StyleProperty, "ThemedListViewGroupedHeaderStyle");

            // Each entry in Articles is rendered through ItemTemplate, and the item becomes the
            // binding context of its template, which is why the column bindings target
            // HistoCommandeArticle.
            var articlesView = new RepeaterView
            {
                HasDottedLines = ControlBoolean.False,
                ItemsSource = mylist,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = 5,
                ItemTemplate = new DataTemplate(() =>
                {
                    // Quantity column, centred on both axes. Its text colour comes from
                    // ThemedTextStyle instead of being fixed like the other two columns.
                    var column1 = new Label
                    {
                        FontAttributes = FontAttributes.Bold,
                        VerticalOptions = LayoutOptions.FillAndExpand, 
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                    };
                    column1.SetDynamicResource(Label.FontSizeProperty, "Style30");
                    column1.SetDynamicResource(VisualElement.StyleProperty, "ThemedTextStyle");
                    column1.SetBinding<HistoCommandeArticle>(Label.TextProperty, vm => vm.Quantite);

                    var column2 = new Label
                    {
                        TextColor = Color.Black,
                        FontAttributes = FontAttributes.Bold,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start, 
                    };
                    column2.SetDynamicResource(Label.FontSizeProperty, "Style30");
                    column2.SetBinding<HistoCommandeArticle>(Label.TextProperty, vm => vm.LibelleCommercial);

                    // Price column. Its text is the literal set below, so it does not change from
                    // one article to the next.
                    var column3 =
                        new Label
                        {
                            TextColor = Color.Black,
                            FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label)),
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalTextAlignment = TextAlignment.Center,
                            HorizontalTextAlignment = TextAlignment.End,
                            Text = "[1,80$]"
                        };
                    // Once the Style30 resource resolves, it overrides the FontSize set from
                    // NamedSize.Small in the initializer.
                    column3.SetDynamicResource(Label.FontSizeProperty, "Style30");

                    // Star columns 1.5 : 6 : 2 share the width out of 9.5. On a 380-unit-wide row
                    // that gives 60, 240 and 80 units.
                    return new Grid
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 5,
                        ColumnSpacing = 0,
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Auto },
                        },
                        ColumnDefinitions = 
                        {
                            new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                        },
                        Children = { 
                            {
                                new StackLayout
                                {
                                    // Quantity goes in column 0, row 0.
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Children = { column1 }
                                },
                                0, 0
                            },
                            {
                                new StackLayout
                                {
                                    // Added with 1,3,0,1, so it spans columns 1 and 2 in row 0. It
                                    // shares column 2 with the price, and the price's right
                                    // alignment keeps the two apart only while the name is short
                                    // enough.
                                    VerticalOptions = LayoutOptions.Fill,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Children = { column2 }
                                },1,3,0,1
                            },
                            {
                                new StackLayout
                                {
                                    // Device.OnPlatform takes values in iOS, Android, WinPhone
                                    // order, giving a fixed row height of 45, 50 or 55 for each
                                    // platform.
                                    HeightRequest = Device.OnPlatform<int>(45, 50 ,55),
                                    VerticalOptions = LayoutOptions.FillAndExpand, 
                                    HorizontalOptions = LayoutOptions.EndAndExpand,
                                    Orientation = StackOrientation.Horizontal,
                                    Children = { column3 }
                                },
                                2,0
                            }
                        },
                    };
                })
            };
            // Replaces the null ItemsSource from the initializer with a binding to the selected
            // order's articles. The repeater rebuilds its items when that binding yields a new
            // collection.
            articlesView.SetBinding<HistoOrderViewModel>(Mivetia.Controls.RepeaterView.ItemsSourceProperty, vm => vm.SelectedCommandeInHisto.Articles);

            // Date header stacked over the padded white article list, with no spacing between
            // them, placed in row 2 over the white backing added earlier.
            viewCell.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children = {
                    dateHeader,
                    new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                        Padding = new Thickness(20,20,20,20),
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        Children = { articlesView }
                    }
                }
            }, 0,2);

            // Small italic line that shows the full pickup-zone information for the order.
            var pickupLabel = new Label
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                FontAttributes = FontAttributes.Italic,
                FontSize = Device.GetNamedSize (NamedSize.Micro, typeof (Label))
            };
            pickupLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.ZoneRestaurationCommandeRetraitInfosFull);

            // Padding of 20 on the sides and 10 at the bottom lines this text up with the article
            // list above it.
            viewCell.Children.Add(new StackLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20,0,20,10),
                Children = { pickupLabel }
            }, 0,3);

            // The image source and any sizing come from the "fancyDividerStyle" resource.
            // AspectFill crops the image rather than letting it distort as it stretches across the
            // width.
            var divider = new Image
            {
                BackgroundColor = Color.FromHex("#FFFFFF"),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFill
            };
            divider.SetDynamicResource(VisualElement.StyleProperty,"fancyDividerStyle");

            // The -1 bottom padding lets the divider reach one unit past its stack's lower edge,
            // next to the total bar in row 5.
            viewCell.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0,0,0,-1),
                Children = { divider }
            }, 0,4);

            // Two star columns at 7.5 : 2. Row 0 sizes to the total line and row 1 takes the
            // remaining height.
            var totalGrid = new Grid
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 10,
                RowDefinitions =
                {
                    new RowDefinition
                    { Height = GridLength.Auto },
                    new RowDefinition
                    { Height = new GridLength(1, GridUnitType.Star) },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    { Width = new GridLength (7.5, GridUnitType.Star)}, 
                    new ColumnDefinition
                    { Width = new GridLength (2, GridUnitType.Star)},
                }
            };

            // Fixed text "TOTAL" on the left. The bound formatted price sits to its right in the
            // same horizontal stack.
            var totalLabel = new Label
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = Color.White,
                Text = "TOTAL"
            };
            totalLabel.SetDynamicResource(Label.FontSizeProperty, "Style40");

            var priceLabel = new Label
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = Color.White
            };
            priceLabel.SetDynamicResource(Label.FontSizeProperty, "Style40");
            priceLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.PrixFormat);

            // Columns 0 to 2 and rows 0 to 1, exclusive, so the total line spans both columns of
            // row 0.
            totalGrid.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Horizontal,
                Children = { totalLabel, priceLabel }
            }, 0, 2, 0, 1);

            var scheduleLabel = new Label
            {
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };
            scheduleLabel.SetDynamicResource(Label.FontSizeProperty,"Style28");
            scheduleLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.TextHoraire);
            // Visible only while the order can be cancelled, the same condition that drives the
            // cancel button.
            scheduleLabel.SetBinding<HistoOrderViewModel>(IsVisibleProperty, vm => vm.SelectedCommandeInHisto.IsAnnulable);

            var paymentLabel = new Label
            {
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center
            };
            paymentLabel.SetDynamicResource(Label.FontSizeProperty,"Style28");
            paymentLabel.SetBinding<HistoOrderViewModel>(Label.TextProperty, vm => vm.SelectedCommandeInHisto.TextMoyenPayement);

            // Schedule over payment method, with no spacing between them, in column 0, row 1.
            totalGrid.Children.Add(new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0, 
                Children = { scheduleLabel, paymentLabel }
            }, 0, 1);

            // The label text comes from the localized resources, so it follows the app's language.
            var cancelButton = new CustomButton
            {
                ButtonType = CustomButton.ButtonTypes.Plain,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                ButtonLabel = Properties.Resources.Annuler_Commande_Text
            };
            cancelButton.SetBinding<HistoOrderViewModel>(IsVisibleProperty, vm => vm.SelectedCommandeInHisto.IsAnnulable);
            // The selected order itself is passed as the command parameter, so the command
            // receives the exact order to cancel.
            cancelButton.SetBinding<HistoOrderViewModel>(CustomButton.TapCommandParameterProperty, vm=> vm.SelectedCommandeInHisto);
            // Source is the BindingContext value read when this line runs. A later change to the
            // page's BindingContext does not redirect this binding, unlike the typed bindings
            // above, which follow the inherited context.
            cancelButton.SetBinding(CustomButton.TapCommandProperty, new Binding("CancelCommand") { Source = BindingContext });
            // Grid.Add(view, left, top) places the button in column 0, row 2, below the schedule
            // and payment lines.
            totalGrid.Children.Add(cancelButton, 0, 2);

            var totalBar = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(20,10,20,20),
                Children =
                {
                    new StackLayout 
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = { totalGrid }
                    }
                }
            };
            // Background and other visual settings of the total bar come from the "TotalBarStyle"
            // resource, around padding of 20 on the sides and bottom and 10 on top.
            totalBar.SetDynamicResource(VisualElement.StyleProperty, "TotalBarStyle");
            // Fills the last row of the outer grid, which is outside the white backing, so only
            // the style resource decides how this area looks.
            viewCell.Children.Add(totalBar, 0,5);

            // The grid is appended, not swapped in, so anything already in CommandHistoryStack
            // stays above it.
            this.CommandHistoryStack.Children.Add(viewCell);

    }
    }
}
