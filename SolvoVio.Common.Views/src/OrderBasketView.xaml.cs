/*
 * Builds the order basket page: a cart badge, the ordered articles with quantity pickers and
 * delete taps, pickup point and time pickers, a payment total bar with a terms checkbox, and
 * saved-card radio rows. The constructor wires XAML-declared controls and calls
 * BuildHistorySummaryRepeater, which creates the pickers and terms label that the later handlers
 * use. Data comes from the OrderCommonViewModel behind BindingContext. Bindings and Watch
 * callbacks push its values into controls. Tap and selection handlers call back into it, for
 * example ClickItemListDeroulanteInCart, SelectedCardClick, LoadPickupTimes and BackBtnClick. Card
 * rows are rebuilt when the card list or selection changes, and tapCardOptionRowGesture_Tapped
 * then toggles their radio images by child position.
 */
using System;
using Xamarin.Forms;
using System.Linq.Expressions;
using Xamarin.Forms.Xaml;
using ImageCircle.Forms.Plugin.Abstractions;
using Mivetia.Controls;
using Mivetia;
using System.ComponentModel;
using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.Views
{
    public partial class OrderBasketView : ContentPage, IOrderBasketView
    {
        /// <summary>
        /// Assigned from BindingContext in OrderBasketView_BindingContextChanged. The picker
        /// lambdas registered there read this property each time they run, not a captured copy, so
        /// they always see the view model bound most recently.
        /// </summary>
        private IOrderCommonViewModel VM { get; set; }

        /// <summary>
        /// The first half of the terms sentence. It is a field so that the pay tap in the
        /// constructor can attach its red-text trigger to it. It is assigned inside
        /// BuildHistorySummaryRepeater, which the constructor calls before that tap handler can
        /// ever run.
        /// </summary>
        private ExtendedLabel totaldetailsPart1;

        /// <summary>
        /// These Field wrappers hold the pickup point and pickup time pickers with their header
        /// labels. Both are created in BuildHistorySummaryRepeater and placed in row 3 of the
        /// basket container.
        /// </summary>
        private Field pointRetraitControl;
        private Field horairetRetraitControl;

        /// <summary>
        /// The pickup pickers are kept as fields because three places touch them: they are created
        /// in BuildHistorySummaryRepeater, filled and given handlers in
        /// OrderBasketView_BindingContextChanged, and stripped of bindings in OnDisappearing.
        /// </summary>
        private Mivetia.Controls.Picker pointRetraitPicker;
        private Mivetia.Controls.Picker horaireRetraitPicker;

        private bool backButtonPressed = false;
        /// <summary>
        /// Builds the page in a fixed order. XAML controls come first, then the header and cart
        /// badge, then the basket body, then the pay tap and the watchers, and last the
        /// BindingContextChanged subscription that fills the pickers.
        /// </summary>
        public OrderBasketView()
        {
            // Creates the controls declared in XAML, such as backButton, relativeLayoutField,
            // buttonStack and PaymentCardStack. Every later statement in the constructor uses
            // them, so this call has to run first.
            InitializeComponent();

            // The background image follows the "BackGroundImage" resource and updates if that
            // resource is replaced. The page colour is made transparent so the image is not
            // covered.
            SetDynamicResource(Page.BackgroundImageProperty, "BackGroundImage");
            this.BackgroundColor = Color.Transparent;

            backButton.Clicked += (s, e) =>
            {
				// This is the same call that OnBackButtonPressed makes, so the on-screen back
				// button and the hardware back button behave alike.
				this.Get<OrderCommonViewModel>().BackBtnClick();
            };

            secondBurgerButton.Clicked += (s, e) =>
            {
                // The home view model is resolved from the service container on every tap rather
                // than taken from this page's BindingContext. Inside this lambda the local VM
                // hides the page's VM property.
                var VM = Framework.Services.Container().Resolve<IHomeViewModel>();
                Framework.Services.InteractionService().ViewSecondBurger(VM.SecondBurgerVM);
            };

            // The cart icon sits in a transparent frame with 30 units of left padding. Its image
            // source and size come from the "CartImageStyle" resource applied below.
            var cartImageFrame = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(30, 0, 0, 0),
                Content = new Image() { VerticalOptions = LayoutOptions.StartAndExpand, HorizontalOptions = LayoutOptions.StartAndExpand }
            };
            cartImageFrame.Content.SetDynamicResource(VisualElement.StyleProperty, "CartImageStyle");

            // The badge image and the count label both sit in row 0, column 0 of this grid.
            // Because the label is added second it is drawn on top, so the item count appears
            // inside the badge.
            var menuGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = 
                {
                    new RowDefinition {Height = GridLength.Auto}
                },
                Children =
                {
                    new Image()
                    {
                        // Device.OnPlatform takes its values in the order iOS, Android, WinPhone.
                        // Here the badge is 33 units on iOS, 31 on Android and 33 on WinPhone.
                        HeightRequest = Device.OnPlatform(33,31,33),
                        WidthRequest = Device.OnPlatform(33,31,33)
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "NewNotificationImageStyle"))
                    .Set(r => Grid.SetRow(r, 0))
                    .Set(r => Grid.SetColumn(r, 0)),
                    new Label
                    {
                        Text = "10",
                        FontAttributes = FontAttributes.Bold,
                        FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand
                    }
                    .Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor"))
                    .Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style32"))
                    .Set(r => r.SetBinding(Label.TextProperty, "NumberOfOrderedItems"))
                    .Set(r => Grid.SetRow(r, 0))
                    .Set(r => Grid.SetColumn(r, 0)),
                }
            };

            // Null width and height constraints let the cart frame take its own natural size at
            // the top-left corner of the relative layout.
            relativeLayoutField.Children.Add(cartImageFrame,
                                             Constraint.Constant(0),
                                             Constraint.Constant(0),
                                             null,
                                             null);

            // The badge grid is placed 10 units right and down from the cart image. It is added
            // later, so it is drawn over the cart icon.
            relativeLayoutField.Children.Add(menuGrid,
                                             Constraint.Constant(10),
                                             Constraint.Constant(10),
                                             null,
                                             null);

            // This must run before the pay tap handler below, which reads totaldetailsPart1. It
            // must also run before any BindingContext change, whose handler reads the pickup
            // pickers. Both are created inside this method.
            BuildHistorySummaryRepeater();

            // This recognizer makes the transparent overlay on the pay button act as the button.
            // It is a different recognizer from the terms-link tap built in
            // BuildHistorySummaryRepeater.
            var tapTerms = new TapGestureRecognizer();
            tapTerms.Tapped += (sender, e) =>
            {
                // A trigger is added on every tap and never removed, so the "accept" text turns
                // red while AcceptCGV is false, prompting the user to accept the terms.
                var trigger = new DataTrigger(typeof(ExtendedLabel))
                {
                    Binding = new Binding("AcceptCGV")
                    {
                        Source = BindingContext
                    },
                    Value = false
                };
                // Red is applied only while the bound AcceptCGV value equals false. Once it
                // becomes true the trigger stops applying and the label falls back to its normal
                // colour.
                trigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = Color.Red
                });
                totaldetailsPart1.Triggers.Add(trigger);
                // The pay command runs whether or not the terms were accepted; the view model
                // receives AcceptCGV as the command parameter.
                CommandReglerCommand.TapCommand.Execute(null);
            };
            tapTerms.SetBinding(TapGestureRecognizer.CommandParameterProperty, "AcceptCGV");
            // The recognizer goes on the transparent stack, so a tap anywhere over that stack runs
            // the handler above.
            reglerButtonTransparentStack.GestureRecognizers.Add(tapTerms);

            // Payment method buttons follow only these four view model flags; other property
            // changes do not touch them.
            buttonStack.Watch<OrderCommonViewModel>(VM =>
            {
                // Each payment button's visibility is copied straight from its own view model
                // flag. A button whose flag is false is hidden.
                badgeDifferePaimentButton.IsVisible = VM.IsVisibleBadgeDiffereBtn;

                badgeImmediatePaimentButton.IsVisible = VM.IsVisibleBadgeImmediateBtn;
                cbPaimentButton.IsVisible = VM.IsVisibleCBBtn;
                surPlacePaimentButton.IsVisible = VM.IsVisibleSurPlaceBtn;
            }, "IsVisibleBadgeImmediateBtn", "IsVisibleBadgeDiffereBtn", "IsVisibleCBBtn", "IsVisibleSurPlaceBtn");

            // Rebuilds the saved-card rows whenever ListUserCards or SelectedUserCard changes. A
            // selected card yields rows with that card's radio checked. A new card with no
            // selection yields rows with every radio unchecked. Any other state leaves the
            // existing rows as they are.
            this.Watch<OrderCommonViewModel>(VM =>
            {
                // The card header and card list are shown only when the user has saved cards. With
                // none, both are hidden and neither rebuild branch below runs.
                cbHeaderInfo.IsVisible = VM.HasUserCreditCards;
                PaymentCardStack.IsVisible = VM.HasUserCreditCards;

                // The option stack is hidden whenever a saved card is selected and shown
                // otherwise.
                AcceptCardOptionStack.IsVisible = VM.SelectedUserCard != null ? false : true;

                // The rows are rebuilt from scratch each time ListUserCards or SelectedUserCard
                // changes; Clear comes first so rows are never duplicated.
                if (VM.SelectedUserCard != null && VM.HasUserCreditCards)
                {
                    // IdForView is compared with the loop index, so it must equal the card's
                    // position in ListUserCards for the right radio to show checked.
                    int selectedCardIndex = VM.SelectedUserCard.IdForView;
                    if (VM.HasUserCreditCards)
                    {
                        // Clearing first means a rebuild replaces the previous rows instead of
                        // appending to them.
                        PaymentCardStack.Children.Clear();
                        // Builds one row per saved card. Each row's StyleId is set to its loop
                        // index, so row order matches ListUserCards order.
                        for (int i = 0; i < VM.ListUserCards.Count; i++)
                        {
                            // The columns are the radio (20/20/25 on iOS/Android/WinPhone), the
                            // card image (40/40/50), and the card text, which takes the remaining
                            // width.
                            var gridPaymentCardRow = new Grid()
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                ColumnSpacing = 10,
                                RowDefinitions = {
                                    new RowDefinition { Height = new GridLength (1, GridUnitType.Star) },
                                },
                                ColumnDefinitions = {
                                    new ColumnDefinition { Width = Device.OnPlatform (20,20,25) },
                                    new ColumnDefinition { Width = Device.OnPlatform(40,40,50) },
                                    new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) }
                                }
                            };

                            // The unchecked radio shows on every row except the selected one. For
                            // example, with three cards and selectedCardIndex 1, rows 0 and 2 show
                            // it and row 1 hides it. This must be child 0 of the grid, because the
                            // tap handler finds it by position.
                            gridPaymentCardRow.Children.Add(
                                new Image()
                                {
                                    HeightRequest = Device.OnPlatform(35, 35, 45),
                                    WidthRequest = Device.OnPlatform(15, 15, 20),
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    IsVisible = i == selectedCardIndex ? false : true
                                }
                                .Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "radioButtonUncheckedImageStyle"))
                                .Set(r => Grid.SetRow(r, 0))
                                .Set(r => Grid.SetColumn(r, 0)), 0, 0);

                            // The checked radio shares cell (0,0) with the unchecked one and is
                            // visible only on the selected row, so each row shows exactly one
                            // radio. It must be child 1 of the grid for the tap handler.
                            gridPaymentCardRow.Children.Add(
                                new Image()
                                {
                                    HeightRequest = Device.OnPlatform(35, 35, 45),
                                    WidthRequest = Device.OnPlatform(15, 15, 20),
                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                    IsVisible = i == selectedCardIndex ? true : false
                                }
                                .Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "radioButtonCheckedImageStyle"))
                                .Set(r => Grid.SetRow(r, 0))
                                .Set(r => Grid.SetColumn(r, 0)), 0, 0);

                            // The card's picture goes in column 1, loaded from the card's
                            // ImageURL.
                            gridPaymentCardRow.Children.Add(
                                new Image()
                                {
                                    HeightRequest = Device.OnPlatform(35, 35, 45),
                                    WidthRequest = Device.OnPlatform(35, 35, 45),
                                    Source = VM.ListUserCards[i].ImageURL,
                                    VerticalOptions = LayoutOptions.CenterAndExpand
                                }
                                .Set(r => Grid.SetRow(r, 0))
                                .Set(r => Grid.SetColumn(r, 1)), 1, 0);

                            // The card's DisplayInfo text fills the remaining column in black,
                            // centred vertically.
                            gridPaymentCardRow.Children.Add(
                                new Label
                                {
                                    Text = VM.ListUserCards[i].DisplayInfo,
                                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalTextAlignment = TextAlignment.Center,
                                    TextColor = Color.Black
                                }
                                .Set(r => Grid.SetRow(r, 0))
                                .Set(r => Grid.SetColumn(r, 2)), 2, 0);

                            // Each row gets its own recognizer, all pointing to
                            // tapCardOptionRowGesture_Tapped. That handler works out which row was
                            // tapped from the sender's StyleId.
                            var gestureCardOption = new TapGestureRecognizer();
                            gestureCardOption.Tapped += tapCardOptionRowGesture_Tapped;
                            // StyleId becomes "0", "1", and so on. The tap handler parses it back
                            // to an int and also compares it with every row's StyleId. The fixed
                            // HeightRequest is 35/35/50 on iOS/Android/WinPhone.
                            var gestureStackCardOption = new StackLayout
                            {
                                StyleId = i + "",
                                HeightRequest = Device.OnPlatform(35, 35, 50),
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                Children =
                                    {
                                        gridPaymentCardRow
                                    }
                            };
                            // The recognizer is attached to the outer stack rather than the grid,
                            // so the handler's sender is this stack and its Parent is
                            // PaymentCardStack.
                            gestureStackCardOption.GestureRecognizers.Add(gestureCardOption);


                            // Adding rows in loop order keeps PaymentCardStack.Children[i] equal
                            // to the row whose StyleId is i, which the tap handler relies on when
                            // it indexes by the parsed StyleId.
                            PaymentCardStack.Children.Add(
                                gestureStackCardOption
                            );
                        }
                    }
                }
                else if (VM.UserUsedNewCard && VM.HasUserCreditCards)
                {
                    // Reached when no saved card is selected but the user has chosen to use a new
                    // card. The rows are rebuilt with every saved-card radio unchecked.
                    PaymentCardStack.Children.Clear();
                    for (int i = 0; i < VM.ListUserCards.Count; i++)
                    {
                        // Unlike the selected-card branch, this row uses an Auto-height row and
                        // Fill layout, and its stack has no fixed HeightRequest.
                        var gridPaymentCardRow = new Grid
                        {
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Padding = 0,
                            ColumnSpacing = 10,
                            RowDefinitions = {
                                new RowDefinition { Height = GridLength.Auto },
                            },
                            ColumnDefinitions = {
                                new ColumnDefinition { Width = Device.OnPlatform(20,20,25) },
                                new ColumnDefinition { Width = Device.OnPlatform(40,40,50) },
                                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                            }
                        };

                        // The unchecked radio is visible on every row here because no saved card
                        // is selected. It stays child 0, in the position the tap handler expects.
                        gridPaymentCardRow.Children.Add(
                            new Image()
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(15, 15, 20),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                IsVisible = true
                            }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "radioButtonUncheckedImageStyle"))
                            .Set(r => Grid.SetRow(r, 0))
                            .Set(r => Grid.SetColumn(r, 0)), 0, 0);

                        // The checked radio starts hidden on every row. It is still added as child
                        // 1 so that a later tap can switch it on by position.
                        gridPaymentCardRow.Children.Add(
                            new Image()
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(15, 15, 20),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                IsVisible = false
                            }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "radioButtonCheckedImageStyle"))
                            .Set(r => Grid.SetRow(r, 0))
                            .Set(r => Grid.SetColumn(r, 0)), 0, 0);

                        // The card image and the label below match the selected-card branch:
                        // ImageURL in column 1 and DisplayInfo in column 2.
                        gridPaymentCardRow.Children.Add(
                            new Image()
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(35, 35, 45),
                                Source = VM.ListUserCards[i].ImageURL,
                                VerticalOptions = LayoutOptions.CenterAndExpand
                            }
                            .Set(r => Grid.SetRow(r, 0))
                            .Set(r => Grid.SetColumn(r, 1)), 1, 0);

                        gridPaymentCardRow.Children.Add(
                            new Label
                            {
                                Text = VM.ListUserCards[i].DisplayInfo,
                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                TextColor = Color.Black
                            }
                            .Set(r => Grid.SetRow(r, 0))
                            .Set(r => Grid.SetColumn(r, 2)), 2, 0);

                        // The same handler and the same StyleId scheme are used as in the
                        // selected-card branch, so taps on these rows select a card in exactly the
                        // same way.
                        var gestureCardOption = new TapGestureRecognizer();
                        gestureCardOption.Tapped += tapCardOptionRowGesture_Tapped;
                        var gestureStackCardOption = new StackLayout
                        {
                            StyleId = i + "",
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Padding = 0,
                            Children =
                        {
                            gridPaymentCardRow
                        }
                        };
                        gestureStackCardOption.GestureRecognizers.Add(gestureCardOption);
                        PaymentCardStack.Children.Add(gestureStackCardOption);
                    }
                }
            }, "ListUserCards", "SelectedUserCard");

            // Subscribed last so that the pickers already exist when the handler runs. It fires
            // again on every later BindingContext change.
            BindingContextChanged += OrderBasketView_BindingContextChanged;
        }

        /// <summary>
        /// Runs whenever BindingContext changes. It fills both pickers from the view model,
        /// restores the saved selections and registers the SelectedIndexChanged handlers that keep
        /// the pickup time in step with the point.
        /// </summary>
        private void OrderBasketView_BindingContextChanged(object sender, EventArgs e)
        {
            // A null BindingContext skips everything, so the pickers keep whatever items they
            // already hold.
            if (BindingContext != null)
            {
                try
                {
                    // The cast throws if the new context does not implement IOrderCommonViewModel.
                    // The catch below then shows the exception message in an alert.
                    VM = (IOrderCommonViewModel)BindingContext;
                    // Items are cleared first, so a second BindingContext change does not add the
                    // pickup points again after the old ones.
                    pointRetraitPicker.Items.Clear();
                    // Adds each point's RetraitPointLibelle as a picker item. The picker's index
                    // is passed to LoadPickupTimes as a position in ListPickupPoints, so both must
                    // keep the same order.
                    VM.ListPickupPoints.Each(i => pointRetraitPicker.Items.Add(i.RetraitPointLibelle));
                    // With one pickup point or none there is nothing to choose, so the picker is
                    // made non-clickable.
                    pointRetraitPicker.IsClickable = (VM.ListPickupPoints.Count > 1) ? ControlBoolean.True : ControlBoolean.False;
                    // The saved index is applied only when it is not -1 and the picker has items;
                    // otherwise the current selection stays. An index past the item count throws,
                    // and the catch below reports it.
                    pointRetraitPicker.SelectedItem = (VM.SelectedPickupPointIndex != -1) ? (pointRetraitPicker.Items != null && pointRetraitPicker.Items.Count > 0) ? pointRetraitPicker.Items[VM.SelectedPickupPointIndex] : pointRetraitPicker.SelectedItem : pointRetraitPicker.SelectedItem;

                    // Runs when the user picks another point. It reloads and refills the time list
                    // for that point.
                    pointRetraitPicker.SelectedIndexChanged += (s, ev) =>
                    {
                        // -1 means the selection was cleared, so the pickup times are not
                        // reloaded.
                        if (pointRetraitPicker.SelectedIndex != -1)
                        {
                            // The pickup times depend on the chosen point, so they are reloaded
                            // before the time picker is refilled.
                            VM.LoadPickupTimes(pointRetraitPicker.SelectedIndex, true);
                            // The time items from the previous point are removed before the new
                            // list is added.
                            horaireRetraitPicker.Items.Clear();
                            // The times are added in ListPickupTime order, so Items[i] and
                            // ListPickupTime[i] describe the same time. The time handler below
                            // uses one index on both.
                            VM.ListPickupTime.Each(i => horaireRetraitPicker.Items.Add(i.RetraitHoraireLibelle));
                            // A single available time is preselected, so index 0 is chosen when
                            // there is one item; otherwise the user must pick and the index stays
                            // -1.
                            horaireRetraitPicker.SelectedIndex = (horaireRetraitPicker.Items.Count == 1) ? 0 : -1;
                            // The time picker can be opened only when there is more than one time.
                            // With a single time it is already preselected above, and with none it
                            // is unusable.
                            horaireRetraitPicker.IsClickable = (VM.ListPickupTime.Count > 1) ? ControlBoolean.True : ControlBoolean.False;
                        }
                    };

                    // The first fill of the time picker uses whatever ListPickupTime holds when
                    // the context is set.
                    VM.ListPickupTime.Each(i => horaireRetraitPicker.Items.Add(i.RetraitHoraireLibelle));
                    // The same clickability rule as the point picker: more than one time is needed
                    // to offer a choice.
                    horaireRetraitPicker.IsClickable = (VM.ListPickupTime.Count > 1) ? ControlBoolean.True : ControlBoolean.False;
                    // Restores the saved time selection with the same rule as the point picker.
                    // For example, a SelectedPickupTimeIndex of 0 with two times selects the first
                    // time, and -1 leaves the current selection.
                    horaireRetraitPicker.SelectedItem = (VM.SelectedPickupTimeIndex != -1) ? (horaireRetraitPicker.Items != null && horaireRetraitPicker.Items.Count > 0) ? horaireRetraitPicker.Items[VM.SelectedPickupTimeIndex] : horaireRetraitPicker.SelectedItem : horaireRetraitPicker.SelectedItem;
                    
                    // Runs on every time selection change, including the ones caused by the point
                    // handler setting SelectedIndex to 0 or -1.
                    horaireRetraitPicker.SelectedIndexChanged += (s, ev) =>
                    {
                        // The selection is taken back from the view model's index, which the
                        // SelectedIndex binding is expected to have updated already.
                        horaireRetraitPicker.SelectedItem = (VM.SelectedPickupTimeIndex != -1) ? horaireRetraitPicker.Items[VM.SelectedPickupTimeIndex] : null;
                        // The chosen time object, or null when nothing is selected, is copied into
                        // SelectedPickupTime.
                        VM.SelectedPickupTime = (VM.SelectedPickupTimeIndex != -1) ? VM.ListPickupTime[VM.SelectedPickupTimeIndex] : null;
                    };
                }
                catch (Exception ex)
                {
                    // Any failure while wiring the pickers is shown as an alert instead of
                    // crashing the page.
                    Framework.Services.InteractionService().Alert(Properties.Resources.ERROR, ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds the basket body as one six-row grid and appends it to CommandHistoryStack. Row 0
        /// is the title, row 1 a 10-unit spacer, row 2 the articles, row 3 the pickup pickers, row
        /// 4 a divider and row 5 the total bar. It also creates the pickup pickers, their Field
        /// wrappers and totaldetailsPart1. Each call appends another container and replaces those
        /// fields.
        /// </summary>
        public void BuildHistorySummaryRepeater()
        {
            // RowSpacing is 0, so the only vertical gap between sections is the fixed 10-unit
            // spacer in row 1.
            var commandContainer = new Grid()
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition{Height = 10},
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition{Height = new GridLength(1, GridUnitType.Star)}
                }
            };

            // Row 0 holds the white title band. Its height comes from the
            // "CONST_UNDER_ZR_HEIGHTREQUEST" resource.
            var orderDateStack = new StackLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    new Label
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        TextColor = Color.Black,
                        Text = Properties.Resources.ORDERBASKET_Label_MaCommande
                    }
                    .Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style36"))
                }
            }.Set(r => r.SetDynamicResource(VisualElement.HeightRequestProperty, "CONST_UNDER_ZR_HEIGHTREQUEST"))
             .Set(r => Grid.SetRow(r, 0));

            commandContainer.Children.Add(orderDateStack);

            // This header shows the order's FormattedOrderDate. It is placed above the article
            // list in row 2 further down.
            var orderDateHeader = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Children =
                {
                    new Label
                    {
                        TextColor = Color.White,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start
                    }.Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style32"))
                    .Set(r => r.SetBinding(Label.TextProperty, "FormattedOrderDate"))
                },
                Padding = new Thickness(20, 0, 0, 0)
            }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "ThemedListViewGroupedHeaderStyle"));

            // A white backdrop spans rows 2 and 3. It is added before the article and pickup
            // stacks, so it is drawn beneath both of them.
            commandContainer.Children.Add(new StackLayout
            {
                BackgroundColor = Color.FromHex("#FFFFFF"),
                VerticalOptions = LayoutOptions.FillAndExpand
            }.Set(r => Grid.SetRow(r, 2))
             .Set(r => Grid.SetRowSpan(r, 2)));

            // Each article in CommandInProcess.Articles becomes one row from the template below.
            // Every row gets its own controls and handlers.
            var articlesRepeater = new RepeaterView
            {
                HasDottedLines = ControlBoolean.False,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                ItemSpacing = 5,
                ItemTemplate = new DataTemplate(() =>
                {
                    // The four columns are the quantity badge (30/30/35 on iOS/Android/WinPhone),
                    // the article name (remaining width), the price (53/53/60) and the delete icon
                    // (30/30/35). The row height is 47, 36.5 and 56.
                    var gridRow = new Grid
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        ColumnSpacing = 10,
                        Padding = new Thickness(5,0),
                        ColumnDefinitions =
                        {
                            new ColumnDefinition() { Width = Device.OnPlatform(30,30,35)}, 
                            new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star)   }, 
                            new ColumnDefinition() { Width = Device.OnPlatform(53,53,60)}, 
                            new ColumnDefinition() { Width = Device.OnPlatform(30,30,35)}
                        },
                        RowDefinitions = { new RowDefinition { Height = Device.OnPlatform(47d, 36.5, 56) } }
                    };

                    // The background image, the quantity label and the plus image all share column
                    // 0. The label is layered over the background image, and the plus image starts
                    // hidden.
                    var _ImageBg = new Image
                    {
                        WidthRequest = Device.OnPlatform(25,25,30),
                        HeightRequest = Device.OnPlatform(25,25,30),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        Aspect = Aspect.AspectFit,
                        IsVisible = true
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "NotificationImageStyle"))
                    .Set(r => Grid.SetColumn(r, 0))
                    .Set(r => Grid.SetRow(r, 0));

                    // Shows the article's Quantite in white over the badge image. The selection
                    // handler later overwrites the text with the newly chosen number.
                    var _Label = new Label
                    {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        TextColor = Color.White,
                        IsVisible = true
                    }.Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style34"))
                    .Set(r => r.SetBinding(Label.TextProperty, "Quantite"))
                    .Set(r => Grid.SetColumn(r, 0))
                    .Set(r => Grid.SetRow(r, 0));

                    // The plus image starts hidden, and the selection handler hides it again after
                    // every quantity change.
                    var _PlusImage = new Image
                    {
                        WidthRequest = Device.OnPlatform(25,25,30),
                        HeightRequest = Device.OnPlatform(25,25,30),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Aspect = Aspect.AspectFit,
                        IsVisible = false
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDER_ADD_IMAGE_STYLE"))
                    .Set(r => Grid.SetColumn(r, 0))
                    .Set(r => Grid.SetRow(r, 0));

                    // The three badge images sit in one star-sized grid cell, so they overlap in
                    // column 0 of the row.
                    gridRow.Children.Add(new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children =
                        {
                            new Grid
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                RowDefinitions = { new RowDefinition { Height = new GridLength (1, GridUnitType.Star) }},
                                Children =
                                {
                                    _ImageBg,
                                    _Label,
                                    _PlusImage
                                }
                            }
                        }
                    }.Set(r => Grid.SetRow(r, 0))
                     .Set(r => Grid.SetColumn(r, 0)));

                    // The quantity picker is also placed in column 0, after the badge stack, so it
                    // is layered over the badge. Its transparent background keeps the badge
                    // visible.
                    var plusImagePicker = new AdvancedPicker
                    {
                        BackgroundColor = Color.Transparent,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        SelectionText = Properties.Resources.PICKER_SELECT_QTE,
                        ItemTemplate = new DataTemplate(() =>
                        {
                            // Each entry shows the Value of a quantity item. The text is black on
                            // iOS and Android and white on WinPhone.
                            return new Label
                            {
                                HorizontalOptions = LayoutOptions.CenterAndExpand,
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                TextColor = Device.OnPlatform(Color.Black, Color.Black, Color.White)
                            }.Set(r => r.SetDynamicResource(Label.FontSizeProperty, "ADVANCEDPICKER_NUMBERS_FONTSIZE"))
                            .Set(r => r.SetBinding(Label.TextProperty, "Value"));
                        })

                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "PickerStyle2"));

                    // The quantity list is bound again each time RechargeListe is raised, so the
                    // picker picks up a refreshed list of allowed quantities.
                    this.Watch<OrderCommonViewModel>(
                     vm => plusImagePicker.SetBinding(
                         AdvancedPicker.ItemsSourceProperty,
                         new Binding("ListRecetteQuantiteMax")), "RechargeListe");

                    // The article Id travels in CommandParameter. The selection handler reads it
                    // to tell the view model which article changed.
                    plusImagePicker.SetBinding(AdvancedPicker.CommandParameterProperty, new Binding("Id"));

                    // ArticleQuantite is bound as the second parameter, and its change handler
                    // below turns it into the picker's selected index.
                    plusImagePicker.SetBinding(AdvancedPicker.CommandParameter2Property, new Binding("ArticleQuantite"));

                    // When a quantity is chosen, the handler sends it to the view model and then
                    // updates this row's badge directly.
                    plusImagePicker.SelectedItemChanged += async (sender, e) => 
                    {
                        // CommandParameter carries the article Id through the binding above, so it
                        // must be set before a quantity can be chosen.
                        string articleId = plusImagePicker.CommandParameter.ToString();
                        // SelectedItem must be a Quantite at this point, because its Value is read
                        // as the new quantity.
                        int newQty = ((SolvoVio.Common.Models.Quantite)plusImagePicker.SelectedItem).Value;

                        // The label is updated only after the view model call finishes, so a
                        // failing call leaves the old quantity shown.
                        await this.Get<OrderCommonViewModel>().ClickItemListDeroulanteInCart(articleId, newQty);

                        // After the call returns, the badge background and count are shown with
                        // the chosen number, and the plus image is hidden.
                        _ImageBg.IsVisible = true;

                        _Label.IsVisible = true;

                        _Label.Text = newQty.ToString();

                        _PlusImage.IsVisible = false;

                    };

                    // Runs when the bound ArticleQuantite changes, so the picker's selection
                    // follows the quantity held in the article.
                    plusImagePicker.CommandProperty2Changed += (sender, e) => 
                    {
                        var commandParameter = ((AdvancedPicker)sender).CommandParameter2;
                        // The quantity is used directly as the index, so a quantity of 3 selects
                        // the fourth item; the quantity list must therefore start at 0 with a step
                        // of 1.
                        plusImagePicker.SelectedIndex = commandParameter;
                    };

                    // A padding of 0.5 keeps the picker just inside column 0, over the badge.
                    var pickerStack = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = 0.5,
                        BackgroundColor = Color.Transparent,
                        Children =
                        {
                            plusImagePicker
                        }
                    }.Set(r => Grid.SetColumn(r, 0))
                     .Set(r => Grid.SetRow(r, 0));

                    gridRow.Children.Add(pickerStack);

                    // The article's LibelleCommercial appears in bold in column 1 and wraps onto
                    // more lines when it is long.
                    var articleNameLabel = new Label
                    {
                        FontAttributes = FontAttributes.Bold,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        LineBreakMode = LineBreakMode.WordWrap
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR"))
                     .Set(r => r.SetBinding(Label.TextProperty, "LibelleCommercial"))
                     .Set(r => Grid.SetRow(r, 0))
                     .Set(r => Grid.SetColumn(r, 1));

                    gridRow.Children.Add(articleNameLabel);

                    // The article's PrixTotalTTCFormat appears right-aligned in column 2.
                    var articlePriceLabel = new Label
                    {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.End,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        LineBreakMode = LineBreakMode.WordWrap
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR"))
                     .Set(r => r.SetBinding(Label.TextProperty, "PrixTotalTTCFormat"))
                     .Set(r => Grid.SetRow(r, 0))
                     .Set(r => Grid.SetColumn(r, 2));
                    gridRow.Children.Add(articlePriceLabel);

                    // The delete icon in column 3 is visible only while the article's CanDelete is
                    // true.
                    var deleteImage = new Image
                    {
                        WidthRequest = Device.OnPlatform(25,25,30), 
                        HeightRequest = Device.OnPlatform(25,25,30),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Aspect = Aspect.AspectFit
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "CONST_DeleteImageStyle"))
                     .Set(r => r.SetBinding(VisualElement.IsVisibleProperty, "CanDelete"))
                     .Set(r => Grid.SetColumn(r, 3))
                     .Set(r => Grid.SetRow(r, 0));
                    gridRow.Children.Add(deleteImage);

                    // This transparent stack sits on top of the delete icon in column 3 and
                    // enlarges the tap area; it is hidden whenever the item cannot be deleted.
                    var deleteStack = new StackLayout
                    {
                        BackgroundColor = Color.Transparent,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand
                    }.Set(r => r.SetBinding(VisualElement.IsVisibleProperty, "CanDelete"));

                    // This tap carries the article Id in CommandParameter, in the same way the
                    // quantity picker does.
                    var annulerImageStackGesture = new TapGestureRecognizer();

                    annulerImageStackGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));

                    annulerImageStackGesture.Tapped += async (sender, e) =>
                    {
                        string articleId = annulerImageStackGesture.CommandParameter.ToString();
                        // Deleting an item is the same call as choosing quantity 0.
                        await this.Get<OrderCommonViewModel>().ClickItemListDeroulanteInCart(articleId, 0);
                    };

                    deleteStack.GestureRecognizers.Add(annulerImageStackGesture);

                    // The tap stack shares column 3 with the delete icon. It is added after the
                    // icon, so it is drawn over it.
                    deleteStack.Set(r => Grid.SetColumn(r, 3))
                    .Set(r => Grid.SetRow(r, 0));
                    gridRow.Children.Add(deleteStack);

                    // Each call to the template returns a fresh row, so handlers and controls are
                    // never shared between articles.
                    return gridRow;
                })
            }.Set(repeater => repeater.SetBinding(RepeaterView.ItemsSourceProperty,
                                                  new Binding("CommandInProcess.Articles")));

            // Row 2 stacks the date header on top of the article list, which has 20 units of
            // padding on every side.
            commandContainer.Children.Add(new StackLayout
            {
                BackgroundColor = Color.FromHex("#FFFFFF"),
                VerticalOptions = LayoutOptions.Fill,
                Spacing = 0,
                Children =
                {
                    orderDateHeader,
                    new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.Fill,
                        Padding = new Thickness(20, 20, 20, 20),
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        Children =
                        {
                            articlesRepeater
                        }
                    }
                }
            }.Set(r => Grid.SetRow(r, 2)));

            // This header introduces the pickup section and uses the same grouped-header style as
            // the date header.
            var pickupHeader = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Children =
                {
                    new Label
                    {
                        TextColor = Color.White,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                        Text = Properties.Resources.Panier_Horaire_HeaderLabel
                    }.Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style32"))
                },
                Padding = new Thickness(20, 0, 0, 0)
            }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "ThemedListViewGroupedHeaderStyle"));

            // The point picker uses a custom layout whose items are drawn with
            // PickerItemTemplateCell.
            pointRetraitPicker = new Mivetia.Controls.Picker
            {
                TextColor = Color.Black,
                Type = Mivetia.Controls.Picker.PickerType.Custom,
                ItemTemplate = new DataTemplate(typeof(PickerItemTemplateCell))
            };
            pointRetraitPicker.SetDynamicResource(VisualElement.StyleProperty, "PickerStyle");
            // ItemsSource is bound to the same ListPickupPoints that
            // OrderBasketView_BindingContextChanged copies into Items.
            pointRetraitPicker.SetBinding(Mivetia.Controls.Picker.ItemsSourceProperty, "ListPickupPoints");
            // The two-way index binding plus the SelectedIndexChanged handler set in
            // OrderBasketView_BindingContextChanged keep the pickup time list in step with the
            // chosen point.
            pointRetraitPicker.SetBinding(Mivetia.Controls.Picker.SelectedIndexProperty, "SelectedPickupPointIndex");

            // The Field wraps the picker with a localised label and names SelectedPickupPointIndex
            // as its PropertyName.
            pointRetraitControl = new Field
            {
                Label = Properties.Resources.Panier_Horaire_pdr_Label,
                PropertyName = "SelectedPickupPointIndex",
                FieldContent = pointRetraitPicker
            };
            pointRetraitControl.SetDynamicResource(VisualElement.StyleProperty, "FieldHeader");

            // The time picker is set up the same way as the point picker, but bound to
            // ListPickupTime and SelectedPickupTimeIndex.
            horaireRetraitPicker = new Mivetia.Controls.Picker
            {
                TextColor = Color.Black,
                Type = Mivetia.Controls.Picker.PickerType.Custom,
                ItemTemplate = new DataTemplate(typeof(PickerItemTemplateCell))
            };
            horaireRetraitPicker.SetDynamicResource(VisualElement.StyleProperty, "PickerStyle");
            horaireRetraitPicker.SetBinding(Mivetia.Controls.Picker.ItemsSourceProperty, "ListPickupTime");
            // SelectedPickupTimeIndex is the value the time picker's SelectedIndexChanged handler
            // reads to find the chosen time.
            horaireRetraitPicker.SetBinding(Mivetia.Controls.Picker.SelectedIndexProperty, "SelectedPickupTimeIndex");

            horairetRetraitControl = new Field
            {
                Label = Properties.Resources.Panier_Horaire_hdr_Label,
                PropertyName = "SelectedPickupTimeIndex",
                FieldContent = horaireRetraitPicker
            };
            horairetRetraitControl.SetDynamicResource(VisualElement.StyleProperty, "FieldHeader");

            // Row 3 holds the pickup header and both pickers. The whole section is shown only
            // while IsVisiblePickUpSelection is true.
            commandContainer.Children.Add(new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    pickupHeader,
                    new StackLayout
                    {
                        Padding = new Thickness(10, 10, 10, 15),
                        Spacing = 10,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children =
                        {
                            pointRetraitControl,

                            horairetRetraitControl
                        }
                    }
                }
            }.Set(r => r.SetBinding(VisualElement.IsVisibleProperty, "IsVisiblePickUpSelection"))
             .Set(r => Grid.SetRow (r, 3)));

            // Row 4 holds a divider image styled by fancyDividerStyle. It fills the width with
            // AspectFill on a white background.
            commandContainer.Children.Add(new StackLayout
            {
                BackgroundColor = Color.FromHex("#FFFFFF"),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 0, 0, -1),
                Children = 
                {
                    new Image
                    {
                        BackgroundColor = Color.FromHex("#FFFFFF"),
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Aspect = Aspect.AspectFill
                    }.Set(r => r.SetDynamicResource(VisualElement.StyleProperty, "fancyDividerStyle"))
                }
            }.Set(r => Grid.SetRow(r, 4)));

            // The terms checkbox sits in row 1, column 0 of the total grid. It starts with the
            // unchecked image whatever AcceptCGV holds.
            var acceptCheckbox = new Image
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                Aspect = Aspect.AspectFit,
            }
            .Set(r => r.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource"))
            .Set(i =>
            {
                // Each tap flips AcceptCGV and swaps the image to match the new value.
                var tapAcceptSellAndGDR = new TapGestureRecognizer();
                tapAcceptSellAndGDR.Tapped += (sender, e) =>
                {
                    // The checkbox image is swapped after the flag flips, so the image always
                    // shows the new AcceptCGV value.
                    this.Get<OrderCommonViewModel>().AcceptCGV = !this.Get<OrderCommonViewModel>().AcceptCGV;

                    ((Image)sender).SetDynamicResource(Image.SourceProperty, this.Get<OrderCommonViewModel>().AcceptCGV ? "Checkboxonimagesource" : "Checkboxoffimagesource");
                };
                i.GestureRecognizers.Add(tapAcceptSellAndGDR);
            }).Set(r => Grid.SetRow(r, 1))
              .Set(r => Grid.SetColumn(r, 0));

            // White text that the pay tap's trigger turns red while AcceptCGV is false.
            totaldetailsPart1 = new ExtendedLabel
            {
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = Properties.Resources.ORDERBASKET_Label_Accept_p1
            }.Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style28"));

            // The second half of the sentence is underlined and uses the themed text style, so it
            // reads as the link to the terms.
            var totaldetailsPart2 = new ExtendedLabel
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                IsUnderline = true,
                Text = Properties.Resources.ORDERBASKET_Label_Accept_p2
            }.Set(l => l.SetDynamicResource(VisualElement.StyleProperty, "ExtendedThemedTextStyle"))
            .Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style28"));

            // This tap opens the terms through OpenCGV. It is a separate recognizer from the pay
            // tap in the constructor, even though both locals are named tapTerms.
            var tapTerms = new TapGestureRecognizer();
            tapTerms.Tapped += (sender, e) =>
            {
                this.Get<OrderCommonViewModel>().OpenCGV();
            };

            // The horizontal stack with no spacing lets the two labels read as one sentence. The
            // tap above covers both of them.
            var acceptTermsStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    totaldetailsPart1, totaldetailsPart2
                }
            }.Set(r => r.GestureRecognizers.Add(tapTerms))
             .Set(r => Grid.SetRow(r, 1))
             .Set(r => Grid.SetColumn(r, 1));

            // Row 0 shows the amount label and the basket total, spanning both columns. Row 1 puts
            // the checkbox in the Auto-width column and the terms sentence in the remaining width.
            var totalGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 10,
                ColumnSpacing = 10,
                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Auto},
                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)}

                },
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = GridLength.Auto},
                    new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)}
                },
                Children =
                {
                    new StackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Horizontal,
                        Children =
                        {
                            new Label
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.Start,
                                TextColor = Color.White,
                                Text = Properties.Resources.ORDERPROCESS_Label_Amount
                            }
                            .Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style40")),
                            new Label
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                HorizontalTextAlignment = TextAlignment.End,
                                TextColor = Color.White,
                            }
                            .Set(r => r.SetDynamicResource(Label.FontSizeProperty, "Style40"))
                            .Set(r => r.SetBinding(Label.TextProperty, "CommandInProcess.PanierPrixTotalTTCFormat"))
                        }
                    }
                    .Set(r => Grid.SetRow(r, 0))
                    .Set(r => Grid.SetColumn(r, 0))
                    .Set(r => Grid.SetColumnSpan(r, 2)),

                    acceptCheckbox,

                    acceptTermsStack
                }
            };

            // The total bar is 85 units high on iOS and Android and 95 on WinPhone, with 20 units
            // of side padding and 10 units top and bottom.
            var gridHolder = new StackLayout
            {
                HeightRequest = Device.OnPlatform(85, 85, 95),
                Padding = new Thickness(20, 10, 20, 10),
                Children =
                {
                    totalGrid
                }
            };

            gridHolder.SetDynamicResource(VisualElement.StyleProperty, "TotalBarStyle");
            // Row 5 is the star-sized last row, so the total bar takes whatever height remains.
            Grid.SetRow(gridHolder, 5);
            commandContainer.Children.Add(gridHolder);

            // The finished grid is appended to the XAML-declared CommandHistoryStack.
            CommandHistoryStack.Children.Add(commandContainer);
        }

        /// <summary>
        /// Handles taps on saved-card rows and on the add-card option. It switches the radio images
        /// directly in the visual tree, then always reports the chosen index, or -1, to the view
        /// model and refreshes the option stack's visibility.
        /// </summary>
        private void tapCardOptionRowGesture_Tapped(object sender, EventArgs e)
        {
            // Starting at -1 means that a sender matching neither branch reports "no saved card"
            // to the view model.
            int selectedCardIndex = -1;
            try
            {
                // Card rows are recognised by their parent's StyleId, so PaymentCardStack must
                // keep that StyleId; any other sender falls through to the AddCardOptionStack
                // check by its own StyleId.
                if (((StackLayout)sender).Parent.StyleId == "PaymentCardStack")
                {
                    // Each card row's StyleId holds its list position as text, so "2" selects
                    // ListUserCards[2]; a non-numeric StyleId throws here, and the finally block
                    // still reports -1.
                    selectedCardIndex = int.Parse(((StackLayout)sender).StyleId);
                    // Within each row grid, child 0 is the unchecked radio image and child 1 the
                    // checked one; both branches below depend on that add order.
                    foreach (var child in PaymentCardStack.Children)
                    {
                        // Rows are matched by StyleId, but the selected row is reached through
                        // Children[selectedCardIndex]. For example, tapping the row with StyleId
                        // "1" among three rows checks child 1 and unchecks rows "0" and "2".
                        if (child.StyleId == selectedCardIndex.ToString())
                        {
                            ((Grid)((StackLayout)PaymentCardStack.Children[selectedCardIndex]).Children[0]).Children[0].IsVisible = false;
                            ((Grid)((StackLayout)PaymentCardStack.Children[selectedCardIndex]).Children[0]).Children[1].IsVisible = true;

                        }
                        else
                        {
                            // Every other row is reset to show only the unchecked radio.
                            var rowimage1 = ((Grid)((StackLayout)child).Children[0]).Children[0];
                            rowimage1.IsVisible = true;
                            var rowimage2 = ((Grid)((StackLayout)child).Children[0]).Children[1];
                            rowimage2.IsVisible = false;
                        }
                    }

                    // Selecting a saved card unchecks the add-card option, so at most one radio in
                    // the whole list shows as checked.
                    var rowaddoptionimage1 = ((Grid)AddCardOptionStack.Children[0]).Children[0];
                    rowaddoptionimage1.IsVisible = true;
                    var rowaddoptionimage2 = ((Grid)AddCardOptionStack.Children[0]).Children[1];
                    rowaddoptionimage2.IsVisible = false;
                }
                else if (((StackLayout)sender).StyleId == "AddCardOptionStack")
                {

                    // -1 tells the view model that no saved card is chosen, which is what makes
                    // AcceptCardOptionStack visible again below.
                    selectedCardIndex = -1;
                    // AddCardOptionStack follows the same layout as a card row: its first child is
                    // a grid whose child 0 is the unchecked image and child 1 the checked one.
                    var rowaddoptionimage1 = ((Grid)AddCardOptionStack.Children[0]).Children[0];
                    var rowaddoptionimage2 = ((Grid)AddCardOptionStack.Children[0]).Children[1];

                    rowaddoptionimage1.IsVisible = false;
                    rowaddoptionimage2.IsVisible = true;

                    // Choosing the add-card option clears every saved-card radio, so only the
                    // option itself shows as checked.
                    foreach (var child in PaymentCardStack.Children)
                    {
                        var rowimage1 = ((Grid)((StackLayout)child).Children[0]).Children[0];
                        rowimage1.IsVisible = true;
                        var rowimage2 = ((Grid)((StackLayout)child).Children[0]).Children[1];
                        rowimage2.IsVisible = false;
                    }
                }
            }
            finally
            {
                // Because this call is in the finally block, it runs even when the try block
                // throws, in which case it passes whatever index was set before the failure.
                this.Get<OrderCommonViewModel>().SelectedCardClick(selectedCardIndex);
                // Shown only when no saved card is selected, matching the rule applied in the
                // constructor's watcher.
                AcceptCardOptionStack.IsVisible = this.Get<OrderCommonViewModel>().SelectedUserCard != null ? false : true;
            }
        }

        /// <summary>
        /// Handles the add-card checkbox tap. Each tap swaps which of rejectCardImage and
        /// acceptCardImage is visible. For example, an accept image that was hidden becomes shown,
        /// and UserSavedCard becomes true.
        /// </summary>
        private void tapAcceptAjouterCardGesture_Tapped(object sender, EventArgs e)
        {
            rejectCardImage.IsVisible = !rejectCardImage.IsVisible;
            acceptCardImage.IsVisible = !acceptCardImage.IsVisible;
            // The add-card flag follows whichever of the two images is now shown; they always
            // toggle together, so exactly one is visible.
            this.Get<OrderCommonViewModel>().UserSavedCard = acceptCardImage.IsVisible ? true : false;
        }

        /// <summary>
        /// Before the page goes away, it optionally detaches the pickers and always asks the
        /// interaction service to remove the second menu for this page.
        /// </summary>
        protected override void OnDisappearing()
        {
            // Bindings are removed only when the view model asks for it, so the pickers keep their
            // state when the page returns.
            if (this.Get<OrderCommonViewModel>().UnbindPickers)
            {
                // Only these two pickers lose their bindings. Every other control on the page
                // keeps its bindings.
                pointRetraitPicker.RemoveBindings();
                horaireRetraitPicker.RemoveBindings();
            }

            base.OnDisappearing();
            
            // Runs after base.OnDisappearing, whichever way the page was left.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }

        protected override bool OnBackButtonPressed()
        {
            // This is the same handler the on-screen back button calls in the constructor.
            this.Get<OrderCommonViewModel>().BackBtnClick();
            // Returning true stops the default back navigation; BackBtnClick is in charge of
            // leaving the page.
            return true;
        }
    }
}
