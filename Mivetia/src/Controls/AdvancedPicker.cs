/*
 * Shows a horizontally scrolled row of item views built from ItemsSource and ItemTemplate, and
 * tracks which one is current. Setting ItemsSource rebuilds the views and resets
 * ActualElementIndex to 0. A tap on any item view, or on any view nested inside it, runs
 * SelectedCommand with that item. SelectedIndex feeds SelectedItem, which raises
 * SelectedItemChanged. ActualElementIndex and Wait are shared by the timed advance in
 * ScrollAutomaticAsync, the scroll handler and SetActivePage, which greys every label and blackens
 * the current one.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

#endregion

namespace Mivetia.Controls
{
    public partial class AdvancedPicker : ContentView
    {
        #region Protected fields

        protected StackLayout PagingStackLayout;

        /// <summary>
        /// Runs when any item view is tapped; the tapped item is its parameter.
        /// </summary>
        protected ICommand SelectedCommand;

        /// <summary>
        /// Holds one view per ItemsSource entry, in enumeration order; indexes into its children
        /// are the item indexes used throughout.
        /// </summary>
        protected StackLayout ItemsStackLayout;

        /// <summary>
        /// Once true, ScrollAutomaticAsync stops advancing; the scroll handler sets it when the
        /// user stops between items.
        /// </summary>
        protected bool Wait;

        /// <summary>
        /// Width given to each item view, also used as the distance for snapping the current index
        /// while scrolling.
        /// </summary>
        protected double l_ItemWidth;

        protected Grid _RootGrid;

        protected int l_PaddingValue;

        #endregion

        #region Private fields

        /// <summary>
        /// Guards ScrollAutomaticAsync so that only one advance is pending at a time.
        /// </summary>
        private bool _isScrollAutomaticInitialized;

        private ContentPage _Page;

        private Image _PlusImage;

        private Grid _Overlay;

        private Label _Header;

        private int _NbValuePerView;

        #endregion

        /// <summary>
        /// Unhooks itself and drops the page and root grid; the null check makes repeat calls do
        /// nothing.
        /// </summary>
        private void _Page_Disappearing(object sender, EventArgs e)
        {
            if (_Page != null)
            {
                _Page.Disappearing -= _Page_Disappearing;
                this._RootGrid = null;
                _Page = null;
            }
        }

        /// <summary>
        /// One child per item after SetItems, so this also counts the items shown.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                return ItemsStackLayout.Children.Count;
            }
        }

        protected virtual void SetSelected(ISelectable selectable)
        {
            selectable.IsSelected = true;
        }

        /// <summary>
        /// The view at ActualElementIndex; when that index lies outside the children, the indexer
        /// throws instead of returning null.
        /// </summary>
        public View ActualElement
        {
            get
            {
                return ItemsStackLayout.Children[ActualElementIndex];
            }
        }

        public int ActualElementIndex { get; set; }

        public bool ScrollToStartOnSelected { set; get; }

        #region Proporties

        #region Title

        public static readonly BindableProperty TitleProperty = BindableProperty.Create<AdvancedPicker, string>(p => p.Title, default(string), BindingMode.OneWay, null, (d, o, n) =>
        {
            (d as AdvancedPicker).Title_Changed(o, n);
        });

        private void Title_Changed(string oldvalue, string newvalue)
        {
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        #endregion

        #region SelectedIndex
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create<AdvancedPicker, int>(p => p.SelectedIndex, -1, BindingMode.OneWay, null, (d, o, n) =>
        {
            (d as AdvancedPicker).SelectedIndex_Changed(o, n);
        });

        /// <summary>
        /// Copies ItemsSource into a list on each change and picks the entry at the new index,
        /// which in turn raises SelectedItemChanged through SelectedItem.
        /// </summary>
        private void SelectedIndex_Changed(int oldvalue, int newvalue)
        {
            var l_Items = ItemsSource.Cast<object>().ToList();
            SelectedItem = l_Items[newvalue];
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        #endregion

        #region SelectionText

        public static readonly BindableProperty SelectionTextProperty = BindableProperty.Create<AdvancedPicker, string>(p => p.SelectionText, default(string), BindingMode.OneWay, null, (d, o, n) =>
        {
            (d as AdvancedPicker).SelectionText_Changed(o, n);
        });

        /// <summary>
        /// Writes straight into _Header, so _Header must exist before SelectionText is first set.
        /// </summary>
        private void SelectionText_Changed(string oldvalue, string newvalue)
        {
            this._Header.Text = newvalue;
        }

        public string SelectionText
        {
            get { return (string)GetValue(SelectionTextProperty); }
            set { SetValue(SelectionTextProperty, value); }
        }
        #endregion

        #region CommandParameter

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create<AdvancedPicker, string>(p => p.CommandParameter, default(string), BindingMode.OneWay, null, (d, o, n) =>
        {
            (d as AdvancedPicker).CommandParameter_Changed(o, n);
        });

        private void CommandParameter_Changed(string oldvalue, string newvalue)
        {

        }

        public string CommandParameter
        {
            get { return (string)GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }
        #endregion

        #region CommandParameter2

        public static readonly BindableProperty CommandParameter2Property = BindableProperty.Create<AdvancedPicker, int>(p => p.CommandParameter2, 0, BindingMode.OneWay, null, (d, o, n) =>
        {
            (d as AdvancedPicker).CommandParameter2_Changed(o, n);
        });

        /// <summary>
        /// Only a positive value with an ItemsSource present raises CommandProperty2Changed; for
        /// example, setting 0 or -3, or any value while ItemsSource is null, raises nothing.
        /// </summary>
        private void CommandParameter2_Changed(int oldvalue, int newvalue)
        {
            if (ItemsSource != null && newvalue > 0)
            {
                try
                {
                }
                finally
                {
                    this._NotifyCommandProperty2Changed();
                }
            }
        }

        public int CommandParameter2
        {
            get { return (int)GetValue(CommandParameter2Property); }
            set { SetValue(CommandParameter2Property, value); }
        }

        #endregion

        #region CommandProperty2Changed

        public event EventHandler<EventArgs> CommandProperty2Changed;

        /// <summary>
        /// Copies nothing; it checks the event for subscribers and raises it with empty EventArgs.
        /// </summary>
        private void _NotifyCommandProperty2Changed()
        {
            if (CommandProperty2Changed != null)
            {
                CommandProperty2Changed(this, new EventArgs());
            }
        }

        #endregion

        #region SelectedItemChanged

        public event EventHandler<EventArgs> SelectedItemChanged;

        #endregion

        #region ItemsSource

        /// <summary>
        /// Two-way, and each change rebuilds all item views through ItemsSourceChanged.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create<AdvancedPicker, IEnumerable>(p => p.ItemsSource, default(IEnumerable), BindingMode.TwoWay, null, ItemsSourceChanged);

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        #endregion

        #region SelectedItem

        /// <summary>
        /// Two-way; each change that swaps the object reference raises SelectedItemChanged.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create<AdvancedPicker, object>(p => p.SelectedItem, null, BindingMode.TwoWay, null, OnSelectedItemChanged);

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        #endregion

        #region ItemTemplate

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create<AdvancedPicker, DataTemplate>(p => p.ItemTemplate, default(DataTemplate));

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        #endregion

        #endregion

        #region Propoerties changed

        /// <summary>
        /// Rebuilds the views first, then resets the current index, so SetPagination always sees
        /// the new children.
        /// </summary>
        private static void ItemsSourceChanged(BindableObject bindable, IEnumerable oldValue, IEnumerable newValue)
        {
            var l_picker = (AdvancedPicker)bindable;
            l_picker.SetItems();

            l_picker.SetPagination();
        }

        protected virtual void SetItems()
        {
            // Clearing comes before the null check, so setting ItemsSource to null leaves an empty
            // row.
            this.ItemsStackLayout.Children.Clear();

            if (ItemsSource == null)
            {
                return;
            }

            foreach (var item in ItemsSource)
            {
                this.ItemsStackLayout.Children.Add(GetItemView(item));
            }
        }

        /// <summary>
        /// Each call creates a fresh view from ItemTemplate and binds it to the item; a template
        /// whose content is not a View gives null here.
        /// </summary>
        protected virtual View GetItemView(object item)
        {
            var i = ItemTemplate.CreateContent();

            var view = i as View;

            if (view == null)
            {
                return null;
            }

            view.WidthRequest = this.l_ItemWidth;

            view.BindingContext = item;

            // The same recognizer carries the item as its parameter, so SelectedCommand learns
            // which item was tapped whichever inner view took the tap.
            var gestureRecognizer = new TapGestureRecognizer
            {
                Command = this.SelectedCommand,
                CommandParameter = item
            };

            this.AddGesture(view, gestureRecognizer);

            return view;
        }

        /// <summary>
        /// Walks down through nested layouts so that taps on children, which could otherwise absorb
        /// them, still reach the command.
        /// </summary>
        protected void AddGesture(View view, TapGestureRecognizer gesture)
        {
            view.GestureRecognizers.Add(gesture);
            var layout = view as Layout<View>;
            if (layout == null)
            {
                return;
            }
            foreach (View child in layout.Children)
            {
                this.AddGesture(child, gesture);
            }
        }

        private static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var picker = (AdvancedPicker)bindable;

            // Compares references, so an equal but different object still counts as a change.
            if (newValue == oldValue)
            {
                return;
            }

            var l_line = newValue;

            picker.SetSelectedItem(l_line);
        }

        protected virtual void SetSelectedItem(object selectedItem)
        {
            var l_EventHandler = SelectedItemChanged;
            if (l_EventHandler != null)
            {
                l_EventHandler(this, new EventArgs());
            }
        }

        #endregion

        #region Scrolling

        /// <summary>
        /// Loops as long as the flag ends each pass false: while Wait is false it repaints, waits
        /// five seconds, moves to the next index and clears the flag, so the loop runs again. When
        /// Wait is true the flag stays set and the loop ends, and a later call also ends at once.
        /// </summary>
        protected virtual async void ScrollAutomaticAsync()
        {
            while (!this._isScrollAutomaticInitialized)
            {
                this._isScrollAutomaticInitialized = true;

                if (!this.Wait)
                {
                    SetActivePage();

                    await Task.Delay(5000);

                    // Nothing caps the index here; once it passes the last child, SetActivePage
                    // throws and its catch swallows the error.
                    this.ActualElementIndex += 1;

                    this._isScrollAutomaticInitialized = false;
                }
            }
        }

        protected virtual void SetPagination()
        {
            this.ActualElementIndex = 0;
        }

        /// <summary>
        /// Any exception, for example a child that is not a Label or an index past the last child,
        /// is swallowed, leaving the colors as far as they were set.
        /// </summary>
        protected virtual void SetActivePage()
        {
            try
            {
                for (var l_ActiveIndex = 0; l_ActiveIndex < ItemsCount; l_ActiveIndex++)
                {
                    (ItemsStackLayout.Children[l_ActiveIndex] as Label).TextColor = Color.FromHex("C2C2C2");
                }

                (ItemsStackLayout.Children[ActualElementIndex] as Label).TextColor = Color.Black;
            }
            catch
            {
            }
        }

        private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // A ScrollX that is not a whole multiple of the first item's width means the user
            // stopped between items, which pauses the timed advance. With a zero width the
            // remainder is NaN, which also counts as not zero.
            if (e.ScrollX % this.ItemsStackLayout.Children.First().Width != 0)
            {
                if (!this.Wait)
                {
                    this.Wait = true;
                }
            }

            // Starts at 1 because index 0 is handled only by the ScrollX == 0 case.
            for (var l_i = 1; l_i < this.ItemsCount; l_i++)
            {
                var itemX = ItemsStackLayout.Children[l_i].X;

                // Matches when the scroll position lies within a third of an item width before
                // this item. For example, with width 90 and itemX 180, ScrollX 150 matches; 180 -
                // 150 - 90 = -60 is not positive, so the index becomes 2.
                if ((e.ScrollX >= (itemX - (l_ItemWidth / 3))) && (e.ScrollX <= itemX))
                {
                    this.ActualElementIndex = e.ScrollX == itemX ? l_i
                        : (itemX - e.ScrollX - l_ItemWidth) > 0 ? l_i - 1 : l_i;

                    this.SetActivePage();
                }
                else if (e.ScrollX == 0)
                {
                    // A scroll back to the very start picks the first item.
                    this.ActualElementIndex = 0;

                    this.SetActivePage();
                }
            }
        }

        void _PlusImage_Touched(View v)
        {
            this._Open();
        }

        #endregion
    }
}
