using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Form field: a caption, the input view (FieldContent, the XAML content), and under it a
    /// ValidationMessage with the errors the binding context reports for PropertyName.
    /// </summary>
    [ContentProperty("FieldContent")]
    public class Field : ContentView
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(nameof(Label), typeof(string), typeof(Field), null, propertyChanged: (d, o, n) => (d as Field).Label_Changed((string)n));

        public static readonly BindableProperty PropertyNameProperty = BindableProperty.Create(nameof(PropertyName), typeof(string), typeof(Field), null, propertyChanged: (d, o, n) => (d as Field)._Errors.PropertyName = (string)n);

        public static readonly BindableProperty FieldContentProperty = BindableProperty.Create(nameof(FieldContent), typeof(View), typeof(Field), null, propertyChanged: (d, o, n) => (d as Field)._ContentHolder.Content = (View)n);

        private readonly Xamarin.Forms.Label _Caption;
        private readonly ContentView _ContentHolder;
        private readonly ValidationMessage _Errors;

        public Field()
        {
            _Caption = new Xamarin.Forms.Label { IsVisible = false };
            _ContentHolder = new ContentView { HorizontalOptions = LayoutOptions.FillAndExpand };
            _Errors = new ValidationMessage { TextColor = Color.Red, IsVisible = false };

            Content = new StackLayout
            {
                Spacing = 2,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { _Caption, _ContentHolder, _Errors }
            };
        }

        public string Label
        {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        /// <summary>
        /// Name of the view model property whose errors are shown.
        /// </summary>
        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        public View FieldContent
        {
            get { return (View)GetValue(FieldContentProperty); }
            set { SetValue(FieldContentProperty, value); }
        }

        private void Label_Changed(string p_Label)
        {
            _Caption.Text = p_Label;
            _Caption.IsVisible = !string.IsNullOrEmpty(p_Label);
        }
    }
}
