using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// One choice of a radio list (a receiver of a campaign preference): a selection mark and a
    /// label. The page selects a cell by comparing its Index with the tapped item.
    /// </summary>
    public partial class PreferenceDetailCell : ContentView
    {
        public static readonly BindableProperty IndexProperty = BindableProperty.Create<PreferenceDetailCell, string>(p => p.Index, default(string), BindingMode.TwoWay);
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create<PreferenceDetailCell, ControlBoolean>(p => p.IsSelected, ControlBoolean.False, BindingMode.TwoWay, null, (d, o, n) => (d as PreferenceDetailCell).IsSelected_Changed(o, n));
        public static readonly BindableProperty CardLabelProperty = BindableProperty.Create<PreferenceDetailCell, string>(p => p.CardLabel, default(string), BindingMode.TwoWay, null, (d, o, n) => (d as PreferenceDetailCell).CardLabel_Changed(o, n));

        public PreferenceDetailCell()
        {
            InitializeComponent();
        }

        public string Index
        {
            get { return (string)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }

        void IsSelected_Changed(ControlBoolean oldvalue, ControlBoolean newvalue)
        {
            this.radioLabel.Text = newvalue == ControlBoolean.True ? "(x)" : "( )";
        }
        [TypeConverter(typeof(StringToControlBoleanTypeConverter))]
        public ControlBoolean IsSelected
        {
            get { return (ControlBoolean)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        void CardLabel_Changed(string oldvalue, string newvalue)
        {
            this.cardLabel.Text = newvalue;
        }
        public string CardLabel
        {
            get { return (string)GetValue(CardLabelProperty); }
            set { SetValue(CardLabelProperty, value); }
        }

        /// <summary>
        /// Shows the image beside the label; the preference lists set it to False.
        /// </summary>
        public ControlBoolean HasImage
        {
            get { return this.cardImage.IsVisible ? ControlBoolean.True : ControlBoolean.False; }
            set { this.cardImage.IsVisible = value == ControlBoolean.True; }
        }
    }
}
