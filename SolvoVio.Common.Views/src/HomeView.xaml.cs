/*
 * Code-behind for the home page. It wires the page to a view model from the service container,
 * builds a news carousel in code on non-iOS platforms, and connects poll taps to both view-model
 * commands and local animations. Two watches on the view model drive the UI: one shows or hides an
 * activity overlay from IsBusy, and one rebuilds the carousel whenever News.ListInfoFlux changes.
 * A one-minute repeating timer refreshes the notification badge in the background. The menu and
 * second-burger buttons go through the parent master-detail page and the interaction service.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Mivetia;
using Mivetia.Controls;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Helper;

namespace SolvoVio.Common.Views
{
    public partial class HomeView : ContentPage, IHomeView
    {
        /// <summary>
        /// A variable that represents the interface drawing master State.
        /// </summary>
        public bool Drawer;

        /// <summary>
        /// Represent the color converter
        /// </summary>
        private DelegateConverter<Color> _ColorConverter;

        /// <summary>
        /// Holds the overlay grid between IsBusy changes; it is passed by ref so
        /// ToolBox.ShowActivityMonitorOnView can set or read the instance it manages.
        /// </summary>
        public Grid ActivityMonitorGrid;

        public HomeView()
        {
            InitializeComponent();

            // The home page is a navigation root, so its back button is hidden.
            NavigationPage.SetHasBackButton(this, false);
            SetDynamicResource(BackgroundImageProperty, "BackGroundImage");

            /// Android carousel fix
            if (Device.OS != TargetPlatform.iOS)
                carouselStack.Children.Remove(OldNewsCarousel);


            // The view model is resolved before the gesture bindings below, so their expression
            // bindings have a context to attach to.
            var viewModel = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
            BindingContext = viewModel;

            menuButton.Clicked += menuButton_Clicked;
            secondBurgerButton.Clicked += secondBurgerButton_Clicked;

            ///Badge Notification
            ScheduleWebRequest();

            #region Sondage

            // Each poll choice gets two recognizers, one on its image and one on its white backing
            // image. Both bind the same command and parameter, so tapping either area records the
            // same answer. The Tapped handler runs alongside the command and only plays the
            // animation in updatePage.
            var ChoiceLikeTapGesture = new TapGestureRecognizer();
            ChoiceLikeTapGesture.Tapped += (object sender, EventArgs e) => { updatePage(StackLike); };
            ChoiceLikeTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.VoteLikeValue);
            ChoiceLikeTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            ImageLike.GestureRecognizers.Add(ChoiceLikeTapGesture);

            var ChoiceBackLikeTapGesture = new TapGestureRecognizer();
            ChoiceBackLikeTapGesture.Tapped += (object sender, EventArgs e) => { updatePage(StackLike); };
            ChoiceBackLikeTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.VoteLikeValue);
            ChoiceBackLikeTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            SondageWhiteBackImageLeft.GestureRecognizers.Add(ChoiceBackLikeTapGesture);

            var ChoiceDisLikeTapGesture = new TapGestureRecognizer();
            // The handler is marked async but awaits nothing; updatePage runs its own awaits and
            // this lambda returns at once.
            ChoiceDisLikeTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(StackDisLike); };
            ChoiceDisLikeTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.VoteDisLikeValue);
            ChoiceDisLikeTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            ImageDisLike.GestureRecognizers.Add(ChoiceDisLikeTapGesture);

            var ChoiceBackDisLikeTapGesture = new TapGestureRecognizer();
            ChoiceBackDisLikeTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(StackDisLike); };
            ChoiceBackDisLikeTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.VoteDisLikeValue);
            ChoiceBackDisLikeTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            SondageWhiteBackImageRight.GestureRecognizers.Add(ChoiceBackDisLikeTapGesture);

            var ChoiceFirstPropositionTapGesture = new TapGestureRecognizer();
            ChoiceFirstPropositionTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(StackFirstProposition); };
            ChoiceFirstPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.FirstPropositionId);
            ChoiceFirstPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            FirstProposition.GestureRecognizers.Add(ChoiceFirstPropositionTapGesture);

            var ChoiceBackFirstPropositionTapGesture = new TapGestureRecognizer();
            ChoiceBackFirstPropositionTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(StackFirstProposition); };
            ChoiceBackFirstPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.FirstPropositionId);
            ChoiceBackFirstPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            QuestionSondageWhiteBackImageLeft.GestureRecognizers.Add(ChoiceBackFirstPropositionTapGesture);

            var ChoiceSecondPropositionTapGesture = new TapGestureRecognizer();
            ChoiceSecondPropositionTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(StackSecondProposition); };
            ChoiceSecondPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.SecondPropositionId);
            ChoiceSecondPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            SecondProposition.GestureRecognizers.Add(ChoiceSecondPropositionTapGesture);

            var ChoiceBackSecondPropositionTapGesture = new TapGestureRecognizer();
            ChoiceBackSecondPropositionTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(StackSecondProposition); };
            ChoiceBackSecondPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.SecondPropositionId);
            ChoiceBackSecondPropositionTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.UserAnswerCommand);
            QuestionSondageWhiteBackImageRight.GestureRecognizers.Add(ChoiceBackSecondPropositionTapGesture);

            var ChoiceDoNotShowTapGesture = new TapGestureRecognizer();
            // Passing null makes updatePage skip the bounce and fade the poll out after a 600 ms
            // pause.
            ChoiceDoNotShowTapGesture.Tapped += async (object sender, EventArgs e) => { updatePage(null); };
            // "Do not show" sends the question itself, not an answer id, to a separate command.
            ChoiceDoNotShowTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, (HomeViewModel c) => c.SondageViewModel.QuestionSondage);
            ChoiceDoNotShowTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, (HomeViewModel v) => v.SondageViewModel.DoNotShowCommand);
            DontShowSondageLabel.GestureRecognizers.Add(ChoiceDoNotShowTapGesture);
            #endregion
            ///Footer margin for screensize
            switch (Device.OS)
            {
                // Each platform gets its own footer style resource. Any platform not listed keeps
                // the image's default style.
                case TargetPlatform.Android:
                    ImgFooter.SetDynamicResource(StyleProperty, "AndroidFooterImageStyle");
                    break;
                case TargetPlatform.Windows:
                    ImgFooter.SetDynamicResource(StyleProperty, "WPFooterImageStyle");
                    break;
                case TargetPlatform.iOS:
                    ImgFooter.SetDynamicResource(StyleProperty, "iOSFooterImageStyle");
                    break;
            }


            this.Watch<HomeViewModel>(
                vm => {
                    // When busy starts, the field is cleared first, so the helper receives a null
                    // reference instead of an overlay left over from an earlier cycle. When busy
                    // ends, the current reference is passed so the helper can act on that overlay.
                    if (vm.IsBusy)
                    {
                        ActivityMonitorGrid = null;
                        ToolBox.ShowActivityMonitorOnView(PageGrid, ref ActivityMonitorGrid, vm.IsBusy, 0.5);
                    }
                    else
                        ToolBox.ShowActivityMonitorOnView(PageGrid, ref ActivityMonitorGrid, vm.IsBusy, 0.5);
                }, "IsBusy");

            this.Watch<HomeViewModel>(
                   HomeVM =>
                   {
                       // On iOS the carousel declared in XAML stays and nothing is rebuilt. On
                       // other platforms each change to the news list replaces the carousel built
                       // in code.
                       if (HomeVM != null)
                           if (Device.OS != TargetPlatform.iOS)
                           {
                               if (carouselStack.Children.Count > 0)
                               {
                                   carouselStack.Children.Clear();

                                   // Index 1 of StackCarousel is where BUildCarousel inserts the
                                   // indicator, so it must be removed before a new one is
                                   // inserted. Otherwise indicators would pile up.
                                   if (StackCarousel.Children.Count > 1)
                                       StackCarousel.Children.RemoveAt(1);

                                   BUildCarousel();
                               }
                               else
                                   BUildCarousel();
                           }
                   }, "News.ListInfoFlux");
        }


        /// <summary>
        /// Builds a carousel plus a position indicator bound to the page's BindingContext. It
        /// expects carouselStack to be empty and index 1 of StackCarousel to be free for the
        /// indicator, which the ListInfoFlux watch ensures before calling it.
        /// </summary>
        private void BUildCarousel()
        {

            //create carousel
            var carouselCell = new XamCarousel
            {
                ItemTemplate = new DataTemplate(() =>
                {

                    // The item layout has two equal rows. The image and the tap box span both
                    // rows, while the overlay, divider and text fill only the lower half.
                    Grid carouselGrid = new Grid
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 0,
                        Padding = 0,
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Star },
                            new RowDefinition { Height = GridLength.Star },
                        }
                    };

                    //image
                    var imgcell = new Image
                    {
                        Aspect = Aspect.Fill,
                    };
                    imgcell.SetDynamicResource(Image.StyleProperty, "NewsImageStyle");
                    // The Binding arguments are path, mode, converter and converter parameter, so
                    // the embedded default-image name is handed to ImageNameConverter as its
                    // parameter.
                    imgcell.SetBinding(Image.SourceProperty, new Binding("ResourcesNewsImagePath",
                                                                               BindingMode.Default,
                                                                               new ImageNameConverter(),
                                                                               "SolvoVio.Common.Views.Images.DefaultNewsImage.jpg"
                                                                              , null, null));
                    Grid.SetRow(imgcell, 0);
                    Grid.SetRowSpan(imgcell, 2);
                    carouselGrid.Children.Add(imgcell);

                    //stack transparent
                    var stackTranspar = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Opacity = 0.5
                    };
                    // The overlay is half transparent so the image stays visible behind the text
                    // in the lower row.
                    stackTranspar.SetDynamicResource(StyleProperty, "CarouselOverlayStyle");
                    Grid.SetRow(stackTranspar, 1);
                    carouselGrid.Children.Add(stackTranspar);//Overlay

                    var DividerStackRow = new Label
                    {
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        TextColor = Color.White,
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                    };
                    DividerStackRow.SetDynamicResource(StyleProperty, "CarrouselDividerLabel");
                    Grid.SetRow(DividerStackRow, 1);
                    carouselGrid.Children.Add(DividerStackRow);//Overlay devider Label

                    //grid text zone in transparent stack layout
                    var gridTextZone = new Grid
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 0,
                        Padding = 0,
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Star },
                            new RowDefinition { Height = new GridLength(2, GridUnitType.Star) },
                        }
                    };

                    //title label
                    var titleLabel = new Label();
                    // In the text zone the title row gets one share of the height and the detail
                    // row two (1* and 2*). In a 90-unit-high zone that gives 30 for the title and
                    // 60 for the detail.
                    titleLabel.SetDynamicResource(StyleProperty, "CarouselOverlayHeaderTextStyle");
                    titleLabel.SetBinding(Label.TextProperty, "ShortTitle");
                    Grid.SetRow(titleLabel, 0);
                    gridTextZone.Children.Add(titleLabel);

                    //detail label
                    var detailLabel = new CustomLabel();
                    detailLabel.SetDynamicResource(StyleProperty, "CarouselOverlayDetailTextStyle");
                    detailLabel.SetBinding(Label.TextProperty, "ShortContent");
                    Grid.SetRow(detailLabel, 1);
                    gridTextZone.Children.Add(detailLabel);

                    //stack transparent in transparent stack
                    var stackBackground = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(10, 25, 10, 10),
                    };
                    // The padding is 10 left, 25 top, 10 right and 10 bottom, which pushes the
                    // text down from the top edge of the lower row.
                    stackBackground.Children.Add(gridTextZone);
                    Grid.SetRow(stackBackground, 1);
                    carouselGrid.Children.Add(stackBackground);

                    //boxview for tap
                    var boxview = new BoxView
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        BackgroundColor = Color.Transparent
                    };

                    //tap gesture
                    var tapGesture = new TapGestureRecognizer();
                    // The "." path binds the whole news item as the command parameter.
                    tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                    // The command takes the page's BindingContext as its source, read when the
                    // template runs. It is used because the item's own context is the news item
                    // and has no such command.
                    tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("News.ShowNewsDetailsCommand", source: BindingContext));
                    boxview.GestureRecognizers.Add(tapGesture);

                    // The transparent box is added last, so it sits above every other child and
                    // catches taps anywhere on the item.
                    Grid.SetRow(boxview, 0);
                    Grid.SetRowSpan(boxview, 2);
                    carouselGrid.Children.Add(boxview);//tap

                    return carouselGrid;
                })
            };
            // Bind data to the carousel
            carouselCell.SetBinding(XamCarousel.ItemsSourceProperty, "News.ListInfoFlux");
            // The two-way binding writes the swiped-to item back into News.SelectedNews.
            carouselCell.SetBinding(XamCarousel.SelectedItemProperty, "News.SelectedNews", BindingMode.TwoWay);
            carouselCell.SetBinding(XamCarousel.ThemeParameterProperty, "Theme");
            carouselStack.Children.Add(carouselCell);

            //carousel indicator
            var indicator = new CarouselIndicators()
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };
            //Bind
            indicator.SetBinding(CarouselIndicators.ItemsSourceProperty, "News.ListInfoFlux");
            // The indicator follows the carousel's own Position property, not the view model, so
            // it tracks swipes directly.
            indicator.SetBinding(CarouselIndicators.PositionProperty, new Binding("Position", source: carouselCell));
            indicator.SetBinding(CarouselIndicators.ThemeParameterProperty, "Theme");


            Grid.SetRow(indicator, 0);
            // The indicator is inserted at index 1 rather than appended; the ListInfoFlux watch
            // relies on that index to remove it.
            StackCarousel.Children.Insert(1, indicator);
        }


        /// <summary>
        /// Tap handler for a restaurant-zone item. The tap parameter is cast to HomeZRViewModel.
        /// </summary>
        private void ZRItemClicked(object sender, EventArgs e)
        {
            var args = e as TappedEventArgs;
            var state = args.Parameter;
            var stateViewModel = (HomeZRViewModel)state;
            var VM = (HomeViewModel)BindingContext;

            // One specific zone id opens an external web page. Every other zone, including a null
            // parameter, goes to the view model's ZrItemClickedCommand with the raw parameter.
            if (stateViewModel != null && stateViewModel.ZrId == "Distr'Eat 8")
            {
                Device.OpenUri(new Uri("http://zone-restaurant.example"));

            }
            else { VM.RestaurantZoneVM.ZrItemClickedCommand.Execute(state); }
        }
        private void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // The view model is resolved from the container again here, not read from
            // BindingContext.
            IHomeViewModel VM = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);

            Framework.Services.InteractionService().ViewSecondBurger(VM.SecondBurgerVM);
        }


        /// <summary>
        /// Update the page.
        /// </summary>
        async void updatePage(StackLayout stackObject)
        {
            // With a stack, it bounces twice, then fades. The target rectangle keeps the width and
            // height and moves the top to 75 minus the height. For example, a 200-high stack goes
            // to y = -125, so only its bottom 75 units stay in place. Each of the four legs lasts
            // 600 ms, 2400 ms in all.
            if (stackObject != null)
            {
                Rectangle x = stackObject.Bounds;
                // A Point built from a Size takes Width as X and Height as Y, so this sets the
                // location to (x.X, -x.Height + 75).
                Rectangle y = new Rectangle(new Point(new Size(x.X, -x.Height + 75)), x.Size);
                await stackObject.LayoutTo(y, 600, Easing.BounceIn);
                await stackObject.LayoutTo(x, 600, Easing.BounceOut);
                await stackObject.LayoutTo(y, 600, Easing.BounceIn);
                await stackObject.LayoutTo(x, 600, Easing.BounceOut);
            }
            else
                await Task.Delay(600);

            // The fade lowers every child of SondageStack by 0.1 every 90 ms for ten steps. That
            // takes about 900 ms and ends at roughly zero opacity.
            var opacity = 1.0;
            for (var i = 0; i < 10; i++)
            {
                opacity -= 0.1;

                foreach (var child in SondageStack.Children)
                    child.Opacity = opacity;

                await Task.Delay(90);
            }
        }


        /// <summary>
        /// Opens the menu.
        /// </summary>
        private void menuButton_Clicked(object sender, EventArgs e)
        {
            // The drawer flag is flipped before the parent master-detail page opens its menu.
            var parent = Parent as MasterDetailView;

            OnToggleRequest();

            parent.IsPresented = true;
        }

        /// <summary>
        /// On Toggle Request.
        /// </summary>
        /// <returns>No value.</returns>
        public void OnToggleRequest()
        {
            // Inverts the drawer state; calling it twice restores the original value.
            Drawer = !Drawer;
        }

        /// <summary>
        /// Device.StartTimer waits one minute before the first run. Returning true from the
        /// callback reschedules it, so the badge check repeats every minute.
        /// </summary>
        private void ScheduleWebRequest()
        {
            // Call web service in 1 minute then every minute
            Device.StartTimer(
                TimeSpan.FromMinutes(1),
                () =>
                {
                    // Async renew badge value
                    Task.Factory.StartNew(() =>
                    {
                        // This runs on a background task, not the UI thread. It checks the home
                        // view model's ReloadBadgeValue flag before asking the context view model
                        // to reload the badge.
                        var contextVM = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
                        if (contextVM.ReloadBadgeValue)
                        {
                            var vm = Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
                            vm.ReloadBadgeValue("Start");
                        }
                    });
                    // Repeat
                    return true;
                });

        }

        private void BuildConverters()
        {
            // The converter parses the value's string form as a hex color. Any exception while
            // parsing gives black.
            _ColorConverter = new DelegateConverter<Color>((Color v, Type t, object p, System.Globalization.CultureInfo c) =>
            {
                try
                {
                    return Color.FromHex(v.ToString());
                }
                catch
                {
                    return Color.Black;
                }
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Removes the second-burger view tied to this page from the interaction service when
            // the page leaves the screen.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var vm = BindingContext as HomeViewModel;
            // Clearing IsBusy on appearing sets off the IsBusy watch, which hides any activity
            // overlay still shown.
            vm.IsBusy = false;
        }

    }
}
