/*
 * Builds and drives the cart step of the order page: the cart lists, pickup point and time
 * selection, terms acceptance and the row of option tabs. ThirdTabBuild assembles the cart
 * controls and binds them to OrderProcessViewModel. constructCommandView creates the tab cells,
 * and TestIndex, RefreshCommandView and the next/previous helpers keep those cells and the view
 * model's tab flags in line with currentPageIndex. The state they share is currentPageIndex,
 * firstTab and nbTabs. When firstTab is 1 the first tab is dropped, so a cell's StyleId runs one
 * ahead of its page index. The event handlers at the end toggle terms acceptance, confirm the
 * order and open the second-burger view.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using System.Globalization;


namespace SolvoVio.Common.Views
{
    public partial class OrderProcessView : ContentPage, IOrderProcessView
    {
        /// <summary>
        /// Fills CartStack and the pickup section, and hooks the checkbox and end-order handlers;
        /// every list and label takes its data from bindings on OrderProcessViewModel, not from
        /// values copied here.
        /// </summary>
        void ThirdTabBuild()
        {
            // Clears CartStack first, so the two repeaters added below are its only children after
            // this call.
            CartStack.Children.Clear();
            // Starts with the unchecked image; checkBoxOffImageGesture_Tapped swaps the resource
            // key to match AcceptCGV.
            checkBoxOffImage.SetDynamicResource(Image.SourceProperty, "Checkboxoffimagesource");

            var checkBoxTapGesture = new TapGestureRecognizer();
            checkBoxTapGesture.Tapped += checkBoxOffImageGesture_Tapped;
            checkBoxOffImage.GestureRecognizers.Add(checkBoxTapGesture);
           
            EndOrderButton.Clicked += EndOrderButton_Clicked;
         
            // Each entry in Formules becomes one cell built by FormuleViewCell; the lambda runs
            // once for each item the repeater creates.
            formulesListRepeaterView = new RepeaterView { ItemSpacing=10,HasDottedLines =ControlBoolean.False,HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, ItemTemplate = new DataTemplate(() => { return FormuleViewCell(); }) };
            // The path goes through OrderCommonVM.CommandInProcess, so the repeater follows
            // whichever command object is in progress.
            formulesListRepeaterView.SetBinding<OrderProcessViewModel>(RepeaterView.ItemsSourceProperty, vm => vm.OrderCommonVM.CommandInProcess.Formules);
            CartStack.Children.Add(formulesListRepeaterView);
            // The à la carte articles of the command follow the formules, one line each.
            var articlesListRepeaterView = new RepeaterView { ItemSpacing = 10, HasDottedLines = ControlBoolean.False, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, ItemTemplate = new DataTemplate(() => ((IOrderProcessView)this).BuildArticlesTemplate()) };
            articlesListRepeaterView.SetBinding<OrderProcessViewModel>(RepeaterView.ItemsSourceProperty, vm => vm.OrderCommonVM.CommandInProcess.Articles);
            CartStack.Children.Add(articlesListRepeaterView);


            // Caption of the pickup section; white text sits on the themed header background set
            // below.
            Label horaireHeader = new Label
            {
                TextColor = Color.White,
                
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = Properties.Resources.Panier_Horaire_HeaderLabel
            };

            // A dynamic resource, so a change to the Style32 value in the resources resizes the
            // text without rebuilding the view.
            horaireHeader.SetDynamicResource(Label.FontSizeProperty, "Style32");

         

            var stackHeaderForFormatter = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Children = { horaireHeader },
                Padding = new Thickness(20, 0, 0, 0)
            };
            stackHeaderForFormatter.SetDynamicResource(StackLayout.StyleProperty, "ThemedListViewGroupedHeaderStyle");


            // The negative left and right padding of 10 sets the header's edges 10 units outside
            // this stack's bounds.
            var stackBodyForFormatter = new StackLayout
            {
                Children = { stackHeaderForFormatter },
                Padding = new Thickness(-10, 0, -10, 0)
            };


            var DateHeader = new Label() {

                TextColor = Color.White,
               
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start
              
            };
            DateHeader.SetDynamicResource(Label.FontSizeProperty, "Style32");


            // The date header's text is bound to SelectedDate.Date on OrderCommonVM.
            DateHeader.SetBinding<OrderProcessViewModel>(Label.TextProperty, vm => vm.OrderCommonVM.SelectedDate.Date);


            // StackHeaderDate is declared outside this method; it gets the same left padding and
            // header style as the pickup caption.
            StackHeaderDate.Padding = new Thickness(20, 0, 0, 0);
            StackHeaderDate.SetDynamicResource(VisualElement.StyleProperty, "ThemedListViewGroupedHeaderStyle");
            StackHeaderDate.Children.Add(DateHeader);


            // Search-type picker whose rows come from PickerItemTemplateCell.
            pointRetraitPicker = new Mivetia.Controls.Picker {
                TextColor = Color.Black,
                Type = Mivetia.Controls.Picker.PickerType.Search,
                ItemTemplate = new DataTemplate(typeof(PickerItemTemplateCell))
            };
            pointRetraitPicker.SetDynamicResource(VisualElement.StyleProperty, "PickerStyle");


            // The picker is wrapped in a Field with a caption, and PropertyName names the
            // view-model property SelectedPickupPointIndex.
            pointRetraitControl = new Field() { Label = Properties.Resources.Panier_Horaire_pdr_Label, PropertyName ="SelectedPickupPointIndex", FieldContent = pointRetraitPicker };
            pointRetraitControl.SetDynamicResource(VisualElement.StyleProperty, "FieldHeader");

            horaireRetraitPicker = new Mivetia.Controls.Picker {
                TextColor = Color.Black,
                Type = Mivetia.Controls.Picker.PickerType.Search,
                ItemTemplate = new DataTemplate(typeof(PickerItemTemplateCell))
            };
            horaireRetraitPicker.SetDynamicResource(VisualElement.StyleProperty, "PickerStyle");

            // Same construction as the pickup-point field, named for SelectedPickupTimeIndex.
            horairetRetraitControl = new Field() { Label = Properties.Resources.Panier_Horaire_hdr_Label, PropertyName = "SelectedPickupTimeIndex", FieldContent = horaireRetraitPicker };
            horairetRetraitControl.SetDynamicResource(VisualElement.StyleProperty, "FieldHeader");
            var SelectedCommandPointAndHoraireStack = new StackLayout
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
            };
         

            StackLayout comPlete_RetraitFormater = new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { stackBodyForFormatter, SelectedCommandPointAndHoraireStack}
            };

            // The caption and both pickers show or hide together, following
            // IsVisiblePickUpSelection.
            comPlete_RetraitFormater.SetBinding<OrderProcessViewModel>(VisualElement.IsVisibleProperty, vm => vm.OrderCommonVM.IsVisiblePickUpSelection);

            CompleteHoraireStackFormatter.Children.Add(comPlete_RetraitFormater);

            // Decorative divider; its image and size come from the fancyDividerStyle resource.
            var fancyDivider = new Image()
            {

                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Aspect = Aspect.AspectFill
               
            };
            fancyDivider.SetDynamicResource(VisualElement.StyleProperty, "fancyDividerStyle");

            FancyDividerStack.Children.Add(fancyDivider);

        }



        #region Public

        /// <summary>
        /// Creates one CustomTabCell for each available order option and puts them in the scroll
        /// view. The alreadySetTabView flag makes later calls do nothing.
        /// </summary>
        public void constructCommandView()
        {
            if (!alreadySetTabView)
            {
                try
                {
                    CommandOptionStackContent.Children.Clear();

                    // When the order view model reports IsOrderable as false, nbTabs is set to 2,
                    // which stops the loop below at i = 1.
                    if (!Framework.Services.Container().Resolve<IOrderViewModel>().IsOrderable)
                    {

                        nbTabs = 2;
                    }

                    //Retirer le premier tab si il n'y pas de formule en cours
                    if (!Framework.Services.Container().Resolve<IOrderProcessViewModel>().IsFormuleAvailable)
                    {

                        firstTab = 1;
                    }

                    // With firstTab 1 and nbTabs 3 this makes cells for i = 1 and 2; with firstTab
                    // 0 and nbTabs 2 it makes cells for i = 0 and 1.
                    for (int i = firstTab; i < nbTabs; i++)
                    {
                        var customTabCell = new CustomTabCell();

                        // StyleId stores the loop's i so the tap handler can recover it; the
                        // handler cannot read i itself.
                        customTabCell.StyleId = (i).ToString();
                        customTabCell.AutomationId = string.Format("TabOption{0}", i);

                        var tapToNewFormule = new TapGestureRecognizer();
                        tapToNewFormule.Tapped += (s, e) =>
                        {
                            var index = Convert.ToDouble(((CustomTabCell)s).StyleId, CultureInfo.InvariantCulture);
                            // Turns the stored i into a page index: with firstTab 1, the cell with
                            // StyleId "2" gives 2 - 1 = 1, which is its position in the row.
                            index = firstTab == 0 ? index : index - 1;

                            // Tapping the tab already shown does nothing.
                            if (currentPageIndex != index)
                            {
                                currentPageIndex = index;
                                TestIndex(currentPageIndex);
                            }
                        };
                        customTabCell.GestureRecognizers.Add(tapToNewFormule);


                        // The casts below expect the grid's first child to be a Label and its
                        // second a StackLayout.
                        var taphelp = customTabCell.FindByName<Grid>("CustomTabCellDesignGrid");

                        var firstTapLabel = (Label)taphelp.Children.ElementAt(0);
                        var firstTabImage = (StackLayout)taphelp.Children.ElementAt(1);

                        // Picks the caption by the original option number, so option 2 keeps the
                        // Opt3 text even when option 0 was dropped.
                        if (i == 0)
                        {
                            firstTapLabel.Text = Properties.Resources.ORDERPROCESS_Label_Command_Opt1;
                        }
                        else if (i == 1)
                        {
                            firstTapLabel.Text = Properties.Resources.ORDERPROCESS_Label_Command_Opt2;
                        }
                        else
                        {
                            firstTapLabel.Text = Properties.Resources.ORDERPROCESS_Label_Command_Opt3;
                        }

                        firstTapLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

                        CommandOptionStackContent.Children.Add(customTabCell);

                    }
                }
                catch (Exception e)
                {

                }
                finally
                {
                    // Runs even when building the cells throws, so the scroll view still gets its
                    // content and the flag still flips.
                    CommandOptionScrollView.Content = CommandOptionStackContent;
                    RefreshCommandView();

                    // Flips the flag, so later calls skip the whole block.
                    alreadySetTabView = !alreadySetTabView;
                }
            }
        }

        #endregion

        #region Private


        /// <summary>
        /// Compares each cell's position in the row, counted from 0, with currentPageIndex. The
        /// cell at that position gets ControlBoolean.False and every other cell gets
        /// ControlBoolean.True.
        /// </summary>
        private void RefreshCommandView()
        {
            foreach (var child in CommandOptionStackContent.Children)
            {
                if (currentPageIndex == CommandOptionStackContent.Children.IndexOf(child))
                {

                    (child as CustomTabCell).IsSelected = ControlBoolean.False;
                }
                else
                {
                    (child as CustomTabCell).IsSelected = ControlBoolean.True;
                }
            }
        }

        /// <summary>
        /// Maps a page index to the view model's three tab flags. The mapping depends on firstTab,
        /// so index 0 means the first tab or the second.
        /// </summary>
        private void TestIndex(double index, bool hasAnimation = true)
        {
            try
            {
                // With all tabs present, index 0, 1 or 2 sets firstTab, secondTab or thirdTab; any
                // other index leaves the flags unchanged.
                if (firstTab == 0)
                {
                    if (index == 0)
                    {
                        this.Get<OrderProcessViewModel>().firstTab = true;
                        this.Get<OrderProcessViewModel>().secondTab = false;
                        this.Get<OrderProcessViewModel>().thirdTab = false;


                    }
                    else if (index == 1)
                    {
                        this.Get<OrderProcessViewModel>().firstTab = false;
                        this.Get<OrderProcessViewModel>().secondTab = true;
                        this.Get<OrderProcessViewModel>().thirdTab = false;


                    }
                    else if (index == 2)
                    {
                        this.Get<OrderProcessViewModel>().firstTab = false;
                        this.Get<OrderProcessViewModel>().secondTab = false;
                        this.Get<OrderProcessViewModel>().thirdTab = true;

                    }
                }
                else if (firstTab == 1)
                {

                    // With the first tab dropped, index 0 is the second tab and index 1 the third;
                    // firstTab is never raised here.
                    if (index == 0)
                    {
                        this.Get<OrderProcessViewModel>().firstTab = false;
                        this.Get<OrderProcessViewModel>().secondTab = true;
                        this.Get<OrderProcessViewModel>().thirdTab = false;

                    }

                    if (index == 1)
                    {

                        this.Get<OrderProcessViewModel>().firstTab = false;
                        this.Get<OrderProcessViewModel>().secondTab = false;
                        this.Get<OrderProcessViewModel>().thirdTab = true;

                    }
                }



            }
            catch (Exception e)
            {
            }
            finally
            {
                // The cells are redrawn whether or not setting the flags threw.
                RefreshCommandView();
            }
        }

        private void NavigateToNextCommand()
        {
            try
            {
                // Stops at the last cell: with three cells, an index of 2 stays 2.
                if (currentPageIndex < CommandOptionStackContent.Children.Count() - 1)
                {
                    currentPageIndex += 1;
                    TestIndex(currentPageIndex);
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                RefreshCommandView();
            }
        }

        private void NavigateToPreviousCommand()
        {
            try
            {
                // Stops at the first cell; index 0 stays 0.
                if (currentPageIndex > 0)
                {
                    currentPageIndex -= 1;
                    TestIndex(currentPageIndex);
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                RefreshCommandView();
            }
        }

          void touchContentView0_SizeChanged(object sender, EventArgs e)
        {
        }


        #endregion

        #region Events


        /// <summary>
        /// Confirms the order only when the terms are accepted; otherwise it turns the terms text
        /// red.
        /// </summary>
        void OrderButton_Clicked(object sender, EventArgs e)
        {
            // islock drops a click that arrives while a previous one is still being handled. It is
            // set and cleared within this method, so it only covers the span of the synchronous
            // code between them.
            if (islock)
            {
                return;
            }
            islock = true;
            var isValid = this.Get<OrderProcessViewModel>().OrderCommonVM.AcceptCGV;

            if (!isValid)
            {
                CondtionText1.TextColor = Color.Red;
            }
            else
            {
                // Confirmation goes through the IOrderProcessViewModel interface, while the check
                // above reads the concrete type.
                this.Get<IOrderProcessViewModel>().OrderCommonVM.ConfirmOrder();
            }
            islock = false;
        }

        /// <summary>
        /// Toggles AcceptCGV, then sets the tapped image and the terms text color from the new
        /// value.
        /// </summary>
        void checkBoxOffImageGesture_Tapped(object sender, EventArgs e)
        {
            this.Get<OrderProcessViewModel>().OrderCommonVM.AcceptCGV = !this.Get<OrderProcessViewModel>().OrderCommonVM.AcceptCGV;
            (sender as Image).SetDynamicResource(Image.SourceProperty, this.Get<OrderProcessViewModel>().OrderCommonVM.AcceptCGV ? "Checkboxonimagesource" : "Checkboxoffimagesource");
            // White once accepted, red otherwise, matching the red set by OrderButton_Clicked on a
            // rejected order.
            CondtionText1.TextColor = this.Get<OrderProcessViewModel>().OrderCommonVM.AcceptCGV ? Color.White : Color.Red;

        }

        void secondBurgerButton_Clicked(object sender, EventArgs e)
        {
            // Takes the second-burger view model from the home view model resolved from the
            // container, not from this page's view model.
            var secondvm = Framework.Services.Container().Resolve<IHomeViewModel>();
            Framework.Services.InteractionService().ViewSecondBurger(secondvm.SecondBurgerVM);

        }


        #endregion

    }
}
