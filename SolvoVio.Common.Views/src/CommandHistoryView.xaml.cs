/*
 * Builds an order-history page entirely in code. An outer repeater renders one block per item of
 * ListHistoriqueCommande, and each block has a month header above a white panel. Inside that
 * panel, an inner repeater lists the block item's ListHistoCommande as tappable rows showing day
 * and month, title, price and an arrow. Row taps run ItemHistoClickCommand from the page's
 * BindingContext, with the row's item as the parameter. The finished grid is appended to
 * CommandHistoryStack, and the back button closes the page through the interaction service.
 */
using Mivetia;
using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class CommandHistoryView : ContentPage, ICommandHistoryView
    {
        public CommandHistoryView()
        {
            // Must run first: it creates backButton and CommandHistoryStack from the XAML, and
            // both are used below.
            InitializeComponent();

            // A dynamic resource rather than a fixed image, so the page follows whatever
            // "BackGroundImage" holds in the resource dictionaries, including later changes.
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += (s, e) =>
            {
                // The key passed to Close is the runtime class name, so a subclass would be closed
                // under its own name.
                this.InteractionService().Close(this.GetType().Name);
            };

            BackgroundColor = Color.Transparent;


            // Each call appends another grid to CommandHistoryStack, so it runs once here in the
            // constructor.
            BuildHistorySummaryRepeater();

        }
        public void BuildHistorySummaryRepeater()
        {
            var PageGridForHistoLines = new Grid
            { VerticalOptions = LayoutOptions.Fill, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 0 };
            PageGridForHistoLines.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				
            // Outer repeater with one template instance per group item, spaced 15 apart; its
            // bindings are set after construction.
            var repeaterTickets = new RepeaterView()
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = 15,
                ItemTemplate = new DataTemplate(() =>
                {
                    var resourceTitle = new Label
                    {
                        TextColor = Color.White,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start
                    };
                    // The font size comes from the "Style32" resource and updates if that resource
                    // changes.
                    resourceTitle.SetDynamicResource(Label.FontSizeProperty, "Style32");
                    // Resolves against the group item, which the repeater makes the template's
                    // BindingContext.
                    resourceTitle.SetBinding(Label.TextProperty, new Binding("Month"));


                    var layoutHeader = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Children = { resourceTitle },
                        Padding = new Thickness(20, 0, 0, 0)
                    };
                    layoutHeader.SetDynamicResource(VisualElement.StyleProperty, "ThemedListViewGroupedHeaderStyle");

                    var innerLayoutHeader = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Children = { layoutHeader },
                    };
                    // The extra wrapper lets the swipe-option style and the grouped-header style
                    // apply to separate layers.
                    innerLayoutHeader.SetDynamicResource(VisualElement.StyleProperty, "NewMenuViewSwipeOptionStyle");

                    // Inner repeater, created anew for each group, with no dotted separators
                    // between rows.
                    var repeaterCommand = new RepeaterView()
                    {
                        HasDottedLines = ControlBoolean.False,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        ItemSpacing = 5,
                        ItemTemplate = new DataTemplate(() =>
                        {
                            // The four star columns split the width 2:5:2:1.5, a total of 10.5
                            // parts. At 420 units wide, that gives 80 for the date, 200 for the
                            // title, 80 for the price and 60 for the arrow.
                            var panelCommand = new Grid
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                RowSpacing = 5,
                                ColumnSpacing = 0,
                                HeightRequest = (int)Device.OnPlatform(55, 60, 65),
                                RowDefinitions =
                                    {
                                        new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                                    },
                                ColumnDefinitions =
                                    {
                                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                                        new ColumnDefinition { Width = new GridLength(5, GridUnitType.Star) },
                                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) },
                                        new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) }
                                    }
                            };
                            var gestureContent = new TapGestureRecognizer();
                            // The "." path binds the whole row item, so the command receives the
                            // tapped order object itself.
                            gestureContent.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                            // The page's BindingContext is read when each row is built, not
                            // tracked. Rows built before the page context changes keep the earlier
                            // source.
                            gestureContent.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ItemHistoClickCommand") { Source = this.BindingContext });
                            panelCommand.GestureRecognizers.Add(gestureContent);

                            var resourceBold =
                                new Label
                                {
                                    TextColor = Color.Black,
                                    FontAttributes = FontAttributes.Bold,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalTextAlignment = TextAlignment.Center,
                                    HorizontalTextAlignment = TextAlignment.Start,
                                }; resourceBold.SetDynamicResource(Label.FontSizeProperty, "Style30");
                            // Short date text supplied by the row item.
                            resourceBold.SetBinding(Label.TextProperty, "DateFormatToOnlyDayMonth");
                            var layoutTitle = new StackLayout
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Children = { resourceBold }
                            };

                            // The date sits in column 0, row 0, the grid's only row.
                            panelCommand.Children.Add(layoutTitle, 0, 0);

                            var resourceTitled = new Label
                            {
                                TextColor = Color.Black,
                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.Start,
                            };
                            // This replaces the Small named size set in the initializer, so the
                            // label ends up at the "Style30" size.
                            resourceTitled.SetDynamicResource(Label.FontSizeProperty, "Style30");
                            resourceTitled.SetBinding(Label.TextProperty, "CommandeTitle");

                            // The title goes in the widest column, 5 of the 10.5 parts.
                            panelCommand.Children.Add(resourceTitled, 1, 0);

                            var resource = new Label
                            {
                                TextColor = Color.Black,
                                FontAttributes = FontAttributes.Bold,
                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.End,
                            };
                            resource.SetDynamicResource(Label.FontSizeProperty, "Style30");
                            // The price text is bound from PrixFormat and is right-aligned within
                            // column 2.
                            resource.SetBinding(Label.TextProperty, "PrixFormat");

                            panelCommand.Children.Add(resource, 2, 0);

                            var layoutImageArrow = new Image
                            {
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                HorizontalOptions = LayoutOptions.EndAndExpand,
                                WidthRequest = 30,
                            };
                            layoutImageArrow.SetDynamicResource(VisualElement.StyleProperty, "MesCommandesForwardImageStyle");
                            // The arrow is 30 wide and pushed to the end of the last column.
                            panelCommand.Children.Add(layoutImageArrow, 3, 0);


                            return panelCommand;
                        }),
                    };


                    // Resolves against the group item, so each month lists only its own orders.
                    repeaterCommand.SetBinding(RepeaterView.ItemsSourceProperty, new Binding("ListHistoCommande"));

                    var innerLayoutCommand = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                        Children = { repeaterCommand },
                        Padding = 10,
                        BackgroundColor = Color.White
                    };
                    // Spacing 0 keeps the white order panel flush under the month header.
                    return new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        Children = { innerLayoutHeader, innerLayoutCommand },
                        Spacing = 0,
                    };
                }),
            };



            repeaterTickets.SetBinding(RepeaterView.ItemsSourceProperty, new Binding("ListHistoriqueCommande"));
            // ReverseBooleanConverter inverts the flag, so the list is hidden when NoHistorique is
            // true and shown when it is false.
            repeaterTickets.SetBinding(IsVisibleProperty, new Binding("NoHistorique", converter: new ReverseBooleanConverter()));




            // The repeater is placed at column 0, row 1 of the page grid.
            PageGridForHistoLines.Children.Add(repeaterTickets, 0, 1);




            // CommandHistoryStack is the container declared in the XAML.
            CommandHistoryStack.Children.Add(PageGridForHistoLines);
        }
    }
}
