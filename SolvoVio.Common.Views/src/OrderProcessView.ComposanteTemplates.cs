/*
 * Builds, in code, the visual tree for one order-process entry: a white card with a title and a
 * price, a thin divider, a column of component descriptions beside a block of circular component
 * images, and an order button. InternalCreateContent assembles the card and binds its texts to a
 * FormuleSimpleViewModel. The two static template methods are wrapped in DataTemplate objects, so
 * each repeater builds one item view per element of the "Composantes" collection, bound to
 * FormuleSimpleComposante. The button's label is chosen once from OrderProcessViewModel when the
 * card is built. Its command comes from the page's BindingContext, while the command parameter
 * comes from the entry's Id.
 */
using System;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Controls;
using ImageCircle.Forms.Plugin.Abstractions;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class OrderProcessView : ContentPage, IOrderProcessView
    {

        /// <summary>
        /// Returns the outer StackLayout. The typed bindings below take their paths from the
        /// lambdas, so the BindingContext the returned view inherits is expected to expose Label,
        /// PrixTTCFormat, Id and Composantes.
        /// </summary>
        private Object InternalCreateContent()
        {
            var orderProcessView = new StackLayout
                                   {
                                       BackgroundColor = Color.Transparent,
                                       Padding = new Thickness(0.0,0.0,0.0,10.0), 
                                   };
                                   
            // Rows from top to bottom are title, a fixed 3-unit divider row, components and
            // button. The Auto third column is sized first, then the rest is split 1.3 to 1.5; for
            // example, 280 units left over gives 130 and 150.
            var grid = new Grid
            {
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(10, 10, 10, 20), 
                RowSpacing = 5,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = 3 },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition
                    {
                        Width = new GridLength(1.3, GridUnitType.Star),
                    },
                    new ColumnDefinition
                    {
                        Width = new GridLength(1.5, GridUnitType.Star),
                    },
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto,
                    },

                }
            };

            var label = new Label
                {
                    VerticalOptions = LayoutOptions.End, 
                    HorizontalOptions = LayoutOptions.Start, 
                    FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label))
                };
            // The path comes from the lambda's member, Label, and resolves against whatever
            // BindingContext the card inherits.
            label.SetBinding<FormuleSimpleViewModel>(Label.TextProperty, vm => vm.Label);
            label.SetDynamicResource(Label.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            
            var specialLabel= new Label
            {
                VerticalOptions = LayoutOptions.Center, 
                HorizontalOptions = LayoutOptions.End, 
                FontSize = Device.GetNamedSize (NamedSize.Medium, typeof (Label))
            };
            specialLabel.SetDynamicResource(Label.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            specialLabel.SetBinding<FormuleSimpleViewModel>(Label.TextProperty, vm => vm.PrixTTCFormat);
            

            // The 1-unit width and height requests are only minimum hints. The stack is placed
            // across all three columns with Fill, so the divider label styled by
            // M_infoDividerLabel stretches over the card's full width.
            var stackLayout = new StackLayout
                                  {
                                      VerticalOptions = LayoutOptions.Start,
                                      HorizontalOptions = LayoutOptions.Fill,
                                      WidthRequest = 1
                                  };
            var forwardLbl = new Label
                {
                    HeightRequest = 1,
                    VerticalOptions = LayoutOptions.Start,
                    VerticalTextAlignment = TextAlignment.Start,
                    FontSize = Device.GetNamedSize (NamedSize.Small, typeof (Label))
                };
            forwardLbl.SetDynamicResource( Label.StyleProperty, "M_infoDividerLabel");

            // The 15-unit bottom padding spaces the divider from the component rows below it.
            stackLayout.Padding = new Thickness (0d, 0d, 0d, 15d);
            stackLayout.Children.Add(forwardLbl);

            // This repeater and createCustomRepeaterView bind the same "Composantes" path, so each
            // component appears twice: as a text row in column 0 and as an image in columns 1 and
            // 2.
            var repeaterView = new RepeaterView
                {   HorizontalOptions = LayoutOptions.FillAndExpand, 
                    VerticalOptions = LayoutOptions.Fill,
                    ItemTemplate = new DataTemplate(GetCompotesLabelItemTemplate),
                };
            repeaterView.SetBinding(RepeaterView.ItemsSourceProperty, new Binding("Composantes"));

            var createCustomRepeaterView = new CustomRepeaterView(3, 2, new GridLength(1, GridUnitType.Star))
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                ItemTemplate = new DataTemplate(GetCompotesIconItemTemplate),
            };
            createCustomRepeaterView.SetBinding(CustomRepeaterView.ItemsSourceProperty, new Binding("Composantes"));
            var gridRepeter = new Grid
            {   
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                },
                Padding = new Thickness(0, 10, 0, 0)
            };
            // IsCaseOrder is read only here, at build time, so the button label does not follow
            // later changes to that flag.
            var bindableObject = this.Get<OrderProcessViewModel>(true);

            var orderProcessButton = new CustomButton();
            orderProcessButton.ButtonLabel = bindableObject.IsCaseOrder
                                                 ? SolvoVio.Common.Views.Properties.Resources.ORDER_PROCESS_BUTTON_ORDER
                                                 : SolvoVio.Common.Views.Properties.Resources.ORDER_PROCESS_BUTTON_VISUALIZE;

            orderProcessButton.SetDynamicResource(HeightRequestProperty, "BUTTON_COMMANDE_HEIGHT");
            orderProcessButton.SetDynamicResource(Xamarin.Forms.Layout.PaddingProperty, "BUTTON_COMMANDE_PADDING");
            orderProcessButton.SetBinding<FormuleSimpleViewModel>(CustomButton.TapCommandParameterProperty, vm => vm.Id);
            // BindingContext is evaluated as this line runs and becomes the fixed source of this
            // binding. If the page's context is replaced later, the command still comes from the
            // old object, while the parameter above follows the card's own context.
            orderProcessButton.SetBinding(CustomButton.TapCommandProperty, new Binding("FormuleOrderClickCommand", source: BindingContext));

            // The button sits alone in the single Auto row of gridRepeter, whose 10-unit top
            // padding separates it from the components.
            gridRepeter.Children.Add(orderProcessButton);
            // Add(view, left, right, top, bottom) uses exclusive right and bottom bounds, so the
            // title spans columns 0 and 1 of row 0. The two-number form on the next line means
            // column 2, row 0.
            grid.Children.Add(label, 0, 2, 0, 1);
            grid.Children.Add(specialLabel, 2, 0);
            // The divider spans all three columns of row 1, the description repeater takes column
            // 0 of row 2, the image repeater takes columns 1 and 2 of row 2, and the button grid
            // spans row 3.
            grid.Children.Add(stackLayout, 0, 3, 1, 2);
            grid.Children.Add(repeaterView, 0, 2);
            grid.Children.Add(createCustomRepeaterView, 1, 3, 2, 3);
            grid.Children.Add(gridRepeter, 0, 3, 3, 4);
            orderProcessView.Children.Add(grid);
            return orderProcessView;
        }

        /// <summary>
        /// Each description row holds a marker cell in the Auto column 0 and the description in the
        /// star column 1, which takes the remaining width.
        /// </summary>
        private static Object GetCompotesLabelItemTemplate()
        {
            var gridLayout = new Grid
            {
                Padding = new Thickness(0, 3, 0, 3),
                ColumnDefinitions =
                                                   {
                                                       new ColumnDefinition { Width = GridLength.Auto },
                                                       new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
                                                   },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            // plusLabel has no explicit column, so it falls into column 0, the same cell as
            // dieseLabel below.
            var plusLabel = new Label
                {
                    Text = SolvoVio.Common.Views.Properties.Resources.ORDER_PROCESS_Plus,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                };
            plusLabel.SetDynamicResource(Label.StyleProperty, "CONST_ORDERPROCESSITEMPLUSTEXTCOLOR");

            // Visibility follows the item's IsPlusVisible directly. dieseLabel shares the cell and
            // binds the same flag through a converter, so which marker shows depends on each
            // item's flag.
            plusLabel.SetBinding<FormuleSimpleComposante>(Label.IsVisibleProperty, vm => vm.IsPlusVisible);
            Grid.SetRow(plusLabel, 0);
            gridLayout.Children.Add (plusLabel);

            // This label carries the same text as plusLabel but in white, on the card's white
            // background, so it is not seen while still filling the marker cell.
            var dieseLabel = new Label()
            {
                Text = SolvoVio.Common.Views.Properties.Resources.ORDER_PROCESS_Plus,
                TextColor = Color.White,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
            };
            // Unlike plusLabel, this label's visibility is the value returned by
            // ReverseBooleanConverter for IsPlusVisible, not the raw flag.
            dieseLabel.SetBinding<FormuleSimpleComposante>(Label.IsVisibleProperty, vm => vm.IsPlusVisible, converter: new ReverseBooleanConverter ());
            Grid.SetRow(dieseLabel, 0);
            Grid.SetColumn(dieseLabel, 0);
            gridLayout.Children.Add (dieseLabel);
            
            var compoenaisLabel = new Label
                                  {
                                      HorizontalTextAlignment = TextAlignment.Start,
                                      VerticalOptions = LayoutOptions.Fill,
                                      FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                                  };
            compoenaisLabel.SetDynamicResource(Label.StyleProperty, "CONST_ORDERPROCESSLABELTEXTCOLOR");
            // The description starts at column 1, after whichever marker is shown in column 0.
            compoenaisLabel.SetBinding<FormuleSimpleComposante>(Label.TextProperty, vm => vm.ComposanteDescription);
            Grid.SetRow(compoenaisLabel, 0);
            Grid.SetColumn(compoenaisLabel, 1);
            gridLayout.Children.Add (compoenaisLabel);
            
            return gridLayout;
        }

        /// <summary>
        /// Each image item is a single Auto column and a single star row, so the item's width comes
        /// from the image and its height fills what the repeater gives it.
        /// </summary>
        private static Object GetCompotesIconItemTemplate()
        {
            var grid = new Grid
            {
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Padding = new Thickness(3, 0, 3, 0),
                RowSpacing = 1,
                ColumnDefinitions =
                                                                      {
                                                                          new ColumnDefinition
                                                                          {
                                                                              Width = GridLength.Auto,
                                                                          },
                                                                      },
                RowDefinitions =
                {
                    new RowDefinition{Height = new GridLength (1, GridUnitType.Star)}
                },
            };

            var stackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Fill, HorizontalOptions = LayoutOptions.Fill
            };

            // CircleImage shows the picture as a circle. Aspect.Fill stretches the source to the
            // square request, 80 by 80 on Windows and 55 by 55 on other platforms, so non-square
            // sources are distorted rather than cropped.
            var image = new CircleImage
                        {
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.Center,
                            Aspect = Aspect.Fill,
                            BorderThickness = 2,
                            WidthRequest = Device.OS == TargetPlatform.Windows ? 80:55,
                            HeightRequest = Device.OS == TargetPlatform.Windows ? 80 : 55
                        };
            image.SetDynamicResource (VisualElement.StyleProperty, "IMAGE_CIRCLE_TYPE_RECETTE_BORDER_COLOR");
            // The image source is not bound as raw data: ImageFormatted passes through
            // ImageNameConverter, whose output becomes the image source.
            image.SetBinding<FormuleSimpleComposante>(Image.SourceProperty, vm => vm.ImageFormatted, converter: new ImageNameConverter ());
            stackLayout.Children.Add(image);
            // The stack wrapping the image goes into column 0, row 0, the template's only cell.
            grid.Children.Add(stackLayout, 0,0 );
            return grid;
        }
    }
}
