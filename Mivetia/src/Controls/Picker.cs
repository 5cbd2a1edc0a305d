using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Drop-down list built from plain views: a label shows the selection (or the placeholder);
    /// tapping it opens the list of choices under it, and tapping a choice selects it and closes
    /// the list. The choices are Items when it holds any, otherwise the objects of ItemsSource.
    /// Each choice is drawn with ItemTemplate (a View or a ViewCell), or as its text.
    /// </summary>
    public class Picker : ContentView
    {
        public enum PickerType
        {
            Custom,
            MicroFramework,
            Search,
        }

        #region Bindable properties

        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(Picker), null, propertyChanged: (d, o, n) => (d as Picker).ItemsSource_Changed(o as IEnumerable, n as IEnumerable));

        /// <summary>
        /// Two-way by default, like SelectedItem, so the view model follows the choice.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(Picker), -1, BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as Picker).SelectedIndex_Changed((int)o, (int)n));

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(Picker), null, BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as Picker).SelectedItem_Changed(o, n));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(Picker), null, propertyChanged: (d, o, n) => (d as Picker).Refresh());

        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(Picker), null, propertyChanged: (d, o, n) => (d as Picker).RefreshSelection());

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Picker), Color.Default, propertyChanged: (d, o, n) => (d as Picker).Refresh());

        public static readonly BindableProperty IsClickableProperty = BindableProperty.Create(nameof(IsClickable), typeof(ControlBoolean), typeof(Picker), ControlBoolean.True, propertyChanged: (d, o, n) =>
        {
            // A picker that stops being clickable also closes its list.
            if ((ControlBoolean)n == ControlBoolean.False)
            {
                (d as Picker)._ChoicesLayout.IsVisible = false;
            }
        });

        #endregion

        private readonly ContentView _SelectionView;
        private readonly StackLayout _ChoicesLayout;
        private readonly ObservableCollection<string> _Items = new ObservableCollection<string>();
        private bool _IsSynchronizing;

        public event EventHandler SelectedIndexChanged;

        public Picker()
        {
            _SelectionView = new ContentView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            _SelectionView.GestureRecognizers.Add(new TapGestureRecognizer(v => Toggle()));

            _ChoicesLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 1,
                IsVisible = false,
            };

            _Items.CollectionChanged += (s, e) => Refresh();

            Content = new StackLayout
            {
                Spacing = 0,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { _SelectionView, _ChoicesLayout }
            };

            RefreshSelection();
        }

        #region Properties

        public PickerType Type { get; set; }

        public IList<string> Items
        {
            get { return _Items; }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// False keeps the list closed, e.g. when there is only one choice.
        /// </summary>
        [TypeConverter(typeof(StringToControlBoleanTypeConverter))]
        public ControlBoolean IsClickable
        {
            get { return (ControlBoolean)GetValue(IsClickableProperty); }
            set { SetValue(IsClickableProperty, value); }
        }

        #endregion

        /// <summary>
        /// Drops the bindings of the source and of the selection, so the view model no longer
        /// follows this picker.
        /// </summary>
        public void RemoveBindings()
        {
            RemoveBinding(ItemsSourceProperty);
            RemoveBinding(SelectedIndexProperty);
            RemoveBinding(SelectedItemProperty);
        }

        private IList Choices
        {
            get
            {
                if (_Items.Count > 0 || ItemsSource == null)
                {
                    return _Items;
                }

                return ItemsSource.Cast<object>().ToList();
            }
        }

        private void ItemsSource_Changed(IEnumerable oldvalue, IEnumerable newvalue)
        {
            if (oldvalue is INotifyCollectionChanged)
            {
                (oldvalue as INotifyCollectionChanged).CollectionChanged -= ItemsSource_CollectionChanged;
            }
            if (newvalue is INotifyCollectionChanged)
            {
                (newvalue as INotifyCollectionChanged).CollectionChanged += ItemsSource_CollectionChanged;
            }

            Refresh();
        }

        private void ItemsSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        private void SelectedIndex_Changed(int oldvalue, int newvalue)
        {
            if (!_IsSynchronizing)
            {
                var l_Choices = Choices;
                Synchronize(() => SelectedItem = (newvalue >= 0 && newvalue < l_Choices.Count) ? l_Choices[newvalue] : null);
            }

            RefreshSelection();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SelectedItem_Changed(object oldvalue, object newvalue)
        {
            if (!_IsSynchronizing)
            {
                Synchronize(() => SelectedIndex = newvalue == null ? -1 : Choices.IndexOf(newvalue));
            }

            RefreshSelection();
        }

        private void Synchronize(Action p_Action)
        {
            _IsSynchronizing = true;
            try
            {
                p_Action();
            }
            finally
            {
                _IsSynchronizing = false;
            }
        }

        private void Toggle()
        {
            if (IsClickable == ControlBoolean.True)
            {
                _ChoicesLayout.IsVisible = !_ChoicesLayout.IsVisible;
            }
        }

        private void Select(object p_Choice)
        {
            _ChoicesLayout.IsVisible = false;
            SelectedItem = p_Choice;
        }

        /// <summary>
        /// Rebuilds the choices, and takes the selected item again from the index, since the same
        /// index may now point at another choice.
        /// </summary>
        private void Refresh()
        {
            var l_Choices = Choices;

            _ChoicesLayout.Children.Clear();
            foreach (var i_Choice in l_Choices)
            {
                var l_Choice = i_Choice;
                // The tap goes on a frame around the choice, as on the selection, so it covers the
                // whole row whatever view the template gives.
                var l_Row = new ContentView { Content = CreateView(l_Choice) };
                l_Row.GestureRecognizers.Add(new TapGestureRecognizer(v => Select(l_Choice)));
                _ChoicesLayout.Children.Add(l_Row);
            }

            int l_Index = SelectedIndex;
            Synchronize(() => SelectedItem = (l_Index >= 0 && l_Index < l_Choices.Count) ? l_Choices[l_Index] : null);
            RefreshSelection();
        }

        /// <summary>
        /// Shows the selected choice as its template would, a text choice as a label, and no
        /// selection as the placeholder.
        /// </summary>
        private void RefreshSelection()
        {
            if (_SelectionView == null)
            {
                return;
            }

            object l_Selected = SelectedItem;
            if (l_Selected == null)
            {
                _SelectionView.Content = CreateLabel(Placeholder);
            }
            else
            {
                _SelectionView.Content = CreateView(l_Selected);
            }
        }

        private View CreateView(object p_Choice)
        {
            View l_View = null;
            if (ItemTemplate != null)
            {
                object l_Content = ItemTemplate.CreateContent();
                l_View = (l_Content as View) ?? (l_Content as ViewCell)?.View;
            }

            if (l_View == null)
            {
                l_View = CreateLabel(p_Choice?.ToString());
            }

            l_View.BindingContext = p_Choice;
            return l_View;
        }

        private Xamarin.Forms.Label CreateLabel(string p_Text)
        {
            var l_Label = new Xamarin.Forms.Label
            {
                Text = p_Text,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };
            if (TextColor != Color.Default)
            {
                l_Label.TextColor = TextColor;
            }

            return l_Label;
        }
    }
}
