/*
 * A Xamarin.Forms view with two bindable string properties, Label and ImageStyle. Setting Label,
 * in code or by binding, reaches Label_Changed through the property-changed callback, which copies
 * the new text into siteNameLabel.
 */
using SolvoVio.Common.ViewModels;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    public partial class BurgerMainCell : ContentView
    {
        /// <summary>
        /// The change callback casts the bindable object back to BurgerMainCell and forwards the
        /// old and new values to its handler.
        /// </summary>
        public static readonly BindableProperty LabelProperty = BindableProperty.Create<BurgerMainCell, string>(p => p.Label, null, BindingMode.OneWay, null, (d, o, n) => (d as BurgerMainCell).Label_Changed(o, n));
        public static readonly BindableProperty ImageStyleProperty = BindableProperty.Create<BurgerMainCell, string>(p => p.ImageStyle, null, BindingMode.OneWay, null, (d, o, n) => (d as BurgerMainCell).ImageStyle_Changed(o, n));

        public BurgerMainCell()
        {
            InitializeComponent();
        }

        private void Label_Changed(string oldvalue, string newvalue)
        {
            // A null value passes straight through to the label text.
            this.siteNameLabel.Text = newvalue;
        }

        public string Label
        {
            // Reads from the bindable property store, so direct sets and bindings share one value.
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        private void ImageStyle_Changed(string oldvalue, string newvalue)
        {
        }

        public string ImageStyle
        {
            get { return (string)GetValue(ImageStyleProperty); }
            set { SetValue(ImageStyleProperty, value); }
        }
    }
}
