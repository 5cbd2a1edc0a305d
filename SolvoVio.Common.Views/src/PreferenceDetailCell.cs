/*
 * A radio-style row built in code, with a horizontal stack holding a text mark, an image and a
 * label. Its bindable properties push each new value into those child views through
 * property-changed callbacks. IsSelected swaps the mark between "( )" and "(x)", CardLabel sets
 * the label text and HasImage shows or hides the image. Index is only stored, for bindings to
 * read.
 */
using Mivetia.Controls;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
    /// <summary>
    /// One choice of a preference list, drawn like CardDetailCancelCell: a radio mark, an optional
    /// picture, then the choice's label. Index tells the rows of one list apart, IsSelected fills
    /// the mark.
    /// </summary>
    public class PreferenceDetailCell : ContentView
    {
        public static readonly BindableProperty IndexProperty = BindableProperty.Create(nameof(Index), typeof(string), typeof(PreferenceDetailCell), default(string));
        /// <summary>
        /// The default False matches the "( )" the constructor writes, so a cell never bound to
        /// IsSelected still shows an empty mark. The callback runs only when the value actually
        /// changes, which is why the constructor must set the initial text itself.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(ControlBoolean), typeof(PreferenceDetailCell), ControlBoolean.False, propertyChanged: (d, o, n) => (d as PreferenceDetailCell).IsSelected_Changed((ControlBoolean)n));
        public static readonly BindableProperty CardLabelProperty = BindableProperty.Create(nameof(CardLabel), typeof(string), typeof(PreferenceDetailCell), default(string), propertyChanged: (d, o, n) => (d as PreferenceDetailCell).cardLabel.Text = (string)n);
        /// <summary>
        /// The default True keeps the image visible until HasImage is set. Any value other than
        /// True hides it.
        /// </summary>
        public static readonly BindableProperty HasImageProperty = BindableProperty.Create(nameof(HasImage), typeof(ControlBoolean), typeof(PreferenceDetailCell), ControlBoolean.True, propertyChanged: (d, o, n) => (d as PreferenceDetailCell).cardImage.IsVisible = (ControlBoolean)n == ControlBoolean.True);

        readonly Label radioLabel;
        readonly Image cardImage;
        readonly Label cardLabel;

        public PreferenceDetailCell()
        {
            radioLabel = new Label { Text = "( )", VerticalOptions = LayoutOptions.Center };
            cardImage = new Image();
            cardLabel = new Label { VerticalOptions = LayoutOptions.Center };
            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { radioLabel, cardImage, cardLabel }
            };
        }

        void IsSelected_Changed(ControlBoolean newvalue)
        {
            radioLabel.Text = newvalue == ControlBoolean.True ? "(x)" : "( )";
        }

        public string Index
        {
            get { return (string)GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }

        public ControlBoolean IsSelected
        {
            get { return (ControlBoolean)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public string CardLabel
        {
            get { return (string)GetValue(CardLabelProperty); }
            set { SetValue(CardLabelProperty, value); }
        }

        public ControlBoolean HasImage
        {
            get { return (ControlBoolean)GetValue(HasImageProperty); }
            set { SetValue(HasImageProperty, value); }
        }
    }
}
