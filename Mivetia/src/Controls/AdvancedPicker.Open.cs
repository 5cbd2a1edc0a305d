#region

using System;
using System.Linq;
using Xamarin.Forms;

#endregion

namespace Mivetia.Controls
{
    /// <summary>
    /// The picker itself is a transparent tap area (the "plus" image). A tap opens the choices in
    /// an overlay laid over the root grid of the page: a dark background that closes it, a header
    /// with SelectionText, and the items in a horizontal strip. Tapping an item selects it and
    /// closes the overlay.
    /// </summary>
    public partial class AdvancedPicker
    {
        public AdvancedPicker()
        {
            _NbValuePerView = 5;
            l_PaddingValue = 10;
            l_ItemWidth = 60;

            SelectedCommand = new Xamarin.Forms.Command<object>(item =>
            {
                _Close();
                SelectedItem = item;
            });

            ItemsStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Center,
            };

            _Header = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Color.Black,
            };

            _PlusImage = new Image
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            _PlusImage.GestureRecognizers.Add(new TapGestureRecognizer(_PlusImage_Touched));

            Content = _PlusImage;
        }

        /// <summary>
        /// Opens the overlay on the root grid of the page holding the picker (the page content, or
        /// the content of its scroll view, or else the nearest grid above the picker). Does nothing
        /// while disabled or already open.
        /// </summary>
        void _Open()
        {
            if (!IsEnabled || (_Overlay != null && _Overlay.Parent != null))
            {
                return;
            }

            Element l_Element = this;
            while (l_Element != null && !(l_Element is ContentPage))
            {
                l_Element = l_Element.Parent;
            }

            if (_Page != l_Element as ContentPage)
            {
                _Page = l_Element as ContentPage;
                if (_Page != null)
                {
                    _Page.Disappearing += _Page_Disappearing;
                }
            }

            _RootGrid = (_Page?.Content as Grid) ?? ((_Page?.Content as ScrollView)?.Content as Grid);
            if (_RootGrid == null)
            {
                l_Element = Parent;
                while (l_Element != null && !(l_Element is Grid))
                {
                    l_Element = l_Element.Parent;
                }
                _RootGrid = l_Element as Grid;
            }

            if (_RootGrid == null)
            {
                return;
            }

            // Spreads the strip over the grid width: _NbValuePerView items fit in one view.
            if (_RootGrid.Width > 0)
            {
                l_ItemWidth = (_RootGrid.Width - 2 * l_PaddingValue) / _NbValuePerView;
                foreach (var i_Item in ItemsStackLayout.Children)
                {
                    i_Item.WidthRequest = l_ItemWidth;
                }
            }

            if (_Overlay == null)
            {
                var l_Background = new BoxView { Color = Color.Transparent };
                l_Background.GestureRecognizers.Add(new TapGestureRecognizer(v => _Close()));

                var l_ScrollView = new ScrollView
                {
                    Orientation = ScrollOrientation.Horizontal,
                    Content = ItemsStackLayout,
                };
                l_ScrollView.Scrolled += ScrollView_Scrolled;

                _Overlay = new Grid
                {
                    BackgroundColor = new Color(0, 0, 0, 0.5),
                    Children =
                    {
                        l_Background,
                        new StackLayout
                        {
                            BackgroundColor = Color.White,
                            VerticalOptions = LayoutOptions.Center,
                            Padding = new Thickness(l_PaddingValue),
                            Children = { _Header, l_ScrollView }
                        }
                    }
                };
            }

            Grid.SetRowSpan(_Overlay, Math.Max(1, _RootGrid.RowDefinitions.Count));
            Grid.SetColumnSpan(_Overlay, Math.Max(1, _RootGrid.ColumnDefinitions.Count));
            _RootGrid.Children.Add(_Overlay);
        }

        void _Close()
        {
            var l_Grid = _Overlay?.Parent as Grid;
            if (l_Grid != null)
            {
                l_Grid.Children.Remove(_Overlay);
            }
        }
    }
}
