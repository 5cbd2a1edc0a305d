/*
 * Builds, in code, a page that lists the orders still in progress. For each order it shows the
 * title and status, the date, the article lines with quantities, the pickup information, a divider
 * and a total bar with a cancel button. The constructor wires the back button and a watcher on
 * HistoOrderViewModel.ListOrdersInProgress, then calls BuildHistorySummaryRepeater once to append
 * the layout to CommandHistoryStack. Data reaches the layout only through bindings: an outer
 * repeater is bound to ListOrdersInProgress, and each order block binds to its own item. An inner
 * repeater in each block is bound to that item's Articles, and the outer list's visibility depends
 * on NoHistorique.
 */
using System.Collections.Generic;
using Mivetia.Controls;
using Xamarin.Forms;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Models;
using Mivetia;
namespace SolvoVio.Common.Views
{
    public partial class CommandEnCoursView : ContentPage, ICommandEnCoursView
    {
        /// <summary>
        /// Used only as the outer repeater's initial ItemsSource; the ItemsSource binding set near
        /// the end of BuildHistorySummaryRepeater takes over that property.
        /// </summary>
        private List<string> mylist;
        public CommandEnCoursView()
        {
            // Must run first, so that the XAML-named elements backButton and CommandHistoryStack
            // exist before the handler below and BuildHistorySummaryRepeater use them.
            InitializeComponent();
            // The dynamic resource keeps the background image tied to the key "BackGroundImage",
            // so replacing that resource updates the page without rebuilding it.
            SetDynamicResource(BackgroundImageProperty,"BackGroundImage");
            backButton.Clicked += (s, e) => {
                // The page identifies itself to the interaction service by its runtime type name,
                // so a subclass would be closed under its own name.
                Framework.Services.InteractionService().Close(this.GetType().Name, false);
            };
            BackgroundColor = Color.Transparent;

            // The callback only ever sets NoHistorique to true, and only when the watched list is
            // empty. Through the ReverseBooleanConverter on the outer repeater, that hides the
            // whole order list.
            this.Watch<HistoOrderViewModel>(vm => {
                
                if(vm.ListOrdersInProgress.Count == 0)
                {
                    vm.NoHistorique = true;

                }
            },"ListOrdersInProgress");
            // Runs once here; calling it again would append a second copy of the layout, because
            // the method adds to CommandHistoryStack rather than replacing its content.
            BuildHistorySummaryRepeater();
        }
        /// <summary>
        /// Builds the order list entirely in code. It is a repeater of order blocks, each holding a
        /// nested repeater of article lines, all of it inside a one-row grid appended to
        /// CommandHistoryStack.
        /// </summary>
        public void BuildHistorySummaryRepeater()
        {
            // Outer container with a single Auto-height row.
            var items = new Grid
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = 0,
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    },
                },
            };

            // Outer repeater: its template factory runs once per order, and ItemSpacing puts 30
            // units between consecutive order blocks.
            var rpeaterArticles = new RepeaterView
            {
                ItemsSource = mylist,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = 30,
                ItemTemplate = new DataTemplate(() =>
                {
                    // Six rows per order: 0 is the header, 1 is a fixed 10-unit gap, 2 holds the
                    // date and articles, 3 the pickup text, 4 the divider and 5 the total bar.
                    var grid = new Grid
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Transparent,
                        RowSpacing = 0,
                        RowDefinitions =
                        {
                            new RowDefinition
                            {
                                Height = GridLength.Auto,
                            },
                            new RowDefinition
                            {
                                Height = new GridLength(10),
                            },
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = GridLength.Auto },
                        },
                    };
                    var lblTitle = new Label
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        FontAttributes = FontAttributes.Bold,
                        TextColor = Color.Black,
                    };
                    // The font size follows the resource key "Style36", so it changes whenever
                    // that resource is replaced.
                    lblTitle.SetDynamicResource(Label.FontSizeProperty, "Style36");

                    // The generic form keeps only the property path "CommandeDetailTitle"; it
                    // resolves against the order item that the repeater sets as the binding
                    // context.
                    lblTitle.SetBinding<HistoriqueCommande>(Label.TextProperty, vm => vm.CommandeDetailTitle);
                    var lblStatut = new Label
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        FontAttributes = FontAttributes.Bold,
                        TextColor = Color.Black,
                    };
                    lblStatut.SetDynamicResource(Label.FontSizeProperty, "Style36");
            
                    lblStatut.SetBinding<HistoriqueCommande>(Label.TextProperty, vm => vm.StatutLibelleConvive);
                    var headerStack = new StackLayout
                    {
                        BackgroundColor = Color.White,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Spacing = 0,
                        Padding = new Thickness(0,5),
                        Children =
                        {
                            lblTitle,
                            lblStatut
                        },

                    };
                    // The header goes in row 0 with its own white background.
                    grid.Children.Add(headerStack, 0, 0);
                    var backgroundStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                    };
                    // The four-index overload takes left, right, top and bottom, with right and
                    // bottom exclusive. The white panel therefore covers rows 2, 3 and 4, behind
                    // the date, articles, pickup text and divider, but not the total bar in row 5.
                    grid.Children.Add(backgroundStack, 0, 1, 2, 5);
                    var lblDate = new Label
                    {
                        TextColor = Color.White,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                    };
                    lblDate.SetDynamicResource(Label.FontSizeProperty, "Style32");
                    // The expression is typed on HistoOrderInProgressItemViewModel, unlike the
                    // HistoriqueCommande bindings around it. Only the path "DateFormat" is kept,
                    // and it is looked up on whatever the item's binding context is.
                    lblDate.SetBinding<HistoOrderInProgressItemViewModel>(Label.TextProperty, vm => vm.DateFormat);
                    StackLayout title = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Children = { lblDate },
                        Padding = new Thickness(20, 0, 0, 0),
                    };
                    // The date strip takes its look from "ThemedListViewGroupedHeaderStyle". Its
                    // 20-unit left padding lines the date up with the 20-unit padding of the
                    // articles panel below.
                    title.SetDynamicResource(StackLayout.StyleProperty, "ThemedListViewGroupedHeaderStyle");

                    // Nested repeater: one line per article of the current order, with no dotted
                    // separators.
                    var repeaterArticle = new RepeaterView
                    {
                        HasDottedLines = ControlBoolean.False,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,

                        ItemSpacing = 5,
                        ItemTemplate = new DataTemplate(() =>
                        {
                            // Three star columns in a 1.5 : 6 : 2 ratio with no column spacing. On
                            // a 380-unit-wide line, one star is 380 / 9.5 = 40, which gives
                            // columns of 60, 240 and 80 units.
                            var grid1 = new Grid
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                RowSpacing = 5,
                                ColumnSpacing = 0,
                                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = GridLength.Auto,
                    },
                },

                                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                     Width = new GridLength(1.5,GridUnitType.Star),
                    },
  new ColumnDefinition
                    {
                     Width = new GridLength(6,GridUnitType.Star),
                    },
  new ColumnDefinition
                    {
                     Width = new GridLength(2,GridUnitType.Star),
                    },

                }


                            };
                            var QuantiteLabel = new Label
                            {

                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.Center,


                            };
                            QuantiteLabel.SetDynamicResource(Label.FontSizeProperty, "Style30");
                            QuantiteLabel.SetDynamicResource(Label.StyleProperty, "ThemedTextStyle");
                            // Bold is set as a local value, so it takes precedence over any
                            // FontAttributes setter in "ThemedTextStyle".
                            QuantiteLabel.FontAttributes = FontAttributes.Bold;
                            // Shows the article's Quantite, centred in the narrow first column.
                            QuantiteLabel.SetBinding<HistoCommandeArticle>(Label.TextProperty, vm => vm.Quantite);

                            var Qt = new StackLayout
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Children = { QuantiteLabel }
                            };

                            var libelleArticle = new Label
                            {
                                TextColor = Color.Black,
                                FontAttributes = FontAttributes.Bold,
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.Start,

                            };
                            libelleArticle.SetDynamicResource(Label.FontSizeProperty, "Style30");
                            // Shows the article's LibelleCommercial, left-aligned.
                            libelleArticle.SetBinding<HistoCommandeArticle>(Label.TextProperty, vm => vm.LibelleCommercial);
                            var ltitle = new StackLayout
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Children = { libelleArticle }
                            };
                            // The quantity goes in column 0.
                            grid1.Children.Add(Qt, 0, 0);
                            // The left, right, top, bottom overload spans columns 1 and 2 in row
                            // 0. In the 380-unit example the label area gets 240 + 80 = 320 units.
                            grid1.Children.Add(ltitle, 1, 3, 0, 1);
                            return grid1;
                        }),
                    };
                    // Each order's line list is bound to that order's Articles collection.
                    repeaterArticle.SetBinding<HistoriqueCommande>(RepeaterView.ItemsSourceProperty, vm => vm.Articles);
                    // White panel with 20 units of padding on every side around the article lines.
                    var articlesFrame = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                        Padding = new Thickness(20, 20, 20, 20),
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        Children = { repeaterArticle }
                    };
                    // Stacks the date strip directly above the articles panel, with no spacing
                    // between them.
                    var txtAParter = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Spacing = 0,
                        Children = { title, articlesFrame }
                    };
                    // Date and articles occupy row 2 of the order grid.
                    grid.Children.Add(txtAParter, 0, 2);

                    var lbltotal = new Label
                    {
                        TextColor = Color.Black,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                        FontAttributes = FontAttributes.Italic,
                        FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    };
                    // Pickup information for the order, in the platform's Micro named size and
                    // italic.
                    lbltotal.SetBinding<HistoriqueCommande>(Label.TextProperty, vm => vm.ZoneRestaurationCommandeRetraitInfosFull);

                    var totalCarte = new StackLayout
                    {
                        BackgroundColor = Color.White,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(20, 0, 20, 10),
                        Children = { lbltotal }

                    };
                    // Pickup text goes in row 3, with 20 units of side padding to match the
                    // articles panel.
                    grid.Children.Add(totalCarte, 0, 3);


                    var lineImage = new Image
                    {
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Aspect = Aspect.AspectFill,
                    };
                    // The divider's appearance comes from the resource style "fancyDividerStyle".
                    lineImage.SetDynamicResource(Image.StyleProperty, "fancyDividerStyle");

                    // The -1 bottom padding lets the image extend one unit below the stack's
                    // bottom edge.
                    var LineSeparator = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(0, 0, 0, -1),
                        Children = { lineImage }
                    };
                    // The divider sits in row 4, the last row covered by the white background
                    // panel.
                    grid.Children.Add(LineSeparator, 0, 4);

                    // Total bar layout: three Auto rows 15 units apart and two star columns in a
                    // 7.5 : 2 ratio. Row 0 holds the total, row 1 the schedule and payment text,
                    // and row 2 the cancel button.
                    var layoutBarTotal = new Grid
                    {
                        BackgroundColor = Color.Transparent,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 15,
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = new GridLength (1, GridUnitType.Auto) },
                            new RowDefinition { Height = new GridLength (1, GridUnitType.Auto)},
                           
                        },
                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = new GridLength (7.5,GridUnitType.Star) },
                            new ColumnDefinition { Width = new GridLength (2, GridUnitType.Star) },

                        },
                    };
                    var lblTotaux = new Label
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                        TextColor = Color.White,
                        Text = "TOTAL"
                    };
                    lblTotaux.SetDynamicResource(Label.FontSizeProperty, "Style40");

                    var lblPrix = new Label
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.End,
                        TextColor = Color.White,
                    };
                    // The price uses the same "Style40" size as the TOTAL caption and is
                    // right-aligned after it.
                    lblPrix.SetDynamicResource(Label.FontSizeProperty, "Style40");

                    // PrixFormat supplies the already formatted price text.
                    lblPrix.SetBinding<HistoriqueCommande>(Label.TextProperty, vm => vm.PrixFormat);

                    var lblTotal = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Horizontal,
                        Children = { lblTotaux, lblPrix },
                    };
                    // The left, right, top, bottom overload makes the TOTAL and price line span
                    // both columns of row 0.
                    layoutBarTotal.Children.Add(lblTotal, 0, 2, 0, 1);

                    var orderNumbers = new Label
                    {
                        TextColor = Color.White,

                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                    };
                    orderNumbers.SetDynamicResource(Label.FontSizeProperty, "Style28");
                    // The schedule text comes from TextHoraire.
                    orderNumbers.SetBinding<HistoriqueCommande>(Label.TextProperty, vm => vm.TextHoraire);
                 
                    // The schedule text is visible only while IsAnnulable is true, the same flag
                    // that shows the cancel button.
                    orderNumbers.SetBinding<HistoriqueCommande>(Label.IsVisibleProperty, vm => vm.IsAnnulable);

                    var orderBilling = new Label
                    {
                        TextColor = Color.White,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                    };
                    orderBilling.SetDynamicResource(Label.FontSizeProperty, "Style28");
                    // The payment method text comes from TextMoyenPayement and is always visible.
                    orderBilling.SetBinding<HistoriqueCommande>(Label.TextProperty, vm => vm.TextMoyenPayement);

                    var textOrder = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Spacing = 0,
                        Children = { orderNumbers,
                           orderBilling,
                        }
                            
                    };
                    // The two-index overload is left then top, so the text stack sits in column 0,
                    // row 1.
                    layoutBarTotal.Children.Add(textOrder, 0, 1);
                    var btnCancel = new CustomButton
                    {
                        ButtonType = CustomButton.ButtonTypes.GreenButton,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.Fill,
                        ButtonLabel = Properties.Resources.Annuler_Commande_Text
    };
                    // The cancel button is shown only for orders whose IsAnnulable is true.
                    btnCancel.SetBinding<HistoriqueCommande>(CustomButton.IsVisibleProperty, vm => vm.IsAnnulable);
                    // this.BindingContext is read when the template runs for each order, so
                    // CancelCommand is resolved on the page's binding context at that moment, not
                    // on the order. Buttons created earlier keep that source even if the page's
                    // context changes later.
                    btnCancel.SetBinding(CustomButton.TapCommandProperty, new Binding("CancelCommand") { Source = this.BindingContext });
                    // The path "." binds the parameter to the button's own binding context, the
                    // order item, so the command receives the order to cancel.
                    btnCancel.SetBinding(CustomButton.TapCommandParameterProperty, ".");
                    // Column 0, row 2: the button spans only the 7.5-star column and does not
                    // reach the 2-star column on the right.
                    layoutBarTotal.Children.Add(btnCancel, 0, 2);

                   var  stackTtal = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = { layoutBarTotal }
                    };
                    var totalBar = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(20,10,20,20),
                        Children = { stackTtal }
                    };
                    // The bar's look comes from "TotalBarStyle"; its padding is set locally above.
                    totalBar.SetDynamicResource(StackLayout.StyleProperty, "TotalBarStyle");
                    // The total bar fills row 5, outside the white background panel.
                    grid.Children.Add(totalBar, 0, 5);


                    return grid;
                })
            };
            // Binds the outer list to ListOrdersInProgress, replacing the initial mylist value.
            rpeaterArticles.SetBinding<HistoOrderViewModel>(RepeaterView.ItemsSourceProperty, vm => vm.ListOrdersInProgress);
            // The reversed flag means the list is visible while NoHistorique is false and hidden
            // once it becomes true.
            rpeaterArticles.SetBinding<HistoOrderViewModel>(RepeaterView.IsVisibleProperty, vm => vm.NoHistorique, converter: new ReverseBooleanConverter());

            // The repeater is placed at column 0, row 1 of the outer grid.
            items.Children.Add(rpeaterArticles, 0, 1);
            // Appends the built layout to the XAML-defined CommandHistoryStack; earlier children
            // of that stack stay in place.
            this.CommandHistoryStack.Children.Add(items);
        }
    }
}
