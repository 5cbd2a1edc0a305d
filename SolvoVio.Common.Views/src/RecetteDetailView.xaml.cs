/*
 * Builds a recipe detail page in code: a header label, a list of nutritional values bound to the
 * selected recipe, and a divider and total-price bar that show only when the recipe is orderable.
 * The XAML part supplies the back button, the second burger button and the CommandHistoryStack
 * container. The constructor wires those buttons, then appends the code-built grid to that
 * container, so InitializeComponent must run first. Bindings and Watch callbacks read the page's
 * binding context through paths shaped like RecetteDetailsViewModel. Navigation goes through
 * Framework.Services: back closes the page, the burger button shows a second burger menu that
 * OnDisappearing removes, and LoadManageAllergene opens allergen management after preparing its
 * view model.
 */
namespace SolvoVio.Common.Views
{
    using System;
    using System.Linq;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.ViewModels;
    using Mivetia;
    using Xamarin.Forms;

    /// <summary>
    /// Vue des recettes. Contient les options de détails des recettes.
    /// </summary>
    /// <seealso cref="Xamarin.Forms.ContentPage" />
    /// <seealso cref="SolvoVio.Common.Views.IRecetteDetailView" />
    public partial class RecetteDetailView : ContentPage, IRecetteDetailView
    {
        //----------------------------------------------------------------------------------------------------

        #region CONSTRUCTEURS

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="RecetteDetailView"/>.
        /// </summary>
        public RecetteDetailView()
        {
            // Must run before anything below, because it creates the XAML-named elements
            // (backButton, secondBurgerButton, CommandHistoryStack) that the rest of the
            // constructor wires and fills; using them earlier would find the fields still null.
            this.InitializeComponent();

            // A transparent page color lets the background image set next show through; because
            // the image is a dynamic resource, replacing "BackGroundImage" in the resources
            // updates the page without rebuilding it.
            this.BackgroundColor = Color.Transparent;
            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");
            // Closing is keyed by the runtime type name, so a subclass would be closed under its
            // own name rather than RecetteDetailView; the false argument is passed through
            // unchanged to the interaction service.
            this.backButton.Clicked += (s, e) => Framework.Services.InteractionService().Close(this.GetType().Name, false);
            // The handler shows the second burger menu; OnDisappearing removes it again, so the
            // two must stay paired if either is changed.
            this.secondBurgerButton.Clicked += new EventHandler(this.secondBurgerButton_Clicked);

            // Frame with 30 units of left padding around an image whose appearance comes entirely
            // from the CartImageStyle resource applied just below.
            var paddingFormatter = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(30, 0, 0, 0),
                Content = new Image
                {
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    HorizontalOptions = LayoutOptions.StartAndExpand
                }
            };

            // The style is looked up by key at runtime, so the picture and its size follow
            // whatever the current resources define for CartImageStyle.
            paddingFormatter.Content.SetDynamicResource(VisualElement.StyleProperty, "CartImageStyle");

            // Single-cell grid that places a badge image and a bold count label both in row 0,
            // column 0, the label centered over the image; the label text binds to
            // NumberOfOrderedItems on the binding context.
            var PageGridNotification = new Frame
            {
                BackgroundColor = Color.Transparent,
                Padding = 0,
                Content = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowDefinitions = new RowDefinitionCollection 
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    Children =
                        {
                            new Image
                            {
                                // Device.OnPlatform takes the iOS, Android and Windows Phone
                                // values in that order, so the badge is 31 units square on Android
                                // and 33 on the other two.
                                HeightRequest = Device.OnPlatform(33, 31, 33),
                                WidthRequest = Device.OnPlatform(33, 31, 33)
                            }
                            .With(img => img.SetDynamicResource(VisualElement.StyleProperty, "NewNotificationImageStyle")).Row(0).Column(0),
                            new Label
                            {
                                FontAttributes = FontAttributes.Bold,
                                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                                HorizontalOptions = LayoutOptions.CenterAndExpand,
                                VerticalOptions = LayoutOptions.CenterAndExpand
                            }
                            .With(lab => lab.SetDynamicResource(VisualElement.StyleProperty, "OrderNotificationLabelTextColor"))
                            .With(lab => lab.SetBinding(Label.TextProperty, "NumberOfOrderedItems"))
                            .Row(0).Column(0)
                        }
                }
            };

            this.Watch<IRecetteDetailsViewModel>(vm => { }, new[] { "NumberOfOrderedItems" });

            // Header of the nutritional section, kept in a local because the Watch at the end of
            // the constructor hides it when the recipe has no nutritional values; its font size
            // comes from the Style32 resource and it is indented 10 units on the left.
            var CommandDateHeaderLabelStackFormatter = new Label
            {
                TextColor = Color.Black,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = Properties.Resources.RECETTE_DETAIL_INFOS_NUTRITIONAL
            }.With(lab => lab.SetDynamicResource(Label.FontSizeProperty, "Style32"))
            .ToFormatted()
            .PaddingLeft(10);

            // Five rows: 0 the header, 1 a fixed 10-unit gap with no child, 2 the nutritional
            // list, 3 the divider, 4 the total bar. OnPlatform gives 60 on every platform, and as
            // an absolute height row 4 keeps those 60 units even when the bar inside it is hidden.
            var gridMain = new Grid
            {
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                RowDefinitions = new RowDefinitionCollection 
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(10) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = (double)Device.OnPlatform(60, 60, 60) }
                },
                Children =
                    {
                        // Row 0 : infos nutritionnelles
                        CommandDateHeaderLabelStackFormatter.Row(0),

                        // Rangée 2 : liste des infos nutritionnelles
                        new StackLayout
                        {
                            VerticalOptions = LayoutOptions.Fill,
                            Spacing = 0,
                            Children = 
                            {
                                new StackLayout 
                                {
                                    // White panel behind the list, padded 10 units left, right and
                                    // bottom so the rows do not touch its edges; there is no top
                                    // padding because the header row sits directly above.
                                    VerticalOptions = LayoutOptions.Fill,
                                    HorizontalOptions = LayoutOptions.Fill,
                                    Padding = new Thickness(10, 0, 10, 10),
                                    BackgroundColor = Color.FromHex("#FFFFFF"),
                                    Children =
                                    {
                                        // Liste des infos nutritionelles
                                        new Mivetia.Controls.RepeaterView
                                        {
                                            // Repeats the item template once per entry of
                                            // SelectedRecette.ValeursNutritionnelles, bound at the
                                            // end of this initializer, with 10 units between
                                            // entries; each generated row has a
                                            // ValeurNutritionnelle as its binding context, which
                                            // is why the template bindings are typed on it.
                                            HasDottedLines = Mivetia.Controls.ControlBoolean.False,
                                            VerticalOptions = LayoutOptions.Fill,
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            ItemSpacing = 10,
                                            ItemTemplate = new DataTemplate(() => 
                                            {
                                                // Each row is 20 units high with three star columns
                                                // in the ratio 1.5 : 6 : 2 (total 9.5). The name
                                                // spans columns 0 and 1, so it gets 7.5/9.5, about
                                                // 79% of the width, and the portion in column 2
                                                // about 21%; on a 380-unit row that is 300 and 80
                                                // units.
                                                return new Grid 
                                                {
                                                    VerticalOptions = LayoutOptions.Start,
                                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                                    RowSpacing = 0,
                                                    ColumnSpacing = 0,
                                                    HeightRequest = 20,
                                                    RowDefinitions = new RowDefinitionCollection 
                                                    {
                                                        new RowDefinition { Height = GridLength.Auto }
                                                    },
                                                    ColumnDefinitions =
                                                    {
                                                        new ColumnDefinition { Width = new GridLength(1.5, GridUnitType.Star) },
                                                        new ColumnDefinition { Width = new GridLength(6, GridUnitType.Star) },
                                                        new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                                                    },
                                                    Children = 
                                                    {
                                                        new StackLayout 
                                                        {
                                                            // Wrapper for the name label, placed in column 0 and
                                                            // spanning two columns through the Col, ColSpan and
                                                            // Row calls after it.
                                                            VerticalOptions = LayoutOptions.Fill,
                                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                                            Children =
                                                            {
                                                                new Label 
                                                                {
                                                                    // Commercial nutrient name, left-aligned. The named
                                                                    // Small size is only the initial value, since the
                                                                    // Style28 resource set below then supplies FontSize,
                                                                    // and the text color comes from the
                                                                    // CONST_RECETTEDETAILS_TEXTCOLOR style.
                                                                    VerticalOptions = LayoutOptions.Fill,
                                                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                                                    VerticalTextAlignment = TextAlignment.Center,
                                                                    HorizontalTextAlignment = TextAlignment.Start,
                                                                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                                                                }.With(lab => { lab.SetDynamicResource(VisualElement.StyleProperty, "CONST_RECETTEDETAILS_TEXTCOLOR");  
                                                                            // Both resources are set in one lambda so the style
                                                                            // and the font-size resource are attached together
                                                                            // before the text binding is added.
                                                                            lab.SetDynamicResource(Label.FontSizeProperty, "Style28"); 
                                                                })
                                                                .With(lab => lab.SetBinding<ValeurNutritionnelle>(Label.TextProperty, vm => vm.TypeLibelleCommercial))
                                                            }
                                                        }
                                                        .Col(0).ColSpan(2)
                                                        .Row(0),
                                                        new StackLayout 
                                                        {
                                                            VerticalOptions = LayoutOptions.Fill,
                                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                                            Children =
                                                            {
                                                                new Label 
                                                                {
                                                                    // Commercial portion value, right-aligned so the
                                                                    // values line up along the panel's inner right edge;
                                                                    // it uses the same Style28 font size as the name in
                                                                    // its row.
                                                                    TextColor = Color.Black,
                                                                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                                                    VerticalOptions = LayoutOptions.Fill,
                                                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                                                    VerticalTextAlignment = TextAlignment.Center,
                                                                    HorizontalTextAlignment = TextAlignment.End
                                                                }.With(lab => lab.SetDynamicResource(Label.FontSizeProperty, "Style28"))
                                                                .With(lab => lab.SetBinding<ValeurNutritionnelle>(Label.TextProperty, vm => vm.PortionCommerciale))
                                                            }
                                                        }.Col(2).Row(0)
                                                    }
                                                };
                                            })
                                        }.With(rep => rep.SetBinding<RecetteDetailsViewModel>(Mivetia.Controls.RepeaterView.ItemsSourceProperty, vm => vm.SelectedRecette.ValeursNutritionnelles))
                                    }
                                }
                            }
                        }.Row(2),

                        new Image
                        {
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.FillAndExpand, 
                            HeightRequest = 5,
                            Aspect = Aspect.AspectFit
                        }.With(img => img.SetDynamicResource(VisualElement.StyleProperty, "fancyDividerStyle"))
                        .With(img => img.SetBinding<RecetteDetailsViewModel>(VisualElement.IsVisibleProperty, vm => vm.IsOrderable))
                        .Row(3),

                        new StackLayout
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Padding = new Thickness(10, 10, 10, 20),
                            Children =
                            {
                                new StackLayout
                                {
                                    // Inner wrapper of the total bar; the TotalBarStyle resource
                                    // and the IsOrderable binding on the outer StackLayout decide
                                    // its look and whether row 4 shows anything.
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Children =
                                    {
                                        new Grid
                                        {
                                            // Three rows (Auto, 1*, 1*) and two star columns in
                                            // the ratio 7.5 : 2, but only row 0 holds a child and
                                            // it spans both columns, so the column ratio does not
                                            // affect it and the two star rows only share whatever
                                            // height is left over.
                                            BackgroundColor = Color.Transparent,
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            RowSpacing = 10,
                                            RowDefinitions =
                                                {
                                                    new RowDefinition { Height = GridLength.Auto },
                                                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                                                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },                                        
                                                },
                                            ColumnDefinitions =
                                                {
                                                    new ColumnDefinition { Width = new GridLength(7.5, GridUnitType.Star) },
                                                    new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) }
                                                },
                                            Children = 
                                            {
                                                new StackLayout 
                                                {
                                                    // Horizontal line with the static total caption on
                                                    // the left and the recipe's formatted price
                                                    // (SelectedRecette.RecettePrixTTCFormat) on the
                                                    // right; both labels expand, so they split the
                                                    // width, and their Start and End text alignment
                                                    // pushes the two texts to opposite edges.
                                                    VerticalOptions = LayoutOptions.Fill,
                                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                                    Orientation = StackOrientation.Horizontal,
                                                    Children = 
                                                        {
                                                            new Label 
                                                            {
                                                                // Caption text comes from the resource file rather
                                                                // than a binding, so it stays the same for every
                                                                // recipe; white text and the Style40 font size match
                                                                // the price label beside it.
                                                                VerticalOptions = LayoutOptions.Fill,
                                                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                                                VerticalTextAlignment = TextAlignment.Center,
                                                                HorizontalTextAlignment = TextAlignment.Start,
                                                                TextColor = Color.White,
                                                                Text = Properties.Resources.RECETTEDETAIL_TOTAL
                                                            }.With(lab => lab.SetDynamicResource(Label.FontSizeProperty, "Style40")),
                                                            new Label 
                                                            {
                                                                VerticalOptions = LayoutOptions.Fill,
                                                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                                                VerticalTextAlignment = TextAlignment.Center,
                                                                HorizontalTextAlignment = TextAlignment.End,
                                                                TextColor = Color.White
                                                            }.With(lab => lab.SetDynamicResource(Label.FontSizeProperty, "Style40"))
                                                            .With(lab => lab.SetBinding<RecetteDetailsViewModel>(Label.TextProperty, vm => vm.SelectedRecette.RecettePrixTTCFormat))
                                                        }
                                                }
                                                .Col(0).Row(0).ColSpan(2)
                                            }
                                        }
                                    }
                                }
                            }
                        }.With(stl => stl.SetDynamicResource(VisualElement.StyleProperty, "TotalBarStyle"))
                        .With(stl => stl.SetBinding<RecetteDetailsViewModel>(VisualElement.IsVisibleProperty, vm => vm.IsOrderable))
                        .Row(4)
                    }
            };

            // CommandHistoryStack is declared in the XAML part; the whole code-built grid is added
            // after whatever children the XAML already gives it.
            var CommandHistoryStackFormatter = this.CommandHistoryStack;

            CommandHistoryStackFormatter.Children.Add(gridMain);

            // Registers a callback on the SelectedRecette.ValeursNutritionnelles path. An empty
            // list hides the nutritional header; a non-empty list leaves the header's visibility
            // as it is in this callback.
            this.Watch<RecetteDetailsViewModel>(vm =>
            {
                // Count() enumerates the sequence through LINQ, so SelectedRecette and its list
                // are expected to be non-null when the callback runs; for example a recipe with
                // zero values gives 0 and the header is hidden while the repeater renders no rows.
                if (vm.SelectedRecette.ValeursNutritionnelles.Count() == 0)
                {
                    CommandDateHeaderLabelStackFormatter.IsVisible = false;
                }
            }, new[] { "SelectedRecette.ValeursNutritionnelles" });
        }

        #endregion

        //----------------------------------------------------------------------------------------------------

        #region PROPRIETES

        #endregion

        //----------------------------------------------------------------------------------------------------

        #region METHODES

        /// <summary>
        /// Chargements the manage allergene.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public async void LoadManageAllergene(object sender, EventArgs e)
        {
            // Resolves the allergy view model from the framework container each time the handler
            // runs; the arguments are passed as given.
            var myAllergiesVM = Framework.Services.Container().Resolve<IMyAllergiesViewModel>(null, true);
            // The allergen page is opened only when preparation reports success; a false result
            // leaves the user on this page with nothing opened. Being async void with an
            // event-handler signature, the method cannot be awaited by whoever raises it.
            if (await myAllergiesVM.PreparePageManageAllergene())
            {
                // The target view is named by string and receives the view model just prepared, so
                // the preparation step and the opened page share the same instance.
                await Framework.Services.InteractionService().Open("IManageAllergeneView", myAllergiesVM);
            }
        }

        /// <summary>
        /// Secondaries the burger button_ clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // The home view model is resolved from the container on each click rather than held by
            // this page; its SecondBurgerVM is what the second burger menu displays.
            IHomeViewModel viewModel = (IHomeViewModel)Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
            Framework.Services.InteractionService().ViewSecondBurger(viewModel.SecondBurgerVM);
        }

        /// <summary>
        /// Runs when the page leaves the screen, which includes closing it with the back button.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Removes the second burger menu tied to this page, the counterpart of the click
            // handler that shows it, so the menu does not remain after leaving; the base
            // implementation runs first.
            Framework.Services.InteractionService().RemoveSecondBurger(this);
        }

        #endregion
    }
}
