/*
 * Builds a page with a scrollable strip of date tabs above the menus of one date, where each menu
 * lists its composantes and each composante lists its recettes with label icons and allergen text,
 * followed by a reserve note, an icon legend and a no-menu notice. The constructor builds this
 * layout and registers a DateMenuItems watcher that fills the strip with one CustomTabCell per
 * date. Each non-null binding context then prebuilds one menus view per date into DateViews. A tab
 * tap sets currentIndex, swaps the matching view into row 1 of DatesWithMenusGrid, rebuilds the
 * rows below it and sets CurrentDateMenu.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Xamarin.Forms;
using System.Globalization;
using Mivetia.Controls;
using SolvoVio.Common.Views.Properties;

namespace SolvoVio.Common.Views
{
    public partial class MenuSelfItemView : ContentPage, IMenuSelfItemView
    {
        /// <summary>
        /// Position of the selected tab. The same index is used for dateStackLayout children,
        /// DateViews and DateMenuItems.
        /// </summary>
        public int currentIndex;
        /// <summary>
        /// Guard for constructDateView. It is false until that method's first attempt ends and true
        /// afterwards, so the watcher that fills the tab strip is registered at most once through
        /// that method, even if the page calls it again.
        /// </summary>
        public Boolean alreadySetDateView = false;
        /// <summary>
        /// Horizontal scroller that wraps dateStackLayout. NavigateToPreviousDate,
        /// NavigateToNextDate and ScrollToCurrentView move it with unanimated ScrollToAsync calls,
        /// using offsets summed from customTabCellWidths and dateStackLayoutSpacing.
        /// </summary>
        public ScrollView dateScrollView;
        /// <summary>
        /// The tab strip. After the DateMenuItems watcher runs, it holds one CustomTabCell per
        /// date, with child i standing for DateMenuItems[i]. RefreshDateView casts every child to
        /// CustomTabCell, so no other view type may be added here.
        /// </summary>
        public StackLayout dateStackLayout;
        /// <summary>
        /// Set by DatesWithMenusGrid_SizeChanged to the page width minus 20 each time the grid is
        /// resized. It stays 0 until the first layout pass.
        /// </summary>
        public double DatesWithMenusGridWidth = 0;
        /// <summary>
        /// Used both as the strip's StackLayout spacing and in the scroll sums, so the two stay
        /// consistent only through this one value.
        /// </summary>
        public double dateStackLayoutSpacing = 25;
        /// <summary>
        /// Measured tab widths in tab order, read by the scroll offset sums.
        /// </summary>
        public List<double> customTabCellWidths = new List<double>();
        private List<String> listePourTest = new List<string>();
        /// <summary>
        /// Picks which swap mode the tab handler uses.
        /// </summary>
        bool LoadedAllDates = false;
        /// <summary>
        /// Current reserve label row. The tab handler removes the grid child by this reference,
        /// then calls AddReserverLabelAndListeMenuIconeRepeater, which stores the newly built row
        /// here.
        /// </summary>
        StackLayout reserveLabelStackFormatter;
        /// <summary>
        /// The icon legend repeater. It is not a direct child of DatesWithMenusGrid because it sits
        /// inside a StackLayout, so removing it from the grid has to go through its Parent.
        /// </summary>
        RepeaterView listeMenuIconeRepeater;
        /// <summary>
        /// Current no-menu notice, placed in row 2. It is replaced together with the reserve label
        /// and the legend on every tab change that reaches the rebuild step.
        /// </summary>
        StackLayout stackMessageNoMenu;
        /// <summary>
        /// Menus view bound to CurrentDateMenu. It is child 1 of DatesWithMenusGrid until a tab tap
        /// puts an entry of DateViews in that place.
        /// </summary>
        RepeaterView MenuOfCurrentDateRepeaterView;
        /// <summary>
        /// One prebuilt menus view per DateMenuItems entry, swapped into the grid when a tab is
        /// tapped.
        /// </summary>
        List<RepeaterView> DateViews;

        /// <summary>
        /// Order matters here. The named elements must exist before anything touches them, and the
        /// view model field is read before the layout is built. The context-change handler is
        /// attached last, so the grid and the loaders are ready when it runs.
        /// </summary>
        public MenuSelfItemView()
        {
            // Must run before the lines below read backButton, secondBurgerButton and
            // DatesWithMenusGrid. In Xamarin.Forms this call loads the page's XAML and assigns its
            // named elements.
            InitializeComponent();
            listePourTest.Add("1");
            listePourTest.Add("1");
            // Makes the page colour transparent. The page image comes from the BackGroundImage
            // dynamic resource set a few lines down.
            this.BackgroundColor = Color.Transparent;

            // Direct cast: a null context gives null, and a context of any other type throws.
            VM = (MenuViewModel)this.BindingContext;
            // A dynamic resource rather than a fixed value, so the image is looked up by the key
            // BackGroundImage and follows that resource if it changes.
            this.SetDynamicResource(Xamarin.Forms.Page.BackgroundImageProperty, "BackGroundImage");

            // Closes this page by its type name.
            this.backButton.Clicked += (s, e) => { Framework.Services.InteractionService().Close(GetType().Name, false); };
            // Opens the second burger menu. OnDisappearing removes this page's second burger each
            // time the page leaves the screen.
            this.secondBurgerButton.Clicked += secondBurgerButton_Clicked;


            // Sets up _DateConverter, which turns a "dd/MM/yyyy HH:mm" string into either the
            // localized today label or a long weekday, day and month text.
            BuildConverters();
            // Builds the strip, the menus repeater and rows 2 to 4 of DatesWithMenusGrid. Through
            // constructDateView it also registers the watcher that fills the strip with tab cells.
            BuildMenuWithDates();

            // Attached only after the layout exists, because the handler makes BlackLoader visible
            // and asks BuildRemainingDates for the per-date views that the tab handler swaps into
            // the grid.
            BindingContextChanged += MenuSelfItemView_BindingContextChanged;
        }

        /// <summary>
        /// Second stage of setup. The constructor builds the shared layout, and each non-null
        /// context that arrives here adds the watcher that prebuilds one menus view per date.
        /// </summary>
        void MenuSelfItemView_BindingContextChanged(object sender, EventArgs e)
        {
            // Null contexts are skipped. Each non-null context registers another DateMenuItems
            // watcher.
            if (BindingContext == null)
                return;
            // The loader stays up until BuildRemainingDates has built one view per date on the
            // main thread.
            BlackLoader.IsVisible = true;
            BuildRemainingDates();
        }



        #region private converter
        /// <summary>
        /// Assigned once in the constructor from BindingContext. The recette taps, ShowAllergene
        /// and both navigate methods each declare a local named VM that hides this field, and they
        /// fetch the view model from the page when they run.
        /// </summary>
        MenuViewModel VM;
        /// <summary>
        /// Built by BuildConverters. It maps a date string to display text and falls back to the
        /// input wrapped in brackets.
        /// </summary>
        DelegateConverter<string> _DateConverter;
        void BuildConverters()
        {
            // Only v is read. The culture comes from the resources and not from c, so the text
            // produced does not depend on the culture the binding engine passes in.
            _DateConverter = new DelegateConverter<string>((v, t, p, c) =>
            {
                try
                {
                    // Same culture rule as the tab strip: "fr_FR" becomes "fr-FR" before
                    // CultureInfo is built.
                    CultureInfo culture = new CultureInfo(Properties.Resources.CultureInfo.Replace("_", "-"));
                    // Any other layout, such as a string with seconds or with dashes as
                    // separators, makes ParseExact throw, and the catch below then returns the
                    // bracketed input.
                    DateTime RetourDate = DateTime.ParseExact(v, "dd/MM/yyyy HH:mm", culture);
                    // Drops the time of day, so a value at any hour of today compares equal to
                    // DateTime.Now.Date.
                    DateTime dateTodayTest = RetourDate.Date;
                    string dateformatter = String.Empty;
                    // Today shows the localized MENUSELFITEM_Label_Date instead of a weekday. The
                    // comparison uses the device clock's date.
                    if (dateTodayTest == DateTime.Now.Date)
                    {
                        dateformatter = Properties.Resources.MENUSELFITEM_Label_Date;
                    }
                    else
                    {
                        // Other days show the full weekday, the day without a leading zero and the
                        // month name, in the resource culture.
                        dateformatter = DateTime.ParseExact(v, "dd/MM/yyyy HH:mm", culture).ToString("dddd d MMMM", culture);
                    }
                    return dateformatter;
                }
                catch
                {
                    // Input not matching "dd/MM/yyyy HH:mm", or an unknown culture name, returns
                    // the input in brackets: "abc" gives "[abc]" and null gives "[]".
                    return "[" + v + "]";
                }
            });
        }
        #endregion
        #region build layout

        /// <summary>
        /// Builds the static part of the page. Children are added to DatesWithMenusGrid in a fixed
        /// order: the strip first, the menus repeater second, then the rows from
        /// AddReserverLabelAndListeMenuIconeRepeater. The tab handler's index-based swap relies on
        /// this order. DatesWithMenusGrid_SizeChanged is subscribed last.
        /// </summary>
        void BuildMenuWithDates()
        {

            // The dates-and-menus grid shows only when a current date exists and NoMenu is false.
            // It is re-evaluated on every CurrentDateMenu change.
            this.DatesWithMenusGrid.Watch<MenuViewModel>(vm =>
            {
                DatesWithMenusGrid.IsVisible = vm != null && vm.CurrentDateMenu != null && !vm.NoMenu;

            }, new[] { "CurrentDateMenu" });

            // Placeholder tab so the strip has content until constructDateView's watcher clears
            // and refills it.
            var customTabCell = new CustomTabCell();
            // Horizontal, so the tabs sit in one row that can be wider than the screen. The
            // ScrollView built next makes that row scrollable.
            this.dateStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Horizontal,
                Spacing = dateStackLayoutSpacing,
                Children =
                {
                    customTabCell
                }
            };
            // Size changes drive the width measurement and the initial scroll to the selected tab.
            dateStackLayout.SizeChanged += dateStackLayout_SizeChanged;
            // Scrolls horizontally only. Its offset is set in code by the navigate methods and by
            // ScrollToCurrentView; tapping a tab does not scroll it.
            dateScrollView = new ScrollView()
            {
                VerticalOptions = LayoutOptions.Fill,
                Orientation = ScrollOrientation.Horizontal,
                Content = dateStackLayout
            };

            // Must run after dateStackLayout exists, because its watcher clears and refills that
            // layout.
            constructDateView();

            // A single auto-height row, so the strip row takes the height the tab cells ask for.
            var DatesGrid = new Grid
            {
                StyleId = "Date",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                RowDefinitions =
                {
                    new RowDefinition
                    {
                        Height = new GridLength(1.0, GridUnitType.Auto) //On calcul dynamiquement la ligne 0
                    }
                }
            };

            // The background follows the MenusDatePanelBackColor resource, including later changes
            // to it.
            DatesGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "MenusDatePanelBackColor");
            // The strip's container takes CurrentDateMenu as context. The tab cells get their text
            // directly, not by binding.
            DatesGrid.SetBinding(BindingContextProperty, (MenuViewModel vm) => vm.CurrentDateMenu);
            // The scroller is the only child of DatesGrid, at row 0, column 0.
            DatesGrid.Children.Add(this.dateScrollView, 0, 0);
            // Child 0 of DatesWithMenusGrid. The tab handler relies on the menus view being child
            // 1.
            DatesWithMenusGrid.Children.Add(DatesGrid, 0, 0);


            // Three nested templates follow: a menu lists its composantes, a composante lists its
            // recettes, and a recette lists its label icons.
            this.MenuOfCurrentDateRepeaterView = new RepeaterView
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                ItemTemplate = new DataTemplate(() =>
                {
                    // Row 0 holds the menu name header and row 1 the composantes. Both rows are
                    // auto-sized, with 7 units between them.
                    var contentLayout = new Grid
                    {
                        BackgroundColor = Color.White,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.Fill,
                        RowSpacing = 7,
                        RowDefinitions =
                        {
                            new RowDefinition {Height= new GridLength(1.0, GridUnitType.Auto)},
                            new RowDefinition {Height= new GridLength(1.0, GridUnitType.Auto)},
                        },
                        ColumnDefinitions =
                        {
                            new ColumnDefinition {Width= new GridLength(1.0, GridUnitType.Star)}
                        }
                    };
                    //Menu
                    Grid GridForMenuLabelAndImage = new Grid
                    {
                        BackgroundColor = Color.White,
                        HeightRequest = 60,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        RowSpacing = 0,
                        ColumnSpacing = 0,
                        RowDefinitions = {
                            new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                            new RowDefinition {Height = new GridLength(1, GridUnitType.Star)}
                        },
                        ColumnDefinitions = {
                            new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)}
                        }
                    };

                    // Black is only a starting colour. The MenusMenuPanelColor resource applied
                    // just below replaces it once the resource resolves.
                    var labelMenuName = new Label
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        FontAttributes = FontAttributes.Bold,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Center,
                        TextColor = Color.Black,


                    };
                    labelMenuName.SetDynamicResource(Label.TextColorProperty, "MenusMenuPanelColor");
                    // The item context is one Models.Menu from CurrentDateMenu.Menus, so Nom is
                    // that menu's name.
                    labelMenuName.SetBinding(Label.TextProperty, (Models.Menu m) => m.Nom);
                    GridForMenuLabelAndImage.Children.Add(labelMenuName, 0, 0);

                    // There is no Source binding, so what the image shows comes only from the
                    // StarImageStyle resource.
                    var imageMenuIcone = new Image
                    {
                        WidthRequest = 90,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        Aspect = Aspect.AspectFit,
                    };
                    imageMenuIcone.SetDynamicResource(VisualElement.StyleProperty, "StarImageStyle");
                    // Row 1 of the header grid, under the menu name.
                    GridForMenuLabelAndImage.Children.Add(imageMenuIcone, 0, 1);

                    contentLayout.Children.Add(GridForMenuLabelAndImage, 0, 0);

                    // Lists the composantes of one menu. Device.OnPlatform takes the iOS, Android
                    // and Windows Phone values in that order, so the bottom padding is 20, 20 and
                    // 25.
                    var _ComposanteOfMenuRepeaterView = new RepeaterView
                    {
                        BackgroundColor = Color.White,
                        Padding = new Thickness(0, 0, 0, Device.OnPlatform(20, 20, 25)),
                        ItemTemplate = new DataTemplate(() =>
                        {
                            // Starts with no children. The school-mode watcher below decides
                            // whether the composante header goes above the recette list.
                            var ComposanteLayout = new StackLayout
                            {
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Spacing = 5
                            };

                            //Nom de la composante
                            var ComposanteNameLayout = new Grid
                            {
                                BackgroundColor = Color.Transparent,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                Padding = new Thickness(20, 0, 20, 0),
                                ColumnSpacing = 20,
                                ColumnDefinitions =
                                {
                                    new ColumnDefinition{Width= new GridLength(1, GridUnitType.Star)}, //Colonne de la ligne grise a gauche
                                    new ColumnDefinition{Width= new GridLength(1, GridUnitType.Auto)}, //Colonne de Label pour le nom de la composante
									new ColumnDefinition{Width= new GridLength(1, GridUnitType.Star)}//Colonne de la ligne grise a droite
                                }
                            };

                            // A label used as a rule: 1 unit high, 50 wide, with a grey
                            // background. End alignment keeps it against the name in the middle
                            // column.
                            var separatorLeft = new Label
                            {
                                HeightRequest = 1,
                                WidthRequest = 50,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.End,
                                BackgroundColor = Color.FromHex("CCCCCC")
                            };

                            Grid.SetColumn(separatorLeft, 0);
                            ComposanteNameLayout.Children.Add(separatorLeft);

                            // Sits in the auto middle column, so the width of the name decides how
                            // much space the two star columns share for the grey rules.
                            var labelComposanteName = new Label
                            {
                                FontAttributes = FontAttributes.Bold,
                                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                VerticalTextAlignment = TextAlignment.Center,
                                TextColor = Color.Black,
                            };
                            // The header text is the composante's RecetteNom.
                            labelComposanteName.SetBinding(Label.TextProperty, (Composante c) => c.RecetteNom);
                            Grid.SetColumn(labelComposanteName, 1);
                            ComposanteNameLayout.Children.Add(labelComposanteName);

                            var separatorRight = new Label
                            {
                                HeightRequest = 1,
                                WidthRequest = 50,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.Start,
                                BackgroundColor = Color.FromHex("CCCCCC")
                            };

                            Grid.SetColumn(separatorRight, 2);
                            ComposanteNameLayout.Children.Add(separatorRight);

                            // Lists the recettes of one composante, with 20 units of bottom
                            // padding that school mode sets to zero.
                            var RecettesRepeaterView = new RepeaterView
                            {
                                BackgroundColor = Color.Transparent,
                                Padding = new Thickness(5, 0, 5, 20),
                                ItemTemplate = new DataTemplate(() =>
                                {
                                    /////COMPOSANT ET INTEGRATION D'IMAGE DYNAMIQUE
                                    var contentRecette = new Grid
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        Padding = new Thickness(0, 0, 0, 10),
                                        RowSpacing = 0,
                                        RowDefinitions =
                                        {
                                            new RowDefinition{Height = GridLength.Auto}, //Ligne pour le libelle commercial
                                            new RowDefinition {Height = GridLength.Auto}, //Ligne pour les allergenes
                                        },
                                        ColumnDefinitions =
                                        {
                                            new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
                                        }
                                    };

                                    // Three columns: the exclamation mark in the left half-star
                                    // column, the commercial name in the auto middle column and
                                    // the label icons in the right half-star column. Because the
                                    // two side columns are equal, the name stays centred whatever
                                    // its length.
                                    var GridForAllergeneAndLibelleCommercial = new Grid
                                    {
                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                        RowSpacing = 0,
                                        ColumnSpacing = 0,
                                        Padding = new Thickness(0, 0, 0, 0),
                                        RowDefinitions =
                                        {
                                            new RowDefinition { Height = GridLength.Auto},
                                            new RowDefinition { Height = GridLength.Auto},
                                        },
                                        ColumnDefinitions =
                                        {
                                            new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star)},
                                            new ColumnDefinition { Width= new GridLength(1, GridUnitType.Auto)},
                                            new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star)}
                                        }
                                    };

                                    // CustomMaxWidth is treated as a Label here: its text binds
                                    // through Label.TextProperty and wraps on word boundaries,
                                    // which lets a long commercial name take several lines.
                                    var labelLibelleCommercial = new CustomMaxWidth
                                    {
                                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                        HorizontalTextAlignment = TextAlignment.Center,
                                        VerticalTextAlignment = TextAlignment.Start,
                                        VerticalOptions = LayoutOptions.Fill,
                                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                                        TextColor = Color.Black,
                                        LineBreakMode = LineBreakMode.WordWrap
                                    };
                                    labelLibelleCommercial.SetBinding(Label.TextProperty, (Recette c) => c.LibelleCommercial);

                                    //Integration Libelle commercial
                                    GridForAllergeneAndLibelleCommercial.Children.Add(labelLibelleCommercial, 1, 0);

                                    // Its look comes from the CONST_EXCLAMATION_IMAGE_STYLE
                                    // resource.
                                    var exclamationImage = new Image
                                    {
                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                        HorizontalOptions = LayoutOptions.FillAndExpand
                                    };
                                    exclamationImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_EXCLAMATION_IMAGE_STYLE");
                                    // Bound by name on the recette, so the mark shows only for
                                    // recettes flagged to warn the user.
                                    exclamationImage.SetBinding(Image.IsVisibleProperty, "AllergenesIsUserToWarn");


                                    // End and Start alignment put the mark at the top right of the
                                    // left column, next to the name.
                                    var exclamationStack = new StackLayout()
                                    {
                                        HorizontalOptions = LayoutOptions.End,
                                        VerticalOptions = LayoutOptions.Start,
                                        Children =
                                        {
                                            exclamationImage
                                        }
                                    };

                                    // The width, height and padding of the mark's box all come
                                    // from resources, so they can change without touching this
                                    // template.
                                    exclamationStack.SetDynamicResource(VisualElement.WidthRequestProperty, "AllergeneExclamationWidthRequest");
                                    exclamationStack.SetDynamicResource(VisualElement.HeightRequestProperty, "AllergeneExclamationHeightRequest");
                                    exclamationStack.SetDynamicResource(Xamarin.Forms.Layout.PaddingProperty, "AllergeneExclamationStackPadding");

                                    // Column 0 and row 0, left of the name.
                                    GridForAllergeneAndLibelleCommercial.Children.Add(exclamationStack, 0, 0);


                                    // Horizontal repeater of the recette's label icons, placed in
                                    // column 2 to the right of the name.
                                    var allergenesRepeater = new MultiRepeaterView(2, 2)
                                    {
                                        VerticalOptions = LayoutOptions.Start,
                                        Spacing = 0,
                                        Padding = new Thickness(2, 0, 0, 0),
                                        Orientation = StackOrientation.Horizontal,

                                        ItemTemplate = new DataTemplate(() =>
                                        {
                                            var allergeneImage = new Image
                                            {
                                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                                HorizontalOptions = LayoutOptions.Start,
                                                WidthRequest = Device.OnPlatform(18, 20, 25),
                                                HeightRequest = Device.OnPlatform(23, 25, 30)
                                            };
                                            // Each item is a MenuLabel entry, and its ImageURL
                                            // gives the icon.
                                            allergeneImage.SetBinding(Image.SourceProperty, new Binding("ImageURL"));
                                            return allergeneImage;
                                        })
                                    };
                                    // One icon per entry of the recette's MenuLabel list, each
                                    // shown from its ImageURL.
                                    allergenesRepeater.SetBinding(MultiRepeaterView.ItemsSourceProperty, (Recette m) => m.MenuLabel);

                                    GridForAllergeneAndLibelleCommercial.Children.Add(allergenesRepeater, 2, 0);

                                    //Integration des la Gris Alergen et libelle commercial sur la premiere ligne de la content cellule d'une recette
                                    contentRecette.Children.Add(GridForAllergeneAndLibelleCommercial, 0, 0);

                                    //Allergene
                                    var labelPreFixAllergene = new Label
                                    {
                                        FontAttributes = FontAttributes.Italic
                                    };
                                    // The non-concerned allergen text gets the
                                    // AllergeneNonConcerneStyle resource. The concerned text built
                                    // next gets AllergeneConcerneStyle.
                                    labelPreFixAllergene.SetDynamicResource(Label.StyleProperty, "AllergeneNonConcerneStyle");

                                    var labelAllergenes = new Label
                                    {
                                        FontAttributes = FontAttributes.Italic
                                    };
                                    labelAllergenes.SetDynamicResource(Label.StyleProperty, "AllergeneConcerneStyle");

                                    labelPreFixAllergene.SetBinding(Label.TextProperty, (Recette c) => c.AllergenesTextNonConcerne);
                                    labelAllergenes.SetBinding(Label.TextProperty, (Recette c) => c.AllergenesTextConcerne);

                                    // Fixed text of three spaces and an opening bracket, styled
                                    // with AllergeneTextStyle like the closing bracket.
                                    var labelPartOpening = new Label
                                    {
                                        FontAttributes = FontAttributes.Italic,
                                        Text = "   ("
                                    };
                                    labelPartOpening.SetDynamicResource(Label.StyleProperty, "AllergeneTextStyle");

                                    var labelPartClosing = new Label
                                    {
                                        FontAttributes = FontAttributes.Italic,
                                        Text = ")"
                                    };
                                    labelPartClosing.SetDynamicResource(Label.StyleProperty, "AllergeneTextStyle");


                                    var contentAllergeneLabels = new StackLayout()
                                    {
                                        Padding = 0,
                                        Spacing = 0,
                                        Orientation = StackOrientation.Horizontal
                                    };

                                    // The order gives "   (", then the concerned allergens, then
                                    // the non-concerned ones, then ")". Only their styles tell the
                                    // two lists apart.
                                    contentAllergeneLabels.Children.Add(labelPartOpening);
                                    contentAllergeneLabels.Children.Add(labelAllergenes);
                                    contentAllergeneLabels.Children.Add(labelPreFixAllergene);
                                    contentAllergeneLabels.Children.Add(labelPartClosing);
                                    // Source is the page's binding context as it stands when this
                                    // recette item is created, not the recette itself.
                                    // IsTextAllergeneVisible is read from that object, and items
                                    // already built keep the old source if the page context
                                    // changes later.
                                    contentAllergeneLabels.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTextAllergeneVisible") { Source = this.BindingContext });

                                    // Centres the bracketed allergen line in row 1 of the recette
                                    // grid, under the name.
                                    var contentAllergene = new StackLayout()
                                    {
                                        Orientation = StackOrientation.Horizontal,
                                        HorizontalOptions = LayoutOptions.Center,
                                        Children =
                                        {
                                            contentAllergeneLabels
                                        },
                                        Spacing = 0,
                                    };

                                    contentRecette.Children.Add(contentAllergene, 0, 1);


                                    // The recette's RecetteId is bound into CommandParameter, so
                                    // the handler can read the id from the sender without needing
                                    // the item.
                                    var tap = new TapGestureRecognizer();
                                    tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, (Recette vm) => vm.RecetteId);
                                    tap.Tapped += async (sender, e) =>
                                    {
                                        // The tap recognizer added below is the only gesture
                                        // recognizer on this grid, so index 0 is that tap. Its
                                        // CommandParameter is the bound RecetteId, and the cast
                                        // requires that value to be a string.
                                        string commandParameter = (string)((TapGestureRecognizer)((Grid)sender).GestureRecognizers[0]).CommandParameter;
                                        IRecetteDetailsViewModel s = Framework.Services.Container().Resolve<IRecetteDetailsViewModel>();
                                        // Fetched from the page when the tap happens, so it
                                        // reflects the binding context at that moment.
                                        MenuViewModel VM = this.Get<MenuViewModel>();

                                        // An empty id does nothing. The id must not be null,
                                        // because ToString is called on it before this test.
                                        if (string.IsNullOrEmpty(commandParameter.ToString()) == false)
                                        {
                                            // The selected tab position goes along with the
                                            // recette id.
                                            await VM.ShowDetailMenu(commandParameter.ToString(), int.Parse(currentIndex.ToString()));
                                        }
                                    };
                                    // Attached to the whole recette grid, so a tap anywhere on the
                                    // name, the icons or the allergen line opens that recette's
                                    // details.
                                    contentRecette.GestureRecognizers.Add(tap);

                                    return contentRecette;
                                }),
                            };
                            // ItemsSource is the Recettes of the composante item.
                            RecettesRepeaterView.SetBinding(RepeaterView.ItemsSourceProperty, (Composante m) => m.Recettes);

                            // This is registered once for each composante item and re-runs when
                            // CurrentDateMenu changes. In school mode (IsScolaire) the composante
                            // name header with its grey rules is left out, and the recettes lose
                            // their padding.
                            this.Watch<MenuViewModel>(vm =>
                            {
                                if (!vm.IsScolaire)
                                {
                                    ComposanteLayout.Children.Add(ComposanteNameLayout);
                                    ComposanteLayout.Children.Add(RecettesRepeaterView);
                                }
                                else
                                {
                                    RecettesRepeaterView.Padding = new Thickness(0, 0, 0, 0);
                                    ComposanteLayout.Children.Add(RecettesRepeaterView);
                                }
                            }, new[] { "CurrentDateMenu" });
                            return ComposanteLayout;
                        })
                    };
                    // ItemsSource is the Composantes of the menu item.
                    _ComposanteOfMenuRepeaterView.SetBinding(RepeaterView.ItemsSourceProperty, (Models.Menu m) => m.Composantes);
                    contentLayout.Children.Add(_ComposanteOfMenuRepeaterView, 0, 1);

                    // The menu name header is hidden only outside school mode, on a day with at
                    // most one menu. Composantes are shown in every branch.
                    this.Watch<MenuViewModel>(vm =>
                    {
                        if (vm != null && vm.CurrentDateMenu != null && vm.CurrentDateMenu.Menus.Count > 1)
                        {
                            if (!vm.IsScolaire)
                            {
                                GridForMenuLabelAndImage.IsVisible = true;
                                _ComposanteOfMenuRepeaterView.IsVisible = true;
                            }
                            else
                            {
                                GridForMenuLabelAndImage.IsVisible = true;
                                _ComposanteOfMenuRepeaterView.IsVisible = true;
                            }
                        }
                        else
                        {
                            if (!vm.IsScolaire)
                            {
                                GridForMenuLabelAndImage.IsVisible = false;
                                _ComposanteOfMenuRepeaterView.IsVisible = true;
                            }
                            else
                            {
                                GridForMenuLabelAndImage.IsVisible = true;
                                _ComposanteOfMenuRepeaterView.IsVisible = true;
                            }
                        }
                    }, new[] { "CurrentDateMenu" });

                    return contentLayout;
                })
            };
            // Context is set before ItemsSource, so the Menus path below resolves against the
            // current date's view model.
            this.MenuOfCurrentDateRepeaterView.SetBinding(RepeaterView.BindingContextProperty, (MenuViewModel vm) => vm.CurrentDateMenu);
            // With the context set above, this resolves to the Menus of CurrentDateMenu.
            this.MenuOfCurrentDateRepeaterView.SetBinding(RepeaterView.ItemsSourceProperty, (DateMenusViewModel m) => m.Menus);
            // Child 1, in row 1 under the strip. Rows of DatesWithMenusGrid: 0 date strip, 1
            // menus, 2 no-menu notice, 3 reserve label, 4 icon legend.
            DatesWithMenusGrid.Children.Add(this.MenuOfCurrentDateRepeaterView, 0, 1);

            // Adds the reserve label, the icon legend and the no-menu notice in rows 3, 4 and 2.
            this.AddReserverLabelAndListeMenuIconeRepeater();
            // Keeps DatesWithMenusGridWidth in step with the page width whenever the grid is
            // resized.
            this.DatesWithMenusGrid.SizeChanged += DatesWithMenusGrid_SizeChanged;
        }

        /// <summary>
        /// Builds rows 3, 4 and 2 of DatesWithMenusGrid in that order and stores them in fields.
        /// Appending rather than inserting keeps children 0 and 1 in place for the tab swap. The
        /// fields let the tab handler remove these rows by reference before calling this method
        /// again.
        /// </summary>
        void AddReserverLabelAndListeMenuIconeRepeater()
        {
            // Plain text from the MENUSELFITEM_reserveLabel resource, with no binding.
            Label LabelForReserveFormater = new Label
            {
                Text = Properties.Resources.MENUSELFITEM_reserveLabel,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                FontAttributes = FontAttributes.Italic,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
            };

            this.reserveLabelStackFormatter = new StackLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10, 0),
                Children =
                {
                    LabelForReserveFormater
                }
            };
            Grid.SetColumn(this.reserveLabelStackFormatter, 0);
            // Row 3 sits between the no-menu notice and the icon legend.
            Grid.SetRow(this.reserveLabelStackFormatter, 3);
            this.DatesWithMenusGrid.Children.Add(this.reserveLabelStackFormatter);

            // Legend with one row per label, showing its icon, its SigleFormatted text and its
            // Nom.
            this.listeMenuIconeRepeater = new RepeaterView
            {
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.White,
                Padding = new Thickness(5, 10, 0, 7),
                Orientation = StackOrientation.Vertical,
                ItemTemplate = new DataTemplate(() =>
                {
                    // Column 0 is fixed at 40 for the icon, column 1 fits the SigleFormatted text,
                    // and column 2 takes the rest for Nom.
                    var content = new Grid
                    {
                        Padding = new Thickness(0, 10, 0, 0),
                        RowDefinitions = {
                            new RowDefinition {Height = GridLength.Auto}
                        },
                        ColumnDefinitions =
                        {
                            new ColumnDefinition {Width = 40},
                            new ColumnDefinition {Width = GridLength.Auto},
                            new ColumnDefinition {Width = GridLength.Star}
                        }
                    };

                    // Device.OnPlatform gives 30 on iOS and Android and 35 on Windows Phone, for
                    // both width and height.
                    var imageLib = new Image
                    {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        WidthRequest = Device.OnPlatform(30, 30, 35),
                        HeightRequest = Device.OnPlatform(30, 30, 35)
                    };
                    imageLib.SetBinding(Image.SourceProperty, new Binding("ImageURL"));
                    Grid.SetColumn(imageLib, 0);
                    Grid.SetRow(imageLib, 0);
                    content.Children.Add(imageLib);

                    var libMenu = new Label
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        FontAttributes = FontAttributes.Bold,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                        TextColor = Color.Black,
                    };
                    // The item is a MenuLabel: SigleFormatted in bold here, and Nom in plain text
                    // in column 2.
                    libMenu.SetBinding(Label.TextProperty, (MenuLabel m) => m.SigleFormatted);
                    Grid.SetColumn(libMenu, 1);
                    Grid.SetRow(libMenu, 0);
                    content.Children.Add(libMenu);

                    var libMenuFull = new Label
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalTextAlignment = TextAlignment.Start,
                        TextColor = Color.Black,
                    };
                    libMenuFull.SetBinding(Label.TextProperty, (MenuLabel m) => m.Nom);

                    Grid.SetColumn(libMenuFull, 2);
                    Grid.SetRow(libMenuFull, 0);
                    content.Children.Add(libMenuFull);

                    return content;
                })
            };
            // Legend rows come from the page-level ListMenuLabelZR, not from each recette.
            listeMenuIconeRepeater.SetBinding(Mivetia.Controls.RepeaterView.ItemsSourceProperty, (MenuViewModel vm) => vm.ListMenuLabelZR);

            // Wrapper for the legend. Its IsVisible hides the whole legend at once, and this stack
            // is what the tab handler removes through listeMenuIconeRepeater.Parent.
            var stackIcones = new StackLayout
            {
                Spacing = 0,
                Padding = new Thickness(0, 0, 0, 0),

                Children =
                {
                    listeMenuIconeRepeater
                }


            };
            // The icon legend is the opposite of the no-menu flag of the current date. Source is
            // fixed to the page's context at build time, so the path has to go through
            // CurrentDateMenu.
            stackIcones.SetBinding(IsVisibleProperty, new Binding("CurrentDateMenu.IsVisibleNoMenuDate", BindingMode.Default, null, null, null, null) { Source = this.BindingContext, Converter = new ReverseBooleanConverter() });

            // Row 4, the bottom row.
            Grid.SetColumn(stackIcones, 0);
            Grid.SetRow(stackIcones, 4);
            this.DatesWithMenusGrid.Children.Add(stackIcones);


            // Plain text from the MENUSELFITEM_NoMenuDate resource.
            var LabelInfoNoMenu = new Label
            {
                Text = Properties.Resources.MENUSELFITEM_NoMenuDate,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
                FontAttributes = FontAttributes.Italic,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Center,
            };

            // A height request of 250 keeps the notice area tall even though it holds one short
            // italic line.
            this.stackMessageNoMenu = new StackLayout
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 250,
                Padding = new Thickness(10, 0),
                Children =
                {
                    LabelInfoNoMenu
                }
            };
            stackMessageNoMenu.SetBinding(BindingContextProperty, (MenuViewModel vm) => vm.CurrentDateMenu);
            // The no-menu notice takes CurrentDateMenu as its context and shows on
            // IsVisibleNoMenuDate, opposite to the icon legend.
            stackMessageNoMenu.SetBinding(StackLayout.IsVisibleProperty, (DateMenusViewModel m) => m.IsVisibleNoMenuDate);
            // Row 2, between the menus in row 1 and the reserve label in row 3.
            Grid.SetColumn(stackMessageNoMenu, 0);
            Grid.SetRow(stackMessageNoMenu, 2);
            DatesWithMenusGrid.Children.Add(stackMessageNoMenu);


        }
        /// <summary>
        /// Prebuilds one menus view per date, so the tab handler can swap a whole view into row 1
        /// instead of rebinding the shared repeater. The work is posted to the main thread because
        /// it creates views.
        /// </summary>
        void BuildRemainingDates()
        {
            this.Watch<MenuViewModel>(MemuVM =>
            {
                // With a null view model nothing is built, and a BlackLoader shown by the
                // context-change handler stays visible.
                if (MemuVM == null)
                    return;

                // The views are built on the main thread. The loader shown in
                // BindingContextChanged is hidden only after every date view exists.
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    // The loop count comes from this local, while each view's context is read
                    // again from MemuVM.DateMenuItems[i].
                    var dateMenuItems = MemuVM.DateMenuItems;
                    // Replaced as a whole on each DateMenuItems change. Entry i belongs to
                    // DateMenuItems[i] and to tab i.
                    DateViews = new List<RepeaterView>();
                    for (int i = 0; i < dateMenuItems.Count; i++)
                    {
                        // StyleId i ties this view to tab i.
                        var dateRepeatersView = new RepeaterView
                        {
                            StyleId = i.ToString(),
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            BackgroundColor = Color.White,
                            ItemTemplate = new DataTemplate(() =>
                            {
                                // Same template as MenuOfCurrentDateRepeaterView's in
                                // BuildMenuWithDates, with the same school-mode and single-menu
                                // rules.
                                var contentLayout = new Grid
                                {
                                    BackgroundColor = Color.White,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.Fill,
                                    RowSpacing = 7,
                                    RowDefinitions =
                                {
                                    new RowDefinition {Height= new GridLength(1.0, GridUnitType.Auto)},
                                    new RowDefinition {Height= new GridLength(1.0, GridUnitType.Auto)},
                                },
                                    ColumnDefinitions =
                                {
                                    new ColumnDefinition {Width= new GridLength(1.0, GridUnitType.Star)}
                                }
                                };
                                //Menu
                                Grid GridForMenuLabelAndImage = new Grid
                                {
                                    BackgroundColor = Color.White,
                                    HeightRequest = 60,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    RowSpacing = 0,
                                    ColumnSpacing = 0,
                                    RowDefinitions = {
                                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)},
                                    new RowDefinition {Height = new GridLength(1, GridUnitType.Star)}
                                },
                                    ColumnDefinitions = {
                                    new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)}
                                }
                                };

                                var labelMenuName = new Label
                                {
                                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                                    FontAttributes = FontAttributes.Bold,
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    VerticalTextAlignment = TextAlignment.Center,
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    TextColor = Color.Black,
                                };
                                labelMenuName.SetDynamicResource(Label.TextColorProperty, "MenusMenuPanelColor");
                                labelMenuName.SetBinding(Label.TextProperty, (Models.Menu m) => m.Nom);
                                GridForMenuLabelAndImage.Children.Add(labelMenuName, 0, 0);

                                var imageMenuIcone = new Image
                                {
                                    WidthRequest = 90,
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                    Aspect = Aspect.AspectFit,
                                };
                                imageMenuIcone.SetDynamicResource(VisualElement.StyleProperty, "StarImageStyle");
                                GridForMenuLabelAndImage.Children.Add(imageMenuIcone, 0, 1);

                                contentLayout.Children.Add(GridForMenuLabelAndImage, 0, 0);

                                var _ComposanteOfMenuRepeaterView = new RepeaterView
                                {
                                    BackgroundColor = Color.White,
                                    Padding = new Thickness(0, 0, 0, Device.OnPlatform(20, 20, 25)),
                                    ItemTemplate = new DataTemplate(() =>
                                    {
                                        var ComposanteLayout = new StackLayout
                                        {
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            Spacing = 5
                                        };

                                        //Nom de la composante
                                        var ComposanteNameLayout = new Grid
                                        {
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            BackgroundColor = Color.Transparent,
                                            Padding = new Thickness(20, 0, 20, 0),
                                            ColumnSpacing = 20,
                                            ColumnDefinitions =
                                        {
                                            new ColumnDefinition{Width= new GridLength(1, GridUnitType.Star)}, //Colonne de la ligne grise a gauche
                                            new ColumnDefinition{Width= new GridLength(1, GridUnitType.Auto)}, //Colonne de Label pour le nom de la composante
			                                new ColumnDefinition{Width= new GridLength(1, GridUnitType.Star)}//Colonne de la ligne grise a droite
                                        }
                                        };

                                        var separatorLeft = new Label
                                        {
                                            HeightRequest = 1,
                                            WidthRequest = 50,
                                            VerticalOptions = LayoutOptions.Center,
                                            HorizontalOptions = LayoutOptions.End,
                                            BackgroundColor = Color.FromHex("CCCCCC")
                                        };

                                        Grid.SetColumn(separatorLeft, 0);
                                        ComposanteNameLayout.Children.Add(separatorLeft);

                                        var labelComposanteName = new Label
                                        {
                                            FontAttributes = FontAttributes.Bold,
                                            FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                            HorizontalOptions = LayoutOptions.Fill,
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            VerticalTextAlignment = TextAlignment.Center,
                                            TextColor = Color.Black,
                                        };
                                        labelComposanteName.SetBinding(Label.TextProperty, (Composante c) => c.RecetteNom);
                                        Grid.SetColumn(labelComposanteName, 1);
                                        ComposanteNameLayout.Children.Add(labelComposanteName);

                                        var separatorRight = new Label
                                        {
                                            HeightRequest = 1,
                                            WidthRequest = 50,
                                            VerticalOptions = LayoutOptions.Center,
                                            HorizontalOptions = LayoutOptions.Start,
                                            BackgroundColor = Color.FromHex("CCCCCC")
                                        };

                                        Grid.SetColumn(separatorRight, 2);
                                        ComposanteNameLayout.Children.Add(separatorRight);

                                        var RecettesRepeaterView = new RepeaterView
                                        {
                                            BackgroundColor = Color.Transparent,
                                            Padding = new Thickness(5, 0, 5, 20),
                                            ItemTemplate = new DataTemplate(() =>
                                            {
                                                /////COMPOSANT ET INTEGRATION D'IMAGE DYNAMIQUE
                                                var contentRecette = new Grid
                                                {
                                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                                    Padding = new Thickness(0, 0, 0, 10),
                                                    RowSpacing = 0,
                                                    RowDefinitions =
                                                {
                                                    new RowDefinition{Height = GridLength.Auto}, //Ligne pour le libelle commercial
                                                    new RowDefinition {Height = GridLength.Auto}, //Ligne pour les allergenes
                                                },
                                                    ColumnDefinitions =
                                                {
                                                    new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
                                                }
                                                };

                                                var GridForAllergeneAndLibelleCommercial = new Grid
                                                {
                                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                                    RowSpacing = 0,
                                                    ColumnSpacing = 0,
                                                    Padding = new Thickness(0, 0, 0, 0),
                                                    RowDefinitions =
                                                {
                                                    new RowDefinition { Height = GridLength.Auto},
                                                    new RowDefinition { Height = GridLength.Auto},
                                                },
                                                    ColumnDefinitions =
                                                {
                                                    new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star)},
                                                    new ColumnDefinition { Width= new GridLength(1, GridUnitType.Auto)},
                                                    new ColumnDefinition { Width = new GridLength(0.5, GridUnitType.Star)}
                                                }
                                                };

                                                var labelLibelleCommercial = new CustomMaxWidth
                                                {
                                                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                    HorizontalTextAlignment = TextAlignment.Center,
                                                    VerticalTextAlignment = TextAlignment.Start,
                                                    VerticalOptions = LayoutOptions.Fill,
                                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                                    TextColor = Color.Black,
                                                    LineBreakMode = LineBreakMode.WordWrap
                                                };
                                                labelLibelleCommercial.SetBinding(Label.TextProperty, (Recette c) => c.LibelleCommercial);

                                                //Integration Libelle commercial
                                                GridForAllergeneAndLibelleCommercial.Children.Add(labelLibelleCommercial, 1, 0);

                                                var exclamationImage = new Image
                                                {
                                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                                    HorizontalOptions = LayoutOptions.FillAndExpand
                                                };
                                                exclamationImage.SetDynamicResource(VisualElement.StyleProperty, "CONST_EXCLAMATION_IMAGE_STYLE");
                                                exclamationImage.SetBinding(Image.IsVisibleProperty, "AllergenesIsUserToWarn");


                                                var exclamationStack = new StackLayout()
                                                {
                                                    HorizontalOptions = LayoutOptions.End,
                                                    VerticalOptions = LayoutOptions.Start,
                                                    Children =
                                                {
                                                    exclamationImage
                                                }
                                                };

                                                exclamationStack.SetDynamicResource(VisualElement.WidthRequestProperty, "AllergeneExclamationWidthRequest");
                                                exclamationStack.SetDynamicResource(VisualElement.HeightRequestProperty, "AllergeneExclamationHeightRequest");
                                                exclamationStack.SetDynamicResource(Xamarin.Forms.Layout.PaddingProperty, "AllergeneExclamationStackPadding");

                                                GridForAllergeneAndLibelleCommercial.Children.Add(exclamationStack, 0, 0);


                                                var allergenesRepeater = new MultiRepeaterView(2, 2)
                                                {
                                                    VerticalOptions = LayoutOptions.Start,
                                                    Spacing = 0,
                                                    Padding = new Thickness(2, 0, 0, 0),
                                                    Orientation = StackOrientation.Horizontal,

                                                    ItemTemplate = new DataTemplate(() =>
                                                {
                                                    var allergeneImage = new Image
                                                    {
                                                        VerticalOptions = LayoutOptions.CenterAndExpand,
                                                        HorizontalOptions = LayoutOptions.Start,
                                                        WidthRequest = Device.OnPlatform(18, 20, 25),
                                                        HeightRequest = Device.OnPlatform(23, 25, 30)
                                                    };
                                                    allergeneImage.SetBinding(Image.SourceProperty, new Binding("ImageURL"));
                                                    return allergeneImage;
                                                })
                                                };
                                                allergenesRepeater.SetBinding(MultiRepeaterView.ItemsSourceProperty, (Recette m) => m.MenuLabel);

                                                GridForAllergeneAndLibelleCommercial.Children.Add(allergenesRepeater, 2, 0);

                                                //Integration des la Gris Alergen et libelle commercial sur la premiere ligne de la content cellule d'une recette
                                                contentRecette.Children.Add(GridForAllergeneAndLibelleCommercial, 0, 0);

                                                //Allergene
                                                var labelPreFixAllergene = new Label
                                                {
                                                    FontAttributes = FontAttributes.Italic
                                                };
                                                labelPreFixAllergene.SetDynamicResource(Label.StyleProperty, "AllergeneNonConcerneStyle");

                                                var labelAllergenes = new Label
                                                {
                                                    FontAttributes = FontAttributes.Italic
                                                };
                                                labelAllergenes.SetDynamicResource(Label.StyleProperty, "AllergeneConcerneStyle");

                                                labelPreFixAllergene.SetBinding(Label.TextProperty, (Recette c) => c.AllergenesTextNonConcerne);
                                                labelAllergenes.SetBinding(Label.TextProperty, (Recette c) => c.AllergenesTextConcerne);

                                                var labelPartOpening = new Label
                                                {
                                                    FontAttributes = FontAttributes.Italic,
                                                    Text = "   ("
                                                };
                                                labelPartOpening.SetDynamicResource(Label.StyleProperty, "AllergeneTextStyle");

                                                var labelPartClosing = new Label
                                                {
                                                    FontAttributes = FontAttributes.Italic,
                                                    Text = ")"
                                                };
                                                labelPartClosing.SetDynamicResource(Label.StyleProperty, "AllergeneTextStyle");


                                                var contentAllergeneLabels = new StackLayout()
                                                {
                                                    Padding = 0,
                                                    Spacing = 0,
                                                    Orientation = StackOrientation.Horizontal
                                                };

                                                contentAllergeneLabels.Children.Add(labelPartOpening);
                                                contentAllergeneLabels.Children.Add(labelAllergenes);
                                                contentAllergeneLabels.Children.Add(labelPreFixAllergene);
                                                contentAllergeneLabels.Children.Add(labelPartClosing);
                                                contentAllergeneLabels.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTextAllergeneVisible") { Source = this.BindingContext });

                                                var contentAllergene = new StackLayout()
                                                {
                                                    Orientation = StackOrientation.Horizontal,
                                                    HorizontalOptions = LayoutOptions.Center,
                                                    Children =
                                                {
                                                    contentAllergeneLabels
                                                },
                                                    Spacing = 0,
                                                };

                                                contentRecette.Children.Add(contentAllergene, 0, 1);


                                                // Same RecetteId binding as the shared template. The
                                                // handler passes currentIndex, the position of the
                                                // tab shown, as the date position.
                                                var tap = new TapGestureRecognizer();
                                                tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, (Recette vm) => vm.RecetteId);
                                                tap.Tapped += async (sender, e) =>
                                                {
                                                    // Same lookup as the template in BuildMenuWithDates:
                                                    // the only gesture recognizer on the grid, carrying
                                                    // a string RecetteId.
                                                    string commandParameter = (string)((TapGestureRecognizer)((Grid)sender).GestureRecognizers[0]).CommandParameter;
                                                    IRecetteDetailsViewModel s = Framework.Services.Container().Resolve<IRecetteDetailsViewModel>();
                                                    MenuViewModel VM = this.Get<MenuViewModel>();

                                                    if (string.IsNullOrEmpty(commandParameter.ToString()) == false)
                                                    {
                                                        await VM.ShowDetailMenu(commandParameter.ToString(), int.Parse(currentIndex.ToString()));
                                                    }
                                                };
                                                // As in the shared template, the tap covers the
                                                // whole recette grid.
                                                contentRecette.GestureRecognizers.Add(tap);

                                                return contentRecette;
                                            }),
                                        };
                                        RecettesRepeaterView.SetBinding(RepeaterView.ItemsSourceProperty, (Composante m) => m.Recettes);

                                        // Like its counterpart in BuildMenuWithDates, this is
                                        // registered once for each composante item built in each
                                        // prebuilt date view.
                                        this.Watch<MenuViewModel>(vm =>
                                        {
                                            if (!vm.IsScolaire)
                                            {
                                                ComposanteLayout.Children.Add(ComposanteNameLayout);
                                                ComposanteLayout.Children.Add(RecettesRepeaterView);
                                            }
                                            else
                                            {
                                                RecettesRepeaterView.Padding = new Thickness(0, 0, 0, 0);
                                                ComposanteLayout.Children.Add(RecettesRepeaterView);
                                            }
                                        }, new[] { "CurrentDateMenu" });
                                        return ComposanteLayout;
                                    })
                                };
                                _ComposanteOfMenuRepeaterView.SetBinding(RepeaterView.ItemsSourceProperty, (Models.Menu m) => m.Composantes);
                                contentLayout.Children.Add(_ComposanteOfMenuRepeaterView, 0, 1);

                                // Reads CurrentDateMenu.Menus.Count, not the menu count of this
                                // view's own date, so the header visibility in every prebuilt view
                                // follows the date that is current.
                                this.Watch<MenuViewModel>(vm =>
                                {
                                    if (vm != null && vm.CurrentDateMenu != null && vm.CurrentDateMenu.Menus.Count > 1)
                                    {
                                        if (!vm.IsScolaire)
                                        {
                                            GridForMenuLabelAndImage.IsVisible = true;
                                            _ComposanteOfMenuRepeaterView.IsVisible = true;
                                        }
                                        else
                                        {
                                            GridForMenuLabelAndImage.IsVisible = true;
                                            _ComposanteOfMenuRepeaterView.IsVisible = true;
                                        }
                                    }
                                    else
                                    {
                                        if (!vm.IsScolaire)
                                        {
                                            GridForMenuLabelAndImage.IsVisible = false;
                                            _ComposanteOfMenuRepeaterView.IsVisible = true;
                                        }
                                        else
                                        {
                                            GridForMenuLabelAndImage.IsVisible = true;
                                            _ComposanteOfMenuRepeaterView.IsVisible = true;
                                        }
                                    }
                                }, new[] { "CurrentDateMenu" });
                                return contentLayout;
                            })
                        };
                        // Each prebuilt view binds to its own date's view model, not to
                        // CurrentDateMenu, so it keeps that date's menus whatever date is current.
                        dateRepeatersView.BindingContext = MemuVM.DateMenuItems[i];
                        // ItemsSource is the Menus of that one date.
                        dateRepeatersView.SetBinding(RepeaterView.ItemsSourceProperty, (DateMenusViewModel m) => m.Menus);
                        // Added at index i, matching tab i and DateMenuItems[i].
                        DateViews.Add(dateRepeatersView);
                    }
                    // From here on, the tab handler replaces the view at Children index 1 instead
                    // of inserting one and removing the original repeater.
                    LoadedAllDates = true;
                    BlackLoader.IsVisible = false;
                });

            }, new[] { "DateMenuItems" });
        }

        void l_ButtonAllergeneImage_Clicked(object sender, EventArgs e)
        {
            ShowAllergene();
        }

        /// <summary>
        /// Asks the view model, fetched from the page at click time, to show the allergen
        /// information.
        /// </summary>
        void ShowAllergene()
        {
            // Read from the page when called rather than from the VM field.
            MenuViewModel VM = this.Get<MenuViewModel>();
            VM.ShowAllergene();
        }

        /// <summary>
        /// Registers the watcher that builds one tab cell per date. The method is public, but
        /// alreadySetDateView lets only the first call register. BuildMenuWithDates makes that call
        /// right after dateStackLayout is created. An exception thrown while registering is
        /// swallowed.
        /// </summary>
        public void constructDateView()
        {
            if (alreadySetDateView == false)
            {
                try
                {
                    // Each run creates a new shared recognizer and a new set of cells, so the
                    // cells from an earlier run are dropped together with their recognizer.
                    this.Watch<MenuViewModel>(vm =>
                    {
                        // This also removes the placeholder cell from BuildMenuWithDates. The
                        // widths are cleared because they are indexed by tab position and the tabs
                        // are being rebuilt.
                        dateStackLayout.Children.Clear();
                        customTabCellWidths.Clear();

                        // One recognizer is shared by all cells. The handler tells them apart by
                        // the sender's StyleId.
                        var tapGestureRecognizer = new TapGestureRecognizer();
                        tapGestureRecognizer.Tapped += tapGestureRecognizer_Tapped;

                        // An empty list leaves the strip with no cells at all, since the
                        // placeholder was cleared above and the loop body never runs. currentIndex
                        // then keeps its old value.
                        var dateMenuItems = vm.DateMenuItems;
                        for (int i = 0; i < dateMenuItems.Count; i++)
                        {
                            // StyleId holds the position as text, for example "3".
                            // tapGestureRecognizer_Tapped parses it back with int.Parse.
                            var cell = new CustomTabCell
                            {
                                StyleId = string.Format("{0}", i),
                            };
                            cell.GestureRecognizers.Add(tapGestureRecognizer);

                            // An underscore in the resource culture name becomes a hyphen, e.g.
                            // "fr_FR" becomes "fr-FR".
                            CultureInfo culture = new CultureInfo(Properties.Resources.CultureInfo.Replace("_", "-"));
                            // MenuDateFormat must match "dd/MM/yyyy HH:mm" exactly; otherwise
                            // ParseExact throws.
                            DateTime dateMenuTest = DateTime.ParseExact(dateMenuItems[i].MenuDateFormat, "dd/MM/yyyy HH:mm", culture);
                            // Only the date part is compared, so an entry at any hour of today
                            // counts as today.
                            DateTime dateTodayTest = dateMenuTest.Date;
                            string TextCustomTabCell = String.Empty;
                            if (dateTodayTest == DateTime.Now.Date)
                            {
                                // If two entries fall on today, the later one keeps currentIndex,
                                // because the loop runs in list order.
                                TextCustomTabCell = Properties.Resources.MENUSELFITEM_Label_Date;
                                // Today's tab becomes the selected one. When no date is today,
                                // currentIndex keeps its previous value, which is zero on a new
                                // page.
                                currentIndex = i;
                            }
                            else
                            {
                                // "dddd dd" gives the weekday plus a two-digit day; day 5 shows as
                                // "05".
                                TextCustomTabCell = DateTime.ParseExact(dateMenuItems[i].MenuDateFormat, "dd/MM/yyyy HH:mm", culture).ToString("dddd dd", culture);
                            }

                            // The text is set directly on the cell with no binding, so it does not
                            // follow later changes of MenuDateFormat.
                            cell.TabText = TextCustomTabCell;
                            // Cells are added in list order, so child i of the strip is
                            // DateMenuItems[i].
                            dateStackLayout.Children.Add(cell);
                            // Called for each added cell, so the highlight tracks the cells built
                            // so far. Only the call after the last cell covers the whole strip.
                            RefreshDateView();
                        }
                    }, new[] { "DateMenuItems" });
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Flips false to true after the first attempt, whether registration succeeded
                    // or threw. Later calls then skip registering a second watcher.
                    alreadySetDateView = !alreadySetDateView;
                }
            }
        }

        /// <summary>
        /// Moves one date back. currentIndex and CurrentDateMenu step back together, the strip
        /// scrolls and the highlight is refreshed. On the first date, or when CurrentDateMenu is
        /// not in the list, nothing changes.
        /// </summary>
        void NavigateToPreviousDate()
        {
            double widthToScroll = 0;
            double spacingTotal = 0;
            MenuViewModel VM = this.Get<MenuViewModel>();
            // IndexOf gives -1 when CurrentDateMenu is not in DateMenuItems, and -1 fails the
            // index > 0 test.
            int index = VM.DateMenuItems.IndexOf(VM.CurrentDateMenu);
            if (index > 0)
            {
                try
                {
                    // currentIndex and CurrentDateMenu move together by one step. The guard above
                    // uses the view model's own index, so the two must already agree.
                    currentIndex--;
                    VM.CurrentDateMenu = VM.DateMenuItems[index - 1];
                    // With five measured widths, Count - 2 is 3, so currentIndex 4 or more takes
                    // this branch. With an empty width list, Count - 2 is -2, so this branch is
                    // taken and indexing the list throws into the catch after CurrentDateMenu has
                    // already moved.
                    if (currentIndex > (customTabCellWidths.Count - 2))
                    {

                        for (int i = 0; i < customTabCellWidths[customTabCellWidths.Count - 2]; i++)
                        {
                            widthToScroll = widthToScroll + (i * dateStackLayoutSpacing + customTabCellWidths[i]);
                        }

                        // spacingTotal is still 0 here, so this branch scrolls the strip back to
                        // its start.
                        dateScrollView.ScrollToAsync(spacingTotal, 0, false);
                    }
                    else
                    {
                        // The offset is the running sum kept at i == currentIndex - 2, each step
                        // adding i * dateStackLayoutSpacing plus that tab's width. Widths 80 and
                        // 90, spacing 25 and currentIndex 3 give 80, then 80 + 25 + 90 = 195, so
                        // the strip scrolls to 195. With currentIndex 1 or less nothing is
                        // captured and the offset stays 0.
                        for (int i = 0; i < currentIndex; i++)
                        {
                            widthToScroll = widthToScroll + (i * dateStackLayoutSpacing + customTabCellWidths[i]);
                            if (i == currentIndex - 2)
                            {
                                spacingTotal = widthToScroll;
                            }
                        }
                        dateScrollView.ScrollToAsync(spacingTotal, 0, false);
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    // Runs even if the lookups above throw, so the tab highlight always follows
                    // currentIndex.
                    RefreshDateView();
                }
            }
        }

        /// <summary>
        /// Moves one date forward using the same steps as NavigateToPreviousDate. On the last date
        /// nothing changes.
        /// </summary>
        void NavigateToNextDate()
        {
            double widthToScroll = 0;
            double spacingTotal = 0;
            MenuViewModel VM = this.Get<MenuViewModel>();
            // When CurrentDateMenu is not in the list, index is -1 and this test passes for any
            // non-empty list. The move then goes to entry 0 while currentIndex still steps up by
            // one.
            int index = VM.DateMenuItems.IndexOf(VM.CurrentDateMenu);
            if (index < (VM.DateMenuItems.Count - 1))
            {
                try
                {
                    currentIndex++;
                    VM.CurrentDateMenu = VM.DateMenuItems[index + 1];
                    // For the first two positions the strip goes back to its start, since
                    // widthToScroll is still 0.
                    if (currentIndex < 2)
                    {
                        dateScrollView.ScrollToAsync(widthToScroll, 0, false);
                    }
                    else
                    {
                        // Same offset sum as in NavigateToPreviousDate, captured at i ==
                        // currentIndex - 2.
                        for (int i = 0; i < currentIndex; i++)
                        {
                            widthToScroll = widthToScroll + (i * dateStackLayoutSpacing + customTabCellWidths[i]);
                            if (i == currentIndex - 2)
                            {
                                spacingTotal = widthToScroll;
                            }
                        }
                        dateScrollView.ScrollToAsync(spacingTotal, 0, false);
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    // Runs even if the lookups above throw, so the tab highlight always follows
                    // currentIndex.
                    RefreshDateView();
                }
            }
        }

        /// <summary>
        /// Handles taps on every tab cell. It shows WhiteLoader, makes the tapped tab current,
        /// swaps that date's prebuilt view into row 1 of DatesWithMenusGrid, rebuilds the three
        /// rows below it and finally points CurrentDateMenu at the tapped date. Tab positions come
        /// from StyleId, so they must match the positions in DateMenuItems and DateViews.
        /// </summary>
        void tapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Shown first. The else branch and the finally block both hide it again.
            WhiteLoader.IsVisible = true;

            // StyleId holds the tab's position, as set in constructDateView. Tapping the tab that
            // is already selected only hides the loader.
            if (currentIndex != int.Parse(((CustomTabCell)sender).StyleId))
            {
                try
                {
                    currentIndex = int.Parse(((CustomTabCell)sender).StyleId);
                    // The highlight moves before the view swap, so it follows the tap even when
                    // the swap throws.
                    RefreshDateView();

                    // False until BuildRemainingDates has finished building DateViews. After that,
                    // only the else branch runs.
                    if (LoadedAllDates == false)
                    {
                        Grid.SetColumn(DateViews[int.Parse(currentIndex.ToString())], 0); //Assign value to the Attached Column property
                        Grid.SetRow(DateViews[int.Parse(currentIndex.ToString())], 1);
                        // Children index 1 holds the menus view because BuildMenuWithDates adds
                        // the date strip first and the menus repeater second. Inserting here
                        // pushes that repeater to index 2, and it is then removed by reference on
                        // the next line.
                        DatesWithMenusGrid.Children.Insert(1, DateViews[int.Parse(currentIndex.ToString())]);
                        DatesWithMenusGrid.Children.Remove(MenuOfCurrentDateRepeaterView);

                    }
                    else
                    {
                        // Drops whatever view sits at Children index 1, which by the insertion
                        // order above is the previously shown date's view. Grid.SetRow decides
                        // where the new view is drawn; its position in Children only matters for
                        // this swap.
                        DatesWithMenusGrid.Children.RemoveAt(1);
                        Grid.SetColumn(DateViews[int.Parse(currentIndex.ToString())], 0); //Assign value to the Attached Column property
                        Grid.SetRow(DateViews[int.Parse(currentIndex.ToString())], 1);
                        // Put back at index 1 so the next tap's RemoveAt(1) drops this same view.
                        // Tapping date 2 and then date 4 removes DateViews[2] and inserts
                        // DateViews[4].
                        DatesWithMenusGrid.Children.Insert(1, DateViews[int.Parse(currentIndex.ToString())]);
                    }

                    // These three are removed by reference, so their positions among Children do
                    // not matter. The call below appends new ones, which leaves children 0 and 1
                    // unchanged.
                    DatesWithMenusGrid.Children.Remove(reserveLabelStackFormatter);
                    // The legend repeater's Parent is the StackLayout placed in row 4, and that
                    // stack is the grid child.
                    DatesWithMenusGrid.Children.Remove((View)listeMenuIconeRepeater.Parent);
                    DatesWithMenusGrid.Children.Remove(stackMessageNoMenu);
                    // Builds a new reserve label, icon legend and no-menu notice and appends them
                    // to the grid. The fields reserveLabelStackFormatter, listeMenuIconeRepeater
                    // (the grid holds its stack) and stackMessageNoMenu then point at the new ones.
                    AddReserverLabelAndListeMenuIconeRepeater();

                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs even when the view swap above throws, so the view model's current date
                    // follows the tapped tab and the white loader is hidden on every path.
                    MenuViewModel VM = (MenuViewModel)BindingContext;
                    VM.CurrentDateMenu = VM.DateMenuItems[int.Parse(currentIndex.ToString())];
                    WhiteLoader.IsVisible = false;

                }
            }
            else
            {
                WhiteLoader.IsVisible = false;
            }
        }

        /// <summary>
        /// Called by constructDateView, by both navigate methods and by the tab handler after they
        /// change currentIndex or the cells.
        /// </summary>
        void RefreshDateView()
        {
            // Every child must be a CustomTabCell. Its position in the strip is compared with
            // currentIndex, so exactly one tab is selected when currentIndex is in range and none
            // otherwise.
            foreach (var child in dateStackLayout.Children)
            {
                if (currentIndex == dateStackLayout.Children.IndexOf(child))
                    (child as CustomTabCell).IsSelected = ControlBoolean.True;
                else
                    (child as CustomTabCell).IsSelected = ControlBoolean.False;
            }
        }

        /// <summary>
        /// Runs whenever the strip changes size, including when it grows as constructDateView adds
        /// cells. In school mode each run records widths and schedules ScrollToCurrentView half a
        /// second later; outside school mode the handler does nothing.
        /// </summary>
        void dateStackLayout_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Widths are collected only in school mode. A binding context that is not a
                // MenuViewModel throws here, and the handler then does nothing.
                if (((MenuViewModel)BindingContext).IsScolaire)
                {
                    // With three tabs, two size changes leave six entries. The scroll sums read
                    // indices 0 to 2, which hold the widths from the first change.
                    foreach (var child in dateStackLayout.Children)
                    {
                        // Appends each tab's current width on every size change. Only
                        // constructDateView clears this list, while the scroll code indexes it by
                        // tab position.
                        customTabCellWidths.Add(child.Width);
                    }
                    // Waits half a second before scrolling. Returning false makes the timer fire
                    // once.
                    Device.StartTimer(TimeSpan.FromSeconds(0.5), () =>
                    {
                        // ScrollToCurrentView reads currentIndex when the timer fires, not when
                        // the size changed.
                        ScrollToCurrentView(); return false;
                    });
                }
            }
            catch (Exception)
            {
            }
        }

        void DatesWithMenusGrid_SizeChanged(object sender, EventArgs e)
        {
            // Uses the page's Width less 20, not the grid's width; a page 360 wide stores 340.
            DatesWithMenusGridWidth = (Width - 20);
        }

        void ScrollToCurrentView()
        {
            double horizontalOffsetToScrollTo = 0;
            // Adds the width plus spacing of every tab before currentIndex - 1, leaving the tab
            // before the current one at the left edge. Widths 80 and 90, spacing 25 and
            // currentIndex 2 give 80 + 25 = 105, where tab 1 starts. currentIndex 0 or 1 scrolls
            // to 0.
            for (double i = 0; i < currentIndex - 1; i++)
            {
                // i is a double. i.ToString() followed by int.Parse turns 1.0 into "1" and then
                // into 1, the list index.
                horizontalOffsetToScrollTo = horizontalOffsetToScrollTo + customTabCellWidths[int.Parse(i.ToString())] + dateStackLayoutSpacing;
            }
            // An unanimated jump, like the scrolls in the navigate methods.
            dateScrollView.ScrollToAsync(horizontalOffsetToScrollTo, 0, false);
        }




        #endregion


        #region actions

        void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
           // The second burger's view model comes from the home view model resolved from the
           // container.
           var _secondBurgerVM = Framework.Services.Container().Resolve<IHomeViewModel>();
            Framework.Services.InteractionService().ViewSecondBurger(_secondBurgerVM.SecondBurgerVM);

        }

        /// <summary>
        /// Pairs with secondBurgerButton_Clicked, which shows the second burger.
        /// base.OnDisappearing runs first.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Removes this page's second burger every time the page leaves the screen.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }

        #endregion
    }
}
