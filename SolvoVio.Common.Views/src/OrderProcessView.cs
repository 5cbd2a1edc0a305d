/*
 * Builds the order-process page in code on top of its markup: a cart icon with an item-count
 * badge, a menu and three tabs, an order button, and a list of the user's saved payment cards that
 * is rebuilt when needed. Changing behaviour comes from callbacks registered with Watch for named
 * view-model properties. One toggles the cart, one adds or removes the order button and the
 * empty-cart content by item count and current tab, one mirrors a separator flag, and one redraws
 * the card rows. A view model resolved from the service container only picks the starting tab,
 * while the back button and the count binding act on the page's BindingContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.ComponentModel;
using SolvoVio.Common.ViewModels;
using Mivetia.Controls;
using Mivetia.Media;
using Mivetia;
using System.Linq.Expressions;

namespace SolvoVio.Common.Views
{
        public partial class OrderProcessView : ContentPage, IOrderProcessView
        {
            private int speed = 85;

            /// <summary>
            /// Starts at 3 and is lowered to 2 by the item-count watcher when IsCaseOrder is true;
            /// nothing in this constructor sets it back to 3.
            /// </summary>
            public int nbTabs = 3;
            private double CommandOptionStackContentSpacing = 25;

            /// <summary>
            /// Runs in this order: markup, cart badge, watchers, tabs, order button, card list,
            /// events, starting tab, then the BindingContextChanged subscription.
            /// </summary>
            public OrderProcessView()
            {
                // Must run first, because it creates the markup elements that later lines use by
                // name, such as relativeLayoutField, PageGrid and PaymentCardStack.
                InitializeComponent();

                // A transparent page lets the BackGroundImage resource set near the end show
                // through.
                BackgroundColor = Color.Transparent;

                this.currentPageIndex = 0;

                // This instance is used only at the end of the constructor to choose which tab is
                // active first; it is not assigned to BindingContext here.
                var viewModel = Framework.Services.Container().Resolve<IOrderProcessViewModel>();

                // Despite its name this is a Frame. Its 30-unit left padding pushes the cart image
                // right inside it.
                var relativeLayout = new Xamarin.Forms.Frame() { BackgroundColor = Color.Transparent, Padding = new Thickness(30, 0, 0, 0) };

                var imageShoppingCart = new Image() { VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand };
                imageShoppingCart.SetDynamicResource(StyleProperty, "CartImageStyle");

                relativeLayout.Content = imageShoppingCart;

                var OrderButtonCount = new Frame() { BackgroundColor = Color.Transparent, Padding = 0 };

                // A single Auto row with the image and label both in row 0, column 0 stacks the
                // count text directly over the badge image.
                var g = new Grid() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
                g.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Device.OnPlatform takes iOS, Android and Windows Phone values in that order, so
                // the badge is 33 units on iOS, 31 on Android and 33 on Windows Phone.
                var countImage = new Image()
                {
                    HeightRequest = Device.OnPlatform<int>(33,31,33),
                    WidthRequest = Device.OnPlatform<int>(33,31,33),
                };

                countImage.SetDynamicResource(StyleProperty, "NewNotificationImageStyle");

                Grid.SetRow(countImage, 0);
                Grid.SetColumn(countImage, 0);

                g.Children.Add(countImage);
                // The Micro size set here is only a starting value; the Style32 resource applied
                // below replaces it once that resource resolves.
                var label = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                label.SetDynamicResource(StyleProperty,"OrderNotificationLabelTextColor");
                label.SetDynamicResource(Label.FontSizeProperty, "Style32");
                // The path is resolved against the page's BindingContext, so the badge shows the
                // count from the view model's OrderCommonVM.
                label.SetBinding(Label.TextProperty, "OrderCommonVM.NumberOfOrderedItems");

                Grid.SetRow(label, 0);
                Grid.SetColumn(label, 0);
                g.Children.Add(label);

                // Both pieces are pinned with constant constraints: the cart frame at (0, 10) and
                // the badge grid at (10, 20). The badge therefore sits 10 units right of and 10
                // units below the frame's corner, over the left part of the padded cart area.
                relativeLayoutField.Children.Add(relativeLayout, Constraint.Constant(0), Constraint.Constant(10));
                relativeLayoutField.Children.Add(g, Constraint.Constant(10), Constraint.Constant(20));

                // Runs for NumberOfOrderedItems. Only relativeLayoutField actually depends on
                // IsVisibleCart, because in both branches the two name and hours stacks are set
                // false and then true, which leaves them visible.
                this.Watch<OrderProcessViewModel>(vm =>
                {


                    if (vm.IsVisibleCart == false)
                    {
                        relativeLayoutField.IsVisible = false;
                        ZrNameStack.IsVisible = false;
                        OpeningHoursStack.IsVisible = false;
                        ZrNameStack.IsVisible = true;
                        OpeningHoursStack.IsVisible = true;
                    }
                    else
                    {
                        relativeLayoutField.IsVisible = true;
                        ZrNameStack.IsVisible = false;
                        OpeningHoursStack.IsVisible = false;
                        ZrNameStack.IsVisible = true;
                        OpeningHoursStack.IsVisible = true;
                    }

                }, "NumberOfOrderedItems");

                // Menu and tab content are built once here, before the order button exists and
                // before any watcher below has to toggle that content.
                BuildMenu();
                FirstTabBuild();
                SecondTabBuild();
                ThirdTabBuild();

                // The visible order button takes no taps itself; taps are caught by the
                // transparent stack placed over it in the same grid row.
                orderButton = new CustomButton { ButtonLabel = Properties.Resources.ORDER_PROCESS_BUTTON_ORDER };

                orderButtonStackTransparent = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Transparent };
                // The overlay's height comes from the BUTTON_FIXED_HEIGHT resource, so it can be
                // kept the same height as the button it covers.
                orderButtonStackTransparent.SetDynamicResource(HeightRequestProperty, "BUTTON_FIXED_HEIGHT");

                // Central layout watcher for the item count, tab flags and RequestOk. It has three
                // cases. With items and the third tab active, it adds the order button. With items
                // on another tab, it removes the button. With zero items, it rebuilds the
                // empty-cart content and removes the button.
                this.Watch<OrderProcessViewModel>(vm =>
                {

                    // Any count other than zero counts as a non-empty cart here, negative values
                    // included.
                    if (vm.OrderCommonVM.NumberOfOrderedItems != 0)
                    {

                        //if we are in ThirdTab :
                        if (vm.thirdTab)
                        {
                            //Slider Order Button
                            if ((PageGrid.Children.Contains(orderButton) == false) && (PageGrid.Children.Contains(orderButtonStackTransparent) == false))
                            {
                                // Row 2 is the grid's third row. Insert at child index 2 needs
                                // PageGrid to hold at least two children already.
                                Grid.SetRow(orderButton, 2);
                                PageGrid.Children.Insert(2, orderButton);

                                Grid.SetRow(orderButtonStackTransparent, 2);
                                // Added after the button, so the overlay comes later among the
                                // children and is drawn on top of the button, where it receives
                                // the taps.
                                PageGrid.Children.Add(orderButtonStackTransparent);

                                // The recognizer is created only inside the "not yet present"
                                // branch, so each time the views are added there is one Tapped
                                // handler. Removing the views does not remove that handler, but
                                // the next add replaces the stack's recognizers with a new one.
                                var orderButtonClick = new TapGestureRecognizer();

                                orderButtonClick.Tapped += (object sender, EventArgs e) =>
                                {

                                    // islock ignores a tap that arrives while an earlier one is
                                    // still running this handler; it is cleared again after
                                    // ConfirmOrder returns.
                                    if (islock) return;
                                    islock = true;

                                    var accepteCgu = vm.OrderCommonVM.AcceptCGV;

                                    // If the sales-conditions box is unchecked, the conditions
                                    // text turns red. ConfirmOrder below is then called whether or
                                    // not the box is checked.
                                    if (accepteCgu == false)
                                    {
                                        CondtionText1.TextColor = Color.Red;
                                    }
                                        vm.OrderCommonVM.ConfirmOrder();
                                        
                                    islock = false;
                                };

                                // Clearing first keeps exactly one tap recognizer on the overlay
                                // each time the pair is re-added.
                                orderButtonStackTransparent.GestureRecognizers.Clear();
                                orderButtonStackTransparent.GestureRecognizers.Add(orderButtonClick);
                            }

                            //Show the 'Total Commande' text :
                            commandeTotalCommandeStackFormater.IsVisible = true;

                            //Hide the 'Cart Empty' text :
                            emptyCartStack.IsVisible = false;

                            //Show the 'CGV' text and his checkbox :
                            conditiondevente.IsVisible = true;

                            //Show the 'Order' Text and his slider
                            orderButton.IsVisible = !(emptyCartStack.IsVisible);
                            // emptyCartStack was hidden just above, so both of these evaluate to
                            // true.
                            orderButtonStackTransparent.IsVisible = !(emptyCartStack.IsVisible);

                        }
                        //We are not in ThirdTab :
                        else
                        {
                            //Hide 'Command' Text and his slider
                            if ((PageGrid.Children.Contains(orderButton) == true) && (PageGrid.Children.Contains(orderButtonStackTransparent) == true))
                            {
                                PageGrid.Children.Remove(orderButton);
                                PageGrid.Children.Remove(orderButtonStackTransparent);
                            }
                        }
                    }
                    else
                    {
                        // reinit du stack
                        emptyCartStack.Children.Clear();

                        // Because the stack's children are cleared first, every time the count
                        // reaches zero the icon and text are rebuilt exactly once rather than
                        // piling up.
                        var IMG_emptyCart = new Image() { HeightRequest = 60, WidthRequest = 60, Aspect=Aspect.AspectFit, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand ,};
                        IMG_emptyCart.SetDynamicResource(StyleProperty, "CONST_EMPTYCART_STYLE");

                        var STCK_emptyCart = new StackLayout{HeightRequest = 60, WidthRequest = 60,Children ={IMG_emptyCart}};

                        emptyCartStack.Children.Add(STCK_emptyCart);

                        // The empty-cart message is a black Micro-sized label, centred
                        // horizontally and aligned to the top of a 60-unit-high row.
                        var emptyCartTextStackFormater = new StackLayout() { VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.FillAndExpand ,HeightRequest = 60,Children = { new Label() { Text = Properties.Resources.ORDERPROCESS_Label_Empty_Cart, TextColor= Color.Black,VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.CenterAndExpand,VerticalTextAlignment = TextAlignment.Start, HorizontalTextAlignment = TextAlignment.Center ,FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))}} };
                        emptyCartStack.Children.Add(emptyCartTextStackFormater);

                        var LBL_CMD = new Label() { Text = Properties.Resources.ORDER_PROCESS_BUTTON_ORDER, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = TextAlignment.Center };
                        var orderButtonNoCart = new StackLayout { HeightRequest = 30, VerticalOptions = LayoutOptions.End, Padding = new Thickness(10), BackgroundColor = Color.Green, Children = { LBL_CMD } };

                        // Matches the removal on other tabs: the button pair leaves the grid only
                        // when both views are present.
                        if ((PageGrid.Children.Contains(orderButton) == true) && (PageGrid.Children.Contains(orderButtonStackTransparent) == true))
                        {
                            PageGrid.Children.Remove(orderButton);
                            PageGrid.Children.Remove(orderButtonStackTransparent);
                        }

                        //show the 'Cart Empty' text
                        emptyCartStack.IsVisible = true;

                        //hide the 'CGV' text and his checkbox
                        conditiondevente.IsVisible = false;
                    }

                    // Reduces the tab count when the order is a case order; the count never goes
                    // back up in this watcher.
                    if (vm.IsCaseOrder)
                    {
                        nbTabs = 2;
                    }

                    // Shows the confirmation pop-in once the request succeeds; nothing in this
                    // constructor hides it again.
                    if (vm.RequestOk == true)
                    {
                        GeneralPopIn.IsVisible = true;
                        popInConfirmation.IsVisible = true;
                    }

                }, "NumberOfOrderedItems", "RequestOk", "firstTab", "secondTab", "thirdTab");

                this.Watch<OrderProcessViewModel>(vm =>
                {
                    // Converts the view model's bool into the control's ControlBoolean enum, which
                    // the repeater's HasTopSeperator takes.
                    formulesListRepeaterView.HasTopSeperator= vm.HasTopSeperator? Mivetia.Controls.ControlBoolean.True: Mivetia.Controls.ControlBoolean.False;
                }, "HasTopSeperator");

                // Redraws the saved-card radio list when IsCBListUpdating changes. Header and card
                // stack follow HasUserCreditCards, and the accept-card option shows only while no
                // card is selected.
                this.Watch<OrderProcessViewModel>(VM =>
                {
                    IOrderCommonViewModel OrdercommonVM = VM.OrderCommonVM;

                    cbHeaderInfo.IsVisible = OrdercommonVM.HasUserCreditCards;
                    PaymentCardStack.IsVisible = OrdercommonVM.HasUserCreditCards;
                    AcceptCardOptionStack.IsVisible = (OrdercommonVM.SelectedUserCard == null);
                    if (OrdercommonVM.SelectedUserCard != null)
                    {
                        // IdForView is compared with each row's position in ListUserCards. With 3
                        // cards and IdForView = 1, row 1 shows the checked image and rows 0 and 2
                        // show the unchecked one. A value outside 0 to 2 leaves every row
                        // unchecked.
                        int currentIndexInView = OrdercommonVM.SelectedUserCard.IdForView;
                        if (OrdercommonVM.HasUserCreditCards)
                        {
                            // The stack is cleared before rebuilding, so each pass produces
                            // exactly one row per card in ListUserCards.
                            this.PaymentCardStack.Children.Clear();
                            for (int i = 0; i < OrdercommonVM.ListUserCards.Count; i++)
                            {
                                // Checked and unchecked images share column 0, and their IsVisible
                                // flags are exact opposites, so each row shows exactly one radio
                                // state.
                                var IMG_unchecked = new Image { HeightRequest = Device.OnPlatform<int>(35, 35, 45), WidthRequest = Device.OnPlatform<int>(15, 15, 20), VerticalOptions = LayoutOptions.CenterAndExpand, IsVisible = i != currentIndexInView };
                                IMG_unchecked.SetDynamicResource(StyleProperty, "radioButtonUncheckedImageStyle");

                                Grid.SetRow(IMG_unchecked, 0);
                                Grid.SetColumn(IMG_unchecked, 0);

                                var IMG_checked = new Image { HeightRequest = Device.OnPlatform<int>(35, 35, 45), WidthRequest = Device.OnPlatform<int>(15, 15, 20), VerticalOptions = LayoutOptions.CenterAndExpand, IsVisible = i == currentIndexInView };
                                IMG_checked.SetDynamicResource(StyleProperty, "radioButtonCheckedImageStyle");

                                Grid.SetRow(IMG_checked, 0);
                                Grid.SetColumn(IMG_checked, 0);

                                // The card logo is loaded from the card's ImageURL and sits in
                                // column 1.
                                var CardLogosImage = new Image { HeightRequest = Device.OnPlatform<int>(35, 35, 45), WidthRequest = Device.OnPlatform<int>(35, 35, 45), Source = OrdercommonVM.ListUserCards[i].ImageURL, VerticalOptions = LayoutOptions.CenterAndExpand };

                                Grid.SetRow(CardLogosImage, 0);
                                Grid.SetColumn(CardLogosImage, 1);

                                var lbl_displayInfo = new Label { Text = OrdercommonVM.ListUserCards[i].DisplayInfo, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center, TextColor = Color.Black };

                                Grid.SetRow(lbl_displayInfo, 0);
                                Grid.SetColumn(lbl_displayInfo, 2);

                                var tapCardOptionRowGesture = new TapGestureRecognizer();
                                // Each row gets its own recognizer, but all of them call the same
                                // handler. The tapped row is told apart by the StyleId set below.
                                tapCardOptionRowGesture.Tapped += tapCardOptionRowGesture_Tapped;


                                var grid = new Grid
                                {
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand
                                };
                                grid.Padding = 0;
                                grid.ColumnSpacing = 10;

                                var grid_rowDefinitions = grid.RowDefinitions;
                                var grid_columnDefinitions = grid.ColumnDefinitions;

                                grid_rowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                                // The cast turns the platform int into an absolute width. The
                                // radio column is 20 units on iOS and Android and 25 on Windows
                                // Phone, the logo column is 40/40/50, and the star column takes
                                // the remaining width for the card text.
                                grid_columnDefinitions.Add(new ColumnDefinition
                                {
                                    Width = (double)Device.OnPlatform<int>(20, 20, 25)
                                });
                                grid_columnDefinitions.Add(new ColumnDefinition
                                {
                                    Width = (double)Device.OnPlatform<int>(40, 40, 50)
                                });
                                grid_columnDefinitions.Add(new ColumnDefinition
                                {
                                    Width = new GridLength(1, GridUnitType.Star)
                                });




                                grid.Children.Add(IMG_unchecked);
                                grid.Children.Add(IMG_checked);
                                grid.Children.Add(CardLogosImage);
                                grid.Children.Add(lbl_displayInfo);
                                // StyleId records the row index i as text, so the tapped row's
                                // position in ListUserCards can be read back from the view.
                                var temp = new StackLayout
                                {
                                    StyleId = i.ToString(),
                                    HeightRequest = Device.OnPlatform<int>(35, 35, 50),

                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Padding = 0,
                                    Children = { grid }
                                };
                                temp.GestureRecognizers.Add(tapCardOptionRowGesture);
                                PaymentCardStack.Children.Add(temp);
                            }
                        }
                    }
                    else if ((OrdercommonVM.UserUsedNewCard) && (OrdercommonVM.HasUserCreditCards))
                    {
                        this.PaymentCardStack.Children.Clear();

                        for (int i = 0; i < OrdercommonVM.ListUserCards.Count; i++)
                        {
                            var grid = new Grid
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand
                            };
                            grid.Padding = 0;
                            grid.ColumnSpacing = 10;
                            var grid_rowDefinitions = grid.RowDefinitions;
                            // Unlike the selected-card branch, this row sizes to its content
                            // (Auto) and the outer stack sets no fixed height request.
                            grid_rowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                            var grid_columnDefinitions = grid.ColumnDefinitions;
                            grid_columnDefinitions.Add(new ColumnDefinition
                            {
                                Width = (double)Device.OnPlatform<int>(20, 20, 25)
                            });
                            grid_columnDefinitions.Add(new ColumnDefinition
                            {
                                Width = (double)Device.OnPlatform<int>(40, 40, 50)
                            });
                            grid_columnDefinitions.Add(new ColumnDefinition
                            {
                                Width = new GridLength(1, GridUnitType.Star)
                            });

                            // With no selection, every row shows only the unchecked image.
                            var IMG_unchecked = new Image { HeightRequest = Device.OnPlatform<int>(35, 35, 45), WidthRequest = Device.OnPlatform<int>(15, 15, 20), VerticalOptions = LayoutOptions.CenterAndExpand, IsVisible = true };
                            IMG_unchecked.SetDynamicResource(StyleProperty, "radioButtonUncheckedImageStyle");

                            Grid.SetRow(IMG_unchecked, 0);
                            Grid.SetColumn(IMG_unchecked, 0);

                            var IMG_checked = new Image { HeightRequest = Device.OnPlatform<int>(35, 35, 45), WidthRequest = Device.OnPlatform<int>(15, 15, 20), VerticalOptions = LayoutOptions.CenterAndExpand, IsVisible = false };
                            IMG_checked.SetDynamicResource(StyleProperty, "radioButtonCheckedImageStyle");

                            Grid.SetRow(IMG_checked, 0);
                            Grid.SetColumn(IMG_checked, 0);

                            var CardLogosImage = new Image { HeightRequest = Device.OnPlatform<int>(35, 35, 45), WidthRequest = Device.OnPlatform<int>(35, 35, 45), Source = OrdercommonVM.ListUserCards[i].ImageURL, VerticalOptions = LayoutOptions.CenterAndExpand };

                            Grid.SetRow(CardLogosImage, 0);
                            Grid.SetColumn(CardLogosImage, 1);

                            var lbl_displayInfo = new Label { Text = OrdercommonVM.ListUserCards[i].DisplayInfo, FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), VerticalOptions = LayoutOptions.Fill, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center, TextColor = Color.Black };

                            Grid.SetRow(lbl_displayInfo, 0);
                            Grid.SetColumn(lbl_displayInfo, 2);

                            grid.Children.Add(IMG_unchecked);
                            grid.Children.Add(IMG_checked);
                            grid.Children.Add(CardLogosImage);
                            grid.Children.Add(lbl_displayInfo);

                            var tapCardOptionRowGesture = new TapGestureRecognizer();
                            tapCardOptionRowGesture.Tapped += tapCardOptionRowGesture_Tapped;


                            // Row index is stored in StyleId the same way as in the selected-card
                            // branch, so the shared tap handler sees the same layout in both
                            // cases.
                            var temp = new StackLayout
                            {
                                StyleId = i.ToString(),
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                Children = { grid }
                            };
                            temp.GestureRecognizers.Add(tapCardOptionRowGesture);
                            this.PaymentCardStack.Children.Add(temp);
                        }
                    }

                }, "IsCBListUpdating");

                // Bound as a dynamic resource, so the page background follows whatever
                // BackGroundImage currently holds in the resources.
                this.SetDynamicResource(Xamarin.Forms.Page.BackgroundImageProperty, "BackGroundImage");

                //events
                backButton.Clicked += async (s, e) =>
                {
                    // Casts BindingContext at tap time, so the context must implement
                    // IOrderProcessViewModel when the back button is pressed.
                    await ((IOrderProcessViewModel)BindingContext).DirectBackToStreetFood();
                };

                secondBurgerButton.Clicked += secondBurgerButton_Clicked;



                /*ViewModel configuration for this Page (1st tab in the Order process) : */
                if (viewModel.IsFormuleAvailable)
                {
                    // With formulas available the process opens on the first tab; otherwise it
                    // skips to the second. The third tab is never the starting tab.
                    viewModel.firstTab = true;
                    viewModel.secondTab = false;
                    viewModel.thirdTab = false;
                }

                else
                {
                    viewModel.firstTab = false;
                    viewModel.secondTab = true;
                    viewModel.thirdTab = false;
                }

                // Subscribed last, after every element, watcher and event above is in place.
                this.BindingContextChanged += OrderProcessView_BindingContextChanged;
            }
        }
}
