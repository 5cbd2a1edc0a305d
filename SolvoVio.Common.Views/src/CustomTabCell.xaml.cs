/*
 * A tab cell view with two bindable properties. The change callbacks copy TabText into the TabName
 * element and turn IsSelected into the background colour of TabUnderBar. Callbacks fire only when
 * a value changes, so InitializeComponent must build those elements first.
 */
using Mivetia;
using Mivetia.Controls;
using Xamarin.Forms;

//https://forums.xamarin.com/discussion/30644/making-tabbedpage-selected-tab-width-bigger

namespace SolvoVio.Common.Views
{
    public partial class CustomTabCell : ContentView
    {
        public static readonly BindableProperty TabTextProperty = BindableProperty.Create<CustomTabCell, string>(p => p.TabText, null, BindingMode.TwoWay, null, (d, o, n) => (d as CustomTabCell).TabText_Changed(o, n));
        /// <summary>
        /// The default is False, which raises no callback, so the bar keeps its XAML colour until
        /// IsSelected first changes.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create<CustomTabCell, ControlBoolean>(p => p.IsSelected, ControlBoolean.False, BindingMode.TwoWay, null, (d, o, n) => (d as CustomTabCell).IsSelected_Changed(o, n));


        public CustomTabCell()
        {
            InitializeComponent();
        }
        private void TabText_Changed(string oldvalue, string newvalue)
        {
            this.TabName.Text = newvalue;
        }
        public string TabText
        {
            get { return (string)GetValue(TabTextProperty); }
            set { SetValue(TabTextProperty, value); }
        }
        private void IsSelected_Changed(ControlBoolean oldvalue, ControlBoolean newvalue)
        {
            // False gives a white bar, and any other value makes it transparent.
            TabUnderBar.BackgroundColor=(newvalue== ControlBoolean.False? Color.White: Color.Transparent);
        }
        /// <summary>
        /// The converter lets XAML give IsSelected as a string.
        /// </summary>
        [TypeConverter(typeof(StringToControlBoleanTypeConverter))]
        public ControlBoolean IsSelected
        {
            get { return (ControlBoolean)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
    }
}
