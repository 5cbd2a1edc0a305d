/*
 * Shows a card image and a label with a tappable cancel zone, as a reusable Xamarin.Forms view.
 * The bindable properties push each new value straight into the XAML-named children cardImage and
 * cardLabel through their change callbacks. A tap on CancelTapzone runs whatever command is bound,
 * passing the bound parameter. The constructor calls InitializeComponent before attaching the
 * gesture recognizer, because CancelTapzone only exists after that call.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace SolvoVio.Common.Views
{
	public partial class CardDetailCancelCell : ContentView
	{
        TapGestureRecognizer CancelTap;

        /// <summary>
        /// Each property-changed lambda casts the bindable object back to this view and forwards
        /// the old and new values to an instance handler; all four properties default to null and
        /// bind two-way.
        /// </summary>
        public static readonly BindableProperty CardImageUrlProperty = BindableProperty.Create<CardDetailCancelCell, string>(p => p.CardImageUrl, default(string), BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as CardDetailCancelCell).CardImageUrl_Changed(o, n));
        public static readonly BindableProperty CardLabelProperty = BindableProperty.Create<CardDetailCancelCell, string>(p => p.CardLabel, default(string), BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as CardDetailCancelCell).CardLabel_Changed(o, n));
        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create<CardDetailCancelCell, ICommand>(p => p.TapCommand, default(ICommand), BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as CardDetailCancelCell).TapCommand_Changed(o, n));
        public static readonly BindableProperty TapCommandParameterProperty = BindableProperty.Create<CardDetailCancelCell, object>(p => p.TapCommandParameter, default(object), BindingMode.TwoWay, propertyChanged: (d, o, n) => (d as CardDetailCancelCell).TapCommandParameter_Changed(o, n));

        public CardDetailCancelCell()
        {
            InitializeComponent();
            this.CancelTap = new TapGestureRecognizer();
            this.CancelTap.Tapped += CancelTapGestureRecognizer_Tapped;
            this.CancelTapzone.GestureRecognizers.Add(this.CancelTap);
        }
        /// <summary>
        /// A tap with no command bound does nothing, and the command's CanExecute is not checked
        /// before Execute runs.
        /// </summary>
        void CancelTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (this.TapCommand != null)
            {
                TapCommand.Execute(this.TapCommandParameter);
            }
        }
        void CardImageUrl_Changed(string oldvalue, string newvalue)
        {
            // A null or empty URL clears the image; any other value must parse as an absolute URI,
            // or the Uri constructor throws.
            this.cardImage.Source = string.IsNullOrEmpty(newvalue) ? null : ImageSource.FromUri(new Uri(newvalue));
        }
        public string CardImageUrl
        {
            get { return (string)GetValue(CardImageUrlProperty); }
            set { SetValue(CardImageUrlProperty, value); }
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
        /// Changes to the command or its parameter need no work here, because the tap handler reads
        /// both when the tap happens.
        /// </summary>
        void TapCommand_Changed(ICommand oldvalue, ICommand newvalue)
        {
        }
        public ICommand TapCommand
        {
            get { return (ICommand)GetValue(TapCommandProperty); }
            set { SetValue(TapCommandProperty, value); }
        }
        void TapCommandParameter_Changed(object oldvalue, object newvalue)
        {
        }
        public object TapCommandParameter
        {
            get { return GetValue(TapCommandParameterProperty); }
            set { SetValue(TapCommandParameterProperty, value); }
        }
	}
}
