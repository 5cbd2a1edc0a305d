/*
 * Builds a Xamarin.Forms page from an IBadgeViewModel, with four sections: a radio-style list of
 * saved payment cards, a save-card toggle, a horizontal row of amount buttons and a list of
 * history rows. The constructor loads the XAML and picks a per-platform amount button width. It
 * then registers several Watch callbacks, each tied to view-model property names, that clear and
 * recreate child views in code. Generated card rows carry their list index in StyleId and a fixed
 * child order, which the tap handler relies on to tick one card, untick the rest and report the
 * index through SelectedCardClick. Amount selection is kept in step by the amount callbacks, which
 * restyle buttons and run the bound ChooseRechargeAmountCommand for MontantPrefererValue, and by
 * AmountButton_Clicked, which restyles on tap.
 */
using System;
using Xamarin.Forms;
using Mivetia;
using SolvoVio.Common.Views.Properties;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Helper;

namespace SolvoVio.Common.Views
{
	public partial class BadgeView : ContentPage, IBadgeView
	{
		/// <summary>
		/// Copy of the view model's MontantPrefererValue, taken each time the amount buttons are
		/// rebuilt. The rebuild loop compares each button amount against it. It stays 0 until
		/// IsRechargementAccessAvailable is true at least once.
		/// </summary>
		private double MontantPrefererValue = 0;

        /// <summary>
        /// Per-platform width of one amount button, set in the constructor. Only iOS applies it as
        /// a WidthRequest, but every platform uses it to compute the scroll offset. On platforms
        /// outside the three switch cases it stays 0.
        /// </summary>
        double amountButtonWidth;

        public BadgeView()
		{
            InitializeComponent();

            // The background comes from a dynamic resource, so a theme dictionary can swap the
            // image without rebuilding the page.
            this.SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            backButton.Clicked += backButton_Clicked;

            // With these values, one button step in the scroll offset is 62 + 12 = 74 on iOS, 64 +
            // 12 = 76 on Android and 109 + 12 = 121 on Windows.
            switch (Device.OS)
            {
                case TargetPlatform.Android:
                    amountButtonWidth = 64;
                    break;
                case TargetPlatform.Windows:
                    amountButtonWidth = 109;
                    break;
                case TargetPlatform.iOS:
                    amountButtonWidth = 62;
                    break;
                default:
                    break;
            }

            // BindingContext manage CardsBinding
            this.Watch<IBadgeViewModel>(BadgeVM =>
            {
                PaymentCardStack.IsVisible = BadgeVM.HasUserCreditCards;
                // The accept-card option is shown only while no saved card is selected. The tap
                // handler re-evaluates this after each selection.
                AcceptCardOptionStack.IsVisible = BadgeVM.SelectedUserCard == null;
                if ((BadgeVM.SelectedUserCard != null))
                {
                    // The ticked row is the one whose position in ListUserCards equals IdForView.
                    // If no position matches, every row is drawn unticked.
                    int selectedcardindex = BadgeVM.SelectedUserCard.IdForView;

                    if (BadgeVM.HasUserCreditCards && BadgeVM.CanAddRadioBtn)
                    {
                        // Existing rows are dropped first, so a repeated notification redraws the
                        // list instead of appending duplicate rows.
                        PaymentCardStack.Children.Clear();

                        for (int i = 0; i < BadgeVM.ListUserCards.Count; i++)
                        {
                            #region Grid Initialization
                            // One row holds three columns: a radio image column (20, 20 or 25
                            // wide), a card-type image column (40, 40 or 50), and a star column
                            // that takes the rest for the card text.
                            var cardOptionRowGrid = new Grid
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                ColumnSpacing = 10
                            };
                            cardOptionRowGrid.RowDefinitions.Add(new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Star)
                            });
                            cardOptionRowGrid.ColumnDefinitions.Add(new ColumnDefinition
                            {
                                Width = Device.OnPlatform(Android: 20, iOS: 20, WinPhone: 25)
                            });
                            cardOptionRowGrid.ColumnDefinitions.Add(new ColumnDefinition
                            {
                                Width = Device.OnPlatform(Android: 40, iOS: 40, WinPhone: 50)
                            });
                            cardOptionRowGrid.ColumnDefinitions.Add(new ColumnDefinition
                            {
                                Width = new GridLength(1, GridUnitType.Star)
                            });
                            #endregion

                            #region Radio not ticked image
                            // The unticked and ticked images share column 0 and exactly one of
                            // them is visible. They must be added in this order. The tap handler
                            // reaches them as Children[0] (unticked) and Children[1] (ticked) of
                            // the grid.
                            var UntickedCardImage = new Image
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(15, 15, 20),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                IsVisible = !(i == selectedcardindex)
                            };
                            UntickedCardImage.SetDynamicResource(VisualElement.StyleProperty, "radioButtonUncheckedImageStyle");
                            Grid.SetRow(UntickedCardImage, 0);
                            Grid.SetColumn(UntickedCardImage, 0);
                            cardOptionRowGrid.Children.Add(UntickedCardImage);
                            #endregion
                            #region Radio ticked image
                            var TickedCardImage = new Image
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(15, 15, 20),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                IsVisible = i == selectedcardindex
                            };
                            TickedCardImage.SetDynamicResource(VisualElement.StyleProperty, "radioButtonCheckedImageStyle");
                            Grid.SetRow(TickedCardImage, 0);
                            Grid.SetColumn(TickedCardImage, 0);
                            cardOptionRowGrid.Children.Add(TickedCardImage);
                            #endregion
                            #region Card type image
                            // The card image sits in column 1 at a fixed square size per platform.
                            var cardTypeImage = new Image
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(35, 35, 45),
                                Source = ((ImageSource)BadgeVM.ListUserCards[i].ImageURL),
                                VerticalOptions = LayoutOptions.CenterAndExpand
                            };
                            Grid.SetRow(cardTypeImage, 0);
                            Grid.SetColumn(cardTypeImage, 1);
                            cardOptionRowGrid.Children.Add(cardTypeImage);
                            #endregion
                            #region Card infos label
                            // The card text fills the star column and is centred vertically, so
                            // longer DisplayInfo strings wrap within the remaining width.
                            var cardInfosLabel = new Label
                            {
                                Text = BadgeVM.ListUserCards[i].DisplayInfo,
                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center
                            };
                            cardInfosLabel.SetDynamicResource(VisualElement.StyleProperty, "BadgeStack3LabelStyle");
                            Grid.SetRow(cardInfosLabel, 0);
                            Grid.SetColumn(cardInfosLabel, 2);
                            cardOptionRowGrid.Children.Add(cardInfosLabel);
                            #endregion

                            // A new recognizer is created for each row, but all of them share one
                            // handler. That handler tells rows apart by StyleId, not by
                            // recognizer.
                            var tapCardOptionRowGesture = new TapGestureRecognizer();
                            tapCardOptionRowGesture.Tapped += tapCardOptionRowGesture_Tapped;

                            // StyleId holds the row's list index as text. The tap handler parses
                            // it back with int.Parse, and also compares it against each row's
                            // StyleId to find the tapped row. The grid must stay the row's first
                            // child, because the handler casts Children[0] to Grid.
                            var cardOptionRow = new StackLayout
                            {
                                StyleId = i.ToString(),
                                HeightRequest = Device.OnPlatform(35, 35, 50),
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                Children = { cardOptionRowGrid }
                            };

                            cardOptionRow.GestureRecognizers.Add(tapCardOptionRowGesture);

                            PaymentCardStack.Children.Add(cardOptionRow);
                        }
                        return;
                    }
                }
                else if (BadgeVM.UserUsedNewCard)
                {
                    if (BadgeVM.HasUserCreditCards && BadgeVM.CanAddRadioBtn)
                    {
                        PaymentCardStack.Children.Clear();
                        for (int i = 0; i < BadgeVM.ListUserCards.Count; i++)
                        {
                            #region Grid Initialization
                            var cardOptionRowGrid = new Grid
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                ColumnSpacing = 10
                            };
                            cardOptionRowGrid.RowDefinitions.Add(new RowDefinition
                            {
                                Height = GridLength.Auto
                            });
                            cardOptionRowGrid.ColumnDefinitions.Add(new ColumnDefinition
                            {
                                Width = Device.OnPlatform(Android: 20, iOS: 20, WinPhone: 25)
                            });
                            cardOptionRowGrid.ColumnDefinitions.Add(new ColumnDefinition
                            {
                                Width = Device.OnPlatform(Android: 40, iOS: 40, WinPhone: 50)
                            });
                            cardOptionRowGrid.ColumnDefinitions.Add(new ColumnDefinition
                            {
                                Width = new GridLength(1, GridUnitType.Star)
                            });
                            #endregion
                            #region Radio not ticked image
                            // The unticked image stays visible and the ticked one hidden on every
                            // row. This keeps the Children[0]/Children[1] order that the tap
                            // handler expects.
                            var UntickedCardImage = new Image
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(15, 15, 20),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                IsVisible = true
                            };
                            UntickedCardImage.SetDynamicResource(VisualElement.StyleProperty, "radioButtonUncheckedImageStyle");
                            Grid.SetRow(UntickedCardImage, 0);
                            Grid.SetColumn(UntickedCardImage, 0);
                            cardOptionRowGrid.Children.Add(UntickedCardImage);
                            #endregion
                            #region Radio ticked image
                            var TickedCardImage = new Image
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(15, 15, 20),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                IsVisible = false
                            };
                            TickedCardImage.SetDynamicResource(VisualElement.StyleProperty, "radioButtonCheckedImageStyle");
                            Grid.SetRow(TickedCardImage, 0);
                            Grid.SetColumn(TickedCardImage, 0);
                            cardOptionRowGrid.Children.Add(TickedCardImage);
                            #endregion
                            #region Card type image
                            var cardTypeImage = new Image
                            {
                                HeightRequest = Device.OnPlatform(35, 35, 45),
                                WidthRequest = Device.OnPlatform(35, 35, 45),
                                Source = ((ImageSource)BadgeVM.ListUserCards[i].ImageURL),
                                VerticalOptions = LayoutOptions.CenterAndExpand
                            };
                            Grid.SetRow(cardTypeImage, 0);
                            Grid.SetColumn(cardTypeImage, 1);
                            cardOptionRowGrid.Children.Add(cardTypeImage);
                            #endregion
                            #region Card infos label
                            var cardInfosLabel = new Label
                            {
                                Text = BadgeVM.ListUserCards[i].DisplayInfo,
                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center
                            };
                            cardInfosLabel.SetDynamicResource(VisualElement.StyleProperty, "BadgeStack3LabelStyle");
                            Grid.SetRow(cardInfosLabel, 0);
                            Grid.SetColumn(cardInfosLabel, 2);
                            cardOptionRowGrid.Children.Add(cardInfosLabel);
                            #endregion

                            var tapCardOptionRowGesture = new TapGestureRecognizer();
                            tapCardOptionRowGesture.Tapped += tapCardOptionRowGesture_Tapped;

                            // No HeightRequest is set here, unlike the selected-card branch, so
                            // row height comes from the Auto grid row.
                            var cardOptionRow = new StackLayout
                            {
                                StyleId = i.ToString(),
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = 0,
                                Children = { cardOptionRowGrid }
                            };
                            cardOptionRow.GestureRecognizers.Add(tapCardOptionRowGesture);


                            PaymentCardStack.Children.Add(cardOptionRow);
                        }
                        return;
                    }
                }
            }, "HasUserCreditCards", "CanAddRadioBtn");

            // The accept and reject images are always opposite, mirroring UserSavedCard.
            // tapAcceptAjouterCardGesture_Tapped flips them and writes the result back to the same
            // property.
            this.Watch<IBadgeViewModel>((BadgeVM) => {
                acceptCardImage.IsVisible = BadgeVM.UserSavedCard;
                rejectCardImage.IsVisible = !BadgeVM.UserSavedCard;
            }, "UserSavedCard");

            this.Watch<IBadgeViewModel>(vm =>
            {
                // The theme colour comes from the context view model resolved from the service
                // container, not from the badge view model. It is re-applied each time this
                // callback runs.
                var ctxt = Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
                txtMoneWeb.ForegroundColor = ThemeColorHelper.CurrentThemeColor(ctxt.ContextDataVM.ThemeMobile);

                #region Amount button initialization.
                // Amount buttons are rebuilt only when recharge access is available. Otherwise
                // AmountStack keeps whatever buttons it already had.
                if (vm.IsRechargementAccessAvailable)
                {
                    AmountStack.Children.Clear();
                    MontantPrefererValue = vm.MontantPrefererValue;

                    // One button is created per step of 10 from MinValue to MaxValue inclusive.
                    // For example, MinValue 10 and MaxValue 50 give buttons 10, 20, 30, 40 and 50.
                    // If MinValue is above MaxValue, no buttons are created. The position of each
                    // button in AmountStack is (amount - MinValue) / 10, and later lookups by
                    // index depend on that.
                    for (double i = vm.MinValue; i <= vm.MaxValue; i += 10)
                    {
                        // StyleId names the button by its amount. Text shows the amount followed
                        // by the currency label. CommandParameter carries the amount as a double,
                        // which the bound command receives.
                        var amountButton = new Mivetia.Controls.RoundedButton
                        {
                            StyleId = "amountButton" + i,
                            Text = i + Properties.Resources.BADGE_Label_Currency,
                            CommandParameter = i
                        };

                        // Only iOS gets an explicit width. On the other platforms the button keeps
                        // the size set by its style.
                        switch (Device.OS)
                        {
                            case (TargetPlatform.iOS):
                                amountButton.WidthRequest = amountButtonWidth;
                                break;

                            case (TargetPlatform.Android):
                                break;
                        }

                        amountButton.Clicked += AmountButton_Clicked;

                        // The button whose amount equals MontantPrefererValue gets the selected
                        // style. Both branches bind the same command, so only the style differs.
                        if (i == MontantPrefererValue)
                        {
                            amountButton.SetDynamicResource(VisualElement.StyleProperty, "ThemedSelectedAmountStyle");
                            amountButton.SetBinding<BadgeViewModel>(Button.CommandProperty, (viewModel) => viewModel.ChooseRechargeAmountCommand);
                        }
                        else
                        {
                            amountButton.SetDynamicResource(VisualElement.StyleProperty, "BadgeAmountButtonStyle");
                            amountButton.SetBinding<BadgeViewModel>(Button.CommandProperty, (viewModel) => viewModel.ChooseRechargeAmountCommand);
                        }

                        AmountStack.Children.Add(amountButton);
                    }

                    if (MontantPrefererValue != System.Convert.ToDouble(0) && MontantPrefererValue >= vm.MinValue && MontantPrefererValue <= vm.MaxValue && (MontantPrefererValue - vm.MinValue) % 10 == 0)
                    {
                        // The button index is the distance from MinValue in steps of 10. With
                        // MinValue 10 and a preferred 40 this gives (40 - 10) / 10 = 3, the fourth
                        // button. The condition above keeps the quotient a whole number, which
                        // int.Parse needs, and the preferred amount not below MinValue.
                        var preferedAmountIndex = int.Parse(((MontantPrefererValue - vm.MinValue) / 10).ToString());

                        // The cast assumes every child of AmountStack is a RoundedButton, which
                        // holds because the loop above is the only code shown adding to it.
                        var preferedAmountButton = (Mivetia.Controls.RoundedButton)AmountStack.Children[preferedAmountIndex];

                        // The preferred amount is submitted through the button's bound command,
                        // the same path a tap takes. AmountButton_Clicked is not raised here, so
                        // the selected style comes from the loop above.
                        preferedAmountButton.Command.Execute(preferedAmountButton.CommandParameter);
                    }
                }
                #endregion

                #region History title message initialization.
                // Exactly one of the history total and the empty message is visible, switched by
                // NoHistoryAvailable.
                if (vm.NoHistoryAvailable)
                {

                    TotalHistoryStack.IsVisible = false;
                    MessageStack.IsVisible = true;
                }
                else
                {
                    TotalHistoryStack.IsVisible = true;
                    MessageStack.IsVisible = false;
                }
                #endregion
            }, "NoHistoryAvailable", "MinValue", "MaxValue", "IsRechargementAccessAvailable");

            this.Watch<IBadgeViewModel>((vm) =>
            {
                // This turns MontantPrefererValue into a button position, or -1 when it does not
                // fall on a step of 10. For example, MinValue 10 and 40 give step 3 and index 3,
                // while 35 gives 2.5 and index -1, so no button is styled as selected.
                var preferedAmountStep = (vm.MontantPrefererValue - vm.MinValue) / 10;
                var preferedAmountIndex = preferedAmountStep == Math.Floor(preferedAmountStep) ? (int)preferedAmountStep : -1;
                // Every button is restyled on each change, so an earlier selection loses its
                // selected style. The command binding is re-applied with the same path on both
                // branches.
                for (int i = 0; i < AmountStack.Children.Count; i++)
                {
                    if (i == preferedAmountIndex)
                    {
                        AmountStack.Children[i].SetDynamicResource(VisualElement.StyleProperty, "ThemedSelectedAmountStyle");
                        AmountStack.Children[i].SetBinding<BadgeViewModel>(Button.CommandProperty, (viewModel) => viewModel.ChooseRechargeAmountCommand);
                    }
                    else
                    {
                        AmountStack.Children[i].SetDynamicResource(VisualElement.StyleProperty, "BadgeAmountButtonStyle");
                        AmountStack.Children[i].SetBinding<BadgeViewModel>(Button.CommandProperty, (viewModel) => viewModel.ChooseRechargeAmountCommand);
                    }

                    if (preferedAmountIndex >= 0 &&
                       vm.MontantPrefererValue >= vm.MinValue &&
                       vm.MontantPrefererValue <= vm.MaxValue)
                    {
                        var preferedAmountButton = (Mivetia.Controls.RoundedButton)AmountStack.Children[preferedAmountIndex];
                        preferedAmountButton.Command.Execute(preferedAmountButton.CommandParameter);
                    }
                }

                // The scroll runs once after a delay instead of inside this callback: 300 ms, or
                // 900 ms on Windows.
                int scrollDelayMilliseconds = 300;
                if (Device.OS == TargetPlatform.Windows)
                {
                    scrollDelayMilliseconds = 900;
                }

                Device.StartTimer(TimeSpan.FromMilliseconds(scrollDelayMilliseconds), () =>
                {
                    // This counts the preferred amount in tens from zero, not from MinValue. For
                    // example, 50 gives 5, and with an iOS width of 62 the offset is (5 - 2.5) *
                    // (62 + 12) = 185. Values of 20 or below, or above MaxValue / 10 steps, scroll
                    // back to the start.
                    double montantPrefererValueNumberOfButton = vm.MontantPrefererValue / 10;

                    if (montantPrefererValueNumberOfButton > 2 && montantPrefererValueNumberOfButton <= (vm.MaxValue / 10))
                    {
                        // The 2.5-button shift puts the selected button in from the left edge
                        // instead of at it. The 12 added to the width is counted as part of each
                        // button's step.
                        MontantScroll.ScrollToAsync((montantPrefererValueNumberOfButton - 2.5) * (amountButtonWidth + 12), 0, false);
                    }
                    else
                    {
                        MontantScroll.ScrollToAsync(0, 0, false);
                    }

                    return false; // Return True only if you want loop
                });
            }, "MontantPrefererValue");
            
            // The history list is rebuilt from scratch when CanUpdateListHisto is notified. The
            // old content is cleared and one new white StackLayout holds one grid per entry of
            // ListHistoCollection.
            this.Watch<IBadgeViewModel>((vm) => {

                #region Granch Layout Initialization.
                HistoryStack.Children.Clear();
                #endregion

                var resultHisto = new StackLayout //resultHisto
                {
                    VerticalOptions = LayoutOptions.Fill,
                    BackgroundColor = Color.White,
                    Spacing = 5
                };
                foreach (var item in vm.ListHistoCollection)
                {
                    // Device.OnPlatform takes its values in iOS, Android, WinPhone order, so rows
                    // are 45, 55 or 65 high respectively.
                    var innerGrid = new Grid
                    {
                        HeightRequest = Device.OnPlatform(45, 55, 65),
                        VerticalOptions = LayoutOptions.Fill
                    };

                    // Row 0 holds the content. Row 1 is one unit high and holds the black
                    // separator line.
                    innerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                    innerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Absolute) });
                    innerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    innerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    // With a receipt column the star widths are 1, 1, 0.5, 0.5, a total of 3, so
                    // the columns take 1/3, 1/3, 1/6 and 1/6 of the width. Without it there are
                    // three equal thirds.
                    if (vm.HasTicketCaisse)
                    {
                        innerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.50, GridUnitType.Star) });
                        innerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.50, GridUnitType.Star) });
                    }
                    else
                    {
                        innerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    }

                    // Column 0 stacks the operation date in bold above its time.
                    var innerStack1Label1 = new Label
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        FontAttributes = FontAttributes.Bold,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        Text = item.DateOperation,
                    };
                    innerStack1Label1.SetDynamicResource(VisualElement.StyleProperty, "BadgeTextStyle");

                    var innerStack1Label2 = new Label
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        Text = item.HeureOperation
                    };
                    innerStack1Label2.SetDynamicResource(VisualElement.StyleProperty, "BadgeTextStyle");

                    var innerStack1 = new StackLayout
                    {
                        Spacing = 0,
                        Padding = new Thickness(5, 5, 5, 5),
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = { innerStack1Label1, innerStack1Label2 }
                    };

                    Grid.SetRow(innerStack1, 0);
                    Grid.SetColumn(innerStack1, 0);

                    innerGrid.Children.Add(innerStack1);

                    // Column 1 shows the status label, aligned to the end of the column.
                    var innerStack2Label = new Label
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.End,
                        Text = item.StatusLibelleCommercial,
                    };
                    innerStack2Label.SetDynamicResource(VisualElement.StyleProperty, "BadgeTextStyle");

                    var innerStack2 = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Children = { innerStack2Label }
                    };
                    Grid.SetRow(innerStack2, 0);
                    Grid.SetColumn(innerStack2, 1);

                    innerGrid.Children.Add(innerStack2);

                    // Column 2 shows the amount text, also end-aligned.
                    var innerStack3Label = new Label
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.End,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        Text = item.MontantCommercial
                    };
                    innerStack3Label.SetDynamicResource(VisualElement.StyleProperty, "BadgeTextStyle");

                    var innerStack3 = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Children = { innerStack3Label }
                    };
                    Grid.SetRow(innerStack3, 0);
                    Grid.SetColumn(innerStack3, 2);

                    innerGrid.Children.Add(innerStack3);

                    // Only entries with a TicketId get the forward arrow, placed in column 3.
                    if (!string.IsNullOrEmpty(item.TicketId))
                    {
                        var forwardLabelImg = new Image
                        {
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.EndAndExpand,
                            WidthRequest = 30,
                            IsVisible = (string.IsNullOrEmpty(item.TicketId)) ? false : true,
                        };
                        forwardLabelImg.SetDynamicResource(VisualElement.StyleProperty, "MesCommandesForwardImageStyle");
                        Grid.SetColumn(forwardLabelImg, 3);
                        Grid.SetRow(forwardLabelImg, 0);
                        innerGrid.Children.Add(forwardLabelImg);
                    }
                    // The separator fills row 1 across every column for the current layout: 4 with
                    // a receipt column, 3 without.
                    var innerStackLine = new StackLayout
                    {
                        BackgroundColor = Color.Black,
                        HorizontalOptions = LayoutOptions.FillAndExpand
                    };
                    Grid.SetRow(innerStackLine, 1);
                    Grid.SetColumn(innerStackLine, 0);
                    if (vm.HasTicketCaisse)
                    {
                        Grid.SetColumnSpan(innerStackLine, 4);
                    }
                    else
                    {
                        Grid.SetColumnSpan(innerStackLine, 3);
                    }
                    innerGrid.Children.Add(innerStackLine);

                    // Entries with a TicketId get a transparent overlay spanning both rows and
                    // four columns. It is added after the other children, so it lies on top and
                    // takes the tap.
                    if (!string.IsNullOrEmpty(item.TicketId))
                    {
                        var histoItemTapGestureRecognizer = new TapGestureRecognizer();
                        histoItemTapGestureRecognizer.CommandParameter = item.TicketId;
                        // The tap runs TicketCaisseCommand with the TicketId stored in
                        // CommandParameter when the row was built.
                        histoItemTapGestureRecognizer.Tapped += async(s, e) =>
                        {
                            vm.TicketCaisseCommand.Execute(histoItemTapGestureRecognizer.CommandParameter);
                        };
                        var FakeClickgestureRecognizerStack = new StackLayout
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            BackgroundColor = Color.Transparent, // So you can see thru it
                        };
                        FakeClickgestureRecognizerStack.GestureRecognizers.Add(histoItemTapGestureRecognizer);
                        Grid.SetRow(FakeClickgestureRecognizerStack, 0);
                        Grid.SetRowSpan(FakeClickgestureRecognizerStack, 2);
                        Grid.SetColumn(FakeClickgestureRecognizerStack, 0);
                        Grid.SetColumnSpan(FakeClickgestureRecognizerStack, 4);
                        innerGrid.Children.Add(FakeClickgestureRecognizerStack);

                    }

                    resultHisto.Children.Add(innerGrid);
                }

                // The whole list is added in one step after all rows are built.
                HistoryStack.Children.Add(resultHisto);

            }, "CanUpdateListHisto");

        }

        /// <summary>
        /// Ticks the tapped row and unticks the others, using the fixed layout built above: each
        /// row is a StackLayout whose first child is a Grid with the unticked image at Children[0]
        /// and the ticked image at Children[1]. The chosen index, or -1 for the new-card option, is
        /// passed to SelectedCardClick.
        /// </summary>
        private void tapCardOptionRowGesture_Tapped(object sender, EventArgs e)
        {
            int selectedcardindex = -1;
            try
            {
                // Only rows whose parent carries the StyleId PaymentCardStack take this branch.
                // Their own StyleId is parsed back into the list index.
                if ((sender as StackLayout).Parent.StyleId == ("PaymentCardStack"))
                {
                    selectedcardindex = int.Parse((sender as StackLayout).StyleId);

                    foreach (var child in PaymentCardStack.Children)
                    {
                        // A row counts as tapped when its StyleId matches the index. That row is
                        // then reached again by position in PaymentCardStack.Children, so the list
                        // order must match the indices written at build time.
                        if (child.StyleId == selectedcardindex.ToString())
                        {
                            ((Grid)((StackLayout)PaymentCardStack.Children[selectedcardindex]).Children[0]).Children[0].IsVisible = false;
                            ((Grid)((StackLayout)PaymentCardStack.Children[selectedcardindex]).Children[0]).Children[1].IsVisible = true;
                        }
                        else
                        {
                            // Untick radio button
                            var radioButton = ((Grid)((StackLayout)child).Children[0]).Children[0];
                            radioButton.IsVisible = true;

                            var radioButtonUnchecked = ((Grid)((StackLayout)child).Children[0]).Children[1];
                            radioButtonUnchecked.IsVisible = false;
                        }

                    }
                    // Untick new card row
                    var radioButtonNewCard = ((Grid)AddCardOptionStack.Children[0]).Children[0];
                    radioButtonNewCard.IsVisible = true;

                    var radioButtonUncheckedNewCard = ((Grid)AddCardOptionStack.Children[0]).Children[1];
                    radioButtonUncheckedNewCard.IsVisible = false;
                }

                // Tapping the new-card option ticks it, shows every saved-card row as unticked,
                // and leaves the index at -1.
                if ((sender as StackLayout).StyleId == ("AddCardOptionStack"))
                {
                    selectedcardindex = -1;
                    // Tick new card
                    var radioButtonCheckedNewCard = ((Grid)AddCardOptionStack.Children[0]).Children[0];
                    var radioButtonUncheckedNewCard = ((Grid)AddCardOptionStack.Children[0]).Children[1];
                    radioButtonCheckedNewCard.IsVisible = false;
                    radioButtonUncheckedNewCard.IsVisible = true;

                    // Untick previously selected card if any
                    var userusednewcard = Mivetia.BindableObjectExtensions.Get<BadgeViewModel>(this, true).UserUsedNewCard;
                    userusednewcard = !userusednewcard;
                    foreach (var child in PaymentCardStack.Children)
                    {
                        var radioButton = ((Grid)((StackLayout)child).Children[0]).Children[0];
                        radioButton.IsVisible = true;

                        var radioButtonUnchecked = ((Grid)((StackLayout)child).Children[0]).Children[1];
                        radioButtonUnchecked.IsVisible = false;
                    }
                }
            }
            finally
            {
                // This runs whether or not the branches above complete, and with -1 when the
                // sender matched neither case. AcceptCardOptionStack visibility is then re-read
                // from the view model after the selection is applied.
                Mivetia.BindableObjectExtensions.Get<BadgeViewModel>(this, true).SelectedCardClick(selectedcardindex);
                AcceptCardOptionStack.IsVisible = Mivetia.BindableObjectExtensions.Get<BadgeViewModel>(this, true).SelectedUserCard == null;
            }
        }

        /// <summary>
        /// Flips both images and saves the new state of the accept image as UserSavedCard. This
        /// keeps the view model equal to what is on screen.
        /// </summary>
        void tapAcceptAjouterCardGesture_Tapped(object sender, EventArgs e)
        {
            rejectCardImage.IsVisible = !rejectCardImage.IsVisible;
            acceptCardImage.IsVisible = !acceptCardImage.IsVisible;

            Mivetia.BindableObjectExtensions.Get<BadgeViewModel>(this, true).UserSavedCard = acceptCardImage.IsVisible;
            
        }

        /// <summary>
        /// Resets every amount button to the unselected style, then gives only the tapped one the
        /// selected style. The amount itself reaches the view model through the button's bound
        /// command, not through this handler.
        /// </summary>
        void AmountButton_Clicked(object sender, EventArgs e)
        {
            #region Selected amount button style.
            foreach (var child in AmountStack.Children)
            {
                child.SetDynamicResource(VisualElement.StyleProperty, "BadgeAmountButtonStyle");
            }

            var clickedButton = (Mivetia.Controls.RoundedButton)sender;
            clickedButton.SetDynamicResource(VisualElement.StyleProperty, "ThemedSelectedAmountStyle");
            #endregion
        }

        void backButton_Clicked(object sender, EventArgs e)
        {
            // The page is closed by passing its own type name to the interaction service.
            Framework.Services.InteractionService().Close(this.GetType().Name, false);

        }
    }
}
