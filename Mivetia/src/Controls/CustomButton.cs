/*
 * Builds a horizontal row of a label and a 16-unit check mark once in the constructor, then keeps
 * it in step with its bindable properties. Layout-related properties and IsButtonChecked rerun
 * Arrange, while ButtonLabel and ButtonColor are copied straight onto the label text and the mark
 * colour. A tap recognizer on the whole view feeds OnTapped, which may flip IsButtonChecked, and
 * that change reruns Arrange before any command runs. The command properties are only read at tap
 * time, so setting them changes nothing on screen.
 */
using System.Windows.Input;

using Xamarin.Forms;

namespace Mivetia.Controls
{
    /// <summary>
    /// Button made of plain views: its caption (ButtonLabel) in a label, and a tap anywhere on it
    /// that runs TapCommand with TapCommandParameter, then Command with CommandParameter. A
    /// RoundedPopInChecked button is a toggle: the tap flips IsButtonChecked, and a mark in
    /// ButtonColor shows while it is checked.
    /// </summary>
    public class CustomButton : ContentView
    {
        /// <summary>
        /// Within this class only RoundedPopInChecked changes behaviour: the tap toggles
        /// IsButtonChecked and the mark may show. The other values lay out and act the same.
        /// </summary>
        public enum ButtonTypes
        {
            Plain,
            GreenButton,
            RoundedPopInChecked,
            Burger,
        }

        /// <summary>
        /// ImageOnRight moves the check mark to the end of the row, and only when CenteredItems is
        /// false.
        /// </summary>
        public enum ImageForButton
        {
            None,
            ImageOnRight,
        }

        #region Bindable properties

        /// <summary>
        /// Writes the text straight onto the inner label; no Arrange is needed since placement does
        /// not depend on the text.
        /// </summary>
        public static readonly BindableProperty ButtonLabelProperty = BindableProperty.Create(nameof(ButtonLabel), typeof(string), typeof(CustomButton), null, propertyChanged: (d, o, n) => (d as CustomButton)._Label.Text = (string)n);

        public static readonly BindableProperty ButtonTypeProperty = BindableProperty.Create(nameof(ButtonType), typeof(ButtonTypes), typeof(CustomButton), ButtonTypes.Plain, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        public static readonly BindableProperty ImageButtonProperty = BindableProperty.Create(nameof(ImageButton), typeof(ImageForButton), typeof(CustomButton), ImageForButton.None, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        public static readonly BindableProperty CenteredItemsProperty = BindableProperty.Create(nameof(CenteredItems), typeof(bool), typeof(CustomButton), true, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        public static readonly BindableProperty HorizontalLabelOptionProperty = BindableProperty.Create(nameof(HorizontalLabelOption), typeof(LayoutOptions), typeof(CustomButton), LayoutOptions.CenterAndExpand, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        public static readonly BindableProperty VerticalLabelOptionProperty = BindableProperty.Create(nameof(VerticalLabelOption), typeof(LayoutOptions), typeof(CustomButton), LayoutOptions.Center, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        public static readonly BindableProperty VerticalImageOptionProperty = BindableProperty.Create(nameof(VerticalImageOption), typeof(LayoutOptions), typeof(CustomButton), LayoutOptions.Center, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        /// <summary>
        /// Colours only the check mark. Left at its default, no change is raised, so the mark keeps
        /// the BoxView's own colour until a value is set.
        /// </summary>
        public static readonly BindableProperty ButtonColorProperty = BindableProperty.Create(nameof(ButtonColor), typeof(Color), typeof(CustomButton), Color.Default, propertyChanged: (d, o, n) => (d as CustomButton)._CheckMark.Color = (Color)n);

        /// <summary>
        /// Two-way by default, so a toggled button writes its state back to the item.
        /// </summary>
        public static readonly BindableProperty IsButtonCheckedProperty = BindableProperty.Create(nameof(IsButtonChecked), typeof(bool), typeof(CustomButton), false, BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as CustomButton).Arrange());

        /// <summary>
        /// The command properties have no change handler; OnTapped reads their current values on
        /// each tap.
        /// </summary>
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(CustomButton), null);

        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create(nameof(TapCommandParameter), typeof(object), typeof(CustomButton), null);

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(CustomButton), null);

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(CustomButton), null);

        #endregion

        /// <summary>
        /// Built once in the constructor and never replaced, so the property handlers can write to
        /// them directly.
        /// </summary>
        private readonly Xamarin.Forms.Label _Label;
        private readonly BoxView _CheckMark;
        private readonly StackLayout _Layout;

        public CustomButton()
        {
            _Label = new Xamarin.Forms.Label { VerticalTextAlignment = TextAlignment.Center };
            _CheckMark = new BoxView { WidthRequest = 16, HeightRequest = 16, IsVisible = false };
            _Layout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { _Label, _CheckMark }
            };
            Content = _Layout;

            // Hangs on the ContentView itself, so a tap on the label, the mark or empty space all
            // reach OnTapped.
            GestureRecognizers.Add(new TapGestureRecognizer(v => OnTapped()));

            // Applies the default option values, which raise no property change of their own, so
            // the row is laid out before any property is set.
            Arrange();
        }

        #region Properties

        public string ButtonLabel
        {
            get { return (string)GetValue(ButtonLabelProperty); }
            set { SetValue(ButtonLabelProperty, value); }
        }

        public ButtonTypes ButtonType
        {
            get { return (ButtonTypes)GetValue(ButtonTypeProperty); }
            set { SetValue(ButtonTypeProperty, value); }
        }

        public ImageForButton ImageButton
        {
            get { return (ImageForButton)GetValue(ImageButtonProperty); }
            set { SetValue(ImageButtonProperty, value); }
        }

        public bool CenteredItems
        {
            get { return (bool)GetValue(CenteredItemsProperty); }
            set { SetValue(CenteredItemsProperty, value); }
        }

        public LayoutOptions HorizontalLabelOption
        {
            get { return (LayoutOptions)GetValue(HorizontalLabelOptionProperty); }
            set { SetValue(HorizontalLabelOptionProperty, value); }
        }

        public LayoutOptions VerticalLabelOption
        {
            get { return (LayoutOptions)GetValue(VerticalLabelOptionProperty); }
            set { SetValue(VerticalLabelOptionProperty, value); }
        }

        public LayoutOptions VerticalImageOption
        {
            get { return (LayoutOptions)GetValue(VerticalImageOptionProperty); }
            set { SetValue(VerticalImageOptionProperty, value); }
        }

        public Color ButtonColor
        {
            get { return (Color)GetValue(ButtonColorProperty); }
            set { SetValue(ButtonColorProperty, value); }
        }

        public bool IsButtonChecked
        {
            get { return (bool)GetValue(IsButtonCheckedProperty); }
            set { SetValue(IsButtonCheckedProperty, value); }
        }

        public ICommand TapCommand
        {
            get { return (ICommand)GetValue(TapCommandProperty); }
            set { SetValue(TapCommandProperty, value); }
        }

        public object TapCommandParameter
        {
            get { return GetValue(TapCommandParameterProperty); }
            set { SetValue(TapCommandParameterProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        #endregion

        /// <summary>
        /// A command that cannot execute with its parameter is skipped.
        /// </summary>
        private void OnTapped()
        {
            // A disabled button neither toggles nor runs a command.
            if (!IsEnabled)
            {
                return;
            }

            // Flipped before the commands run, so they already see the new state. For example, an
            // unchecked toggle that is tapped becomes checked, Arrange shows the mark, and then
            // TapCommand executes.
            if (ButtonType == ButtonTypes.RoundedPopInChecked)
            {
                IsButtonChecked = !IsButtonChecked;
            }

            // TapCommand and Command are independent: each is checked with its own parameter, and
            // a refusal of the first does not stop the second.
            if (TapCommand != null && TapCommand.CanExecute(TapCommandParameter))
            {
                TapCommand.Execute(TapCommandParameter);
            }

            if (Command != null && Command.CanExecute(CommandParameter))
            {
                Command.Execute(CommandParameter);
            }
        }

        /// <summary>
        /// Places the label and the check mark: centred together, or the label where its options
        /// say with the mark pushed to the right.
        /// </summary>
        private void Arrange()
        {
            // Skips the work when the views are not built yet; the constructor's final call lays
            // them out.
            if (_Layout == null)
            {
                return;
            }

            // With CenteredItems true (the default), HorizontalLabelOption is ignored and the
            // label is centred.
            _Label.HorizontalOptions = CenteredItems ? LayoutOptions.CenterAndExpand : HorizontalLabelOption;
            _Label.VerticalOptions = VerticalLabelOption;
            _CheckMark.VerticalOptions = VerticalImageOption;
            // Example: CenteredItems false with ImageOnRight gives the label its own option and
            // the mark EndAndExpand; any other mix leaves the mark centred next to the label.
            _CheckMark.HorizontalOptions = (ImageButton == ImageForButton.ImageOnRight && !CenteredItems) ? LayoutOptions.EndAndExpand : LayoutOptions.Center;
            // The mark shows only for a checked toggle; switching ButtonType away from
            // RoundedPopInChecked hides it even while IsButtonChecked stays true.
            _CheckMark.IsVisible = ButtonType == ButtonTypes.RoundedPopInChecked && IsButtonChecked;
        }
    }
}
