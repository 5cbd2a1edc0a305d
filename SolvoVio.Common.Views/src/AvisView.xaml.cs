/*
 * Code-behind for a feedback page that fills three pickers and a tile repeater from an
 * AvisViewModel once the binding context is set. When the context changes, the view casts it and
 * loads the main-theme, sub-theme and zone labels into pickers. Each picker is enabled only when
 * it has more than one entry, and saved selections are restored from the view model's indices.
 * Choosing a main theme awaits the view model, then refills the sub-theme picker, while sub-theme
 * and zone choices run view-model commands. On Windows, a flag set when the page first disappears
 * makes later appearances refresh the rules list.
 */
using System;
using Xamarin.Forms;
using Mivetia;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.Views.Properties;
using System.ComponentModel;

namespace SolvoVio.Common.Views
{
    public partial class AvisView : ContentPage, IAvisView
    {
        /// <summary>
        /// Assigned only in the binding-context handler; the picker handlers and history taps read
        /// it, so that handler must have run before they fire.
        /// </summary>
        private AvisViewModel VM;
        private Mivetia.Controls.MultiRepeaterView tendanceRepeater;
        /// <summary>
        /// False until the page first disappears on Windows; after that, each OnAppearing refreshes
        /// reglementsList.
        /// </summary>
        private bool hasLoaded;

        public AvisView()
        {
            InitializeComponent();
            this.SetDynamicResource(ContentPage.BackgroundImageProperty, "BackGroundImage");
            backButton.Clicked += backButton_Clicked;
            DetailPopUp.PropertyChanged += DetailPopUp_PropertyChanged;
            this.BindingContextChanged += AvisView_BindingContextChanged;
           
        }

        /// <summary>
        /// Creates a 4-by-4 repeater bound to ListAvisTendance and appends it to tendanceStack, so
        /// calling it again adds a second repeater.
        /// </summary>
        private void BuildTendanceList()
        {
            tendanceRepeater = new Mivetia.Controls.MultiRepeaterView(4, 4);
            tendanceRepeater.VerticalOptions = LayoutOptions.FillAndExpand;
            tendanceRepeater.HorizontalOptions = LayoutOptions.FillAndExpand;
            tendanceRepeater.Padding = 0;
            tendanceRepeater.Spacing = 20;
            tendanceRepeater.BackgroundColor = Color.Transparent;
            
            tendanceRepeater.ItemTemplate = new DataTemplate(() => {           
                // Each tile is a one-cell grid, 80 high on Windows and 55 on other platforms.
                Grid myLayout = new Grid()
                {
                    BackgroundColor = Color.Transparent,
                    Padding = 0,
                    HeightRequest = Device.OS == TargetPlatform.Windows ? 80 : 55,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                myLayout.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
                myLayout.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                var lastImage = new Image()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Aspect = Aspect.AspectFit
                };
                lastImage.SetBinding(Image.SourceProperty, "TendanceImageURL");
                // The converter maps IsSelected to opacity, so the selected tile can be told apart
                // visually.
                lastImage.SetBinding(
                            Image.OpacityProperty,
                            new Binding("IsSelected", converter: new Mivetia.BooleanOpacityConverter()));
                Grid.SetRow(lastImage, 0);
                Grid.SetColumn(lastImage, 0);
                myLayout.Children.Add(lastImage);
                var tapGestureRecognizer = new TapGestureRecognizer();
                tapGestureRecognizer.SetBinding(
                                TapGestureRecognizer.CommandParameterProperty,
                                new Binding("."));

                // The command comes from the page's BindingContext as read when the template
                // builds a tile, while the parameter is the tile's own item, so a tap sends that
                // item to SelectAvisTendanceCommand.
                tapGestureRecognizer.SetBinding(
                    TapGestureRecognizer.CommandProperty, 
                    new Binding("SelectAvisTendanceCommand", source: BindingContext));
                myLayout.GestureRecognizers.Add(tapGestureRecognizer);
                return myLayout;
            });

            tendanceRepeater.SetBinding(Mivetia.Controls.MultiRepeaterView.ItemsSourceProperty, "ListAvisTendance");
            tendanceStack.Children.Add(tendanceRepeater);
        }

        private void AvisView_BindingContextChanged(object sender, EventArgs e)
        {
            try
            {

            // A context of another type throws on the cast, and a null context throws on the next
            // line; the catch below turns either into an error alert.
            VM = ((AvisViewModel)BindingContext);
            VM.ListAvisThemePrincipal.Each(i => avisThemePrincipalPicker.Items.Add(i.ThemePrincipalLibelle));
            // With a single entry there is nothing else to choose, so the picker is made
            // unclickable.
            avisThemePrincipalPicker.IsClickable = VM.ListAvisThemePrincipal.Count > 1 ? Mivetia.Controls.ControlBoolean.True : Mivetia.Controls.ControlBoolean.False;
            // An index of -1 means no saved choice and keeps the current item; an index of 2
            // selects the third label.
            avisThemePrincipalPicker.SelectedItem = VM.SelectedAvisThemePrincipalIndex!=-1 ? avisThemePrincipalPicker.Items[VM.SelectedAvisThemePrincipalIndex] : avisThemePrincipalPicker.SelectedItem;
           
            avisThemePrincipalPicker.SelectedIndexChanged += async (s, ev) =>
            {
              // SelectedIndex is -1 when nothing is chosen, and the view model is then not called.
              if(avisThemePrincipalPicker.SelectedIndex!=-1)
              {
                await VM.SelectThemePrincipal(avisThemePrincipalPicker.SelectedIndex);
                // Runs after the await, so the sub-theme picker is filled from the list that the
                // new main theme produced.
                avisSousThemePicker.Items.Clear();
                VM.ListAvisThemeSecondaire.Each(i => avisSousThemePicker.Items.Add(i.ThemeSecondaireLibelle));
                avisSousThemePicker.IsClickable = VM.ListAvisThemeSecondaire.Count > 1 ? Mivetia.Controls.ControlBoolean.True : Mivetia.Controls.ControlBoolean.False;
              }
            };

            VM.ListAvisThemeSecondaire.Each(i => avisSousThemePicker.Items.Add(i.ThemeSecondaireLibelle));
            avisSousThemePicker.IsClickable = VM.ListAvisThemeSecondaire.Count > 1 ? Mivetia.Controls.ControlBoolean.True : Mivetia.Controls.ControlBoolean.False;
           
            avisSousThemePicker.SelectedIndexChanged += (s, ev) => {
                VM.SelectThemeSecondaireCommand.Execute(null);
                // After the command runs, the picker is set back to the view model's index, so the
                // view model decides which sub-theme stays shown.
                avisSousThemePicker.SelectedItem = VM.SelectedAvisThemeSecondaireIndex != -1 ? avisSousThemePicker.Items[VM.SelectedAvisThemeSecondaireIndex] : avisSousThemePicker.SelectedItem;
            };

            VM.ListZoneRestauration.Each(i => avisDetailPicker.Items.Add(i.Nom));
            avisDetailPicker.IsClickable = VM.ListZoneRestauration.Count > 1 ? Mivetia.Controls.ControlBoolean.True : Mivetia.Controls.ControlBoolean.False;
            avisDetailPicker.SelectedItem = VM.SelectedZoneRestaurationIndex != -1 ? avisDetailPicker.Items[VM.SelectedZoneRestaurationIndex] : avisDetailPicker.SelectedItem;
            avisDetailPicker.SelectedIndexChanged += (s, ev) =>
            {
                VM.SelectZoneRestaurationCommand.Execute(null);
            };
               
            // Built last because the tile command binding reads the BindingContext that is now in
            // place.
            BuildTendanceList();


            }
            catch(Exception exep)
            {
                Framework.Services.InteractionService().Alert(Properties.Resources.ERROR, exep.Message);
            }
        }

        // pour rédimensionner la pop in lors de son appariton si jamais la réponse du vendeur est trop grosse
        // ça évite de mal cacher le bouton close
        void DetailPopUp_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The cast assumes the sender is a Grid, and the layout is forced only when the popup
            // becomes visible, not when it hides.
            if (e.PropertyName == "IsVisible" && (sender as Grid).IsVisible)
            {
                this.PopUpContent.ForceLayout();
            }
        }

        private void AvisHistoryItemClicked(object sender, EventArgs e)
        {
            // The tap parameter is the history entry, passed unchanged to OpenPopinCommand.
            var i = (e as TappedEventArgs).Parameter;
            VM.OpenPopinCommand.Execute(i);
        }

        protected override void OnDisappearing()
        {
            // Only the first Windows disappearance matters; the flag then stays true.
            if (Device.OS == TargetPlatform.Windows && !hasLoaded)
            {
                hasLoaded = true;
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (Device.OS == TargetPlatform.Windows && hasLoaded)
            {
                // Refreshes the rules list on later Windows appearances, after the page has
                // disappeared once.
                reglementsList.Update();
            }
        }

        private void backButton_Clicked(object sender, EventArgs e)
        {
            // Closes the page by its type name, "AvisView".
            Framework.Services.InteractionService().Close(this.GetType().Name);
        }

    }
}
