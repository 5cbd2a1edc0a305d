/*
 * A content view that turns its background red while its binding context reports errors for the
 * property named by PropertyName, and transparent when it reports none. When the binding context
 * changes, the view unhooks from the old context's ErrorsChanged event and hooks the new one if it
 * implements INotifyDataErrorInfo. The color is recomputed only when that event fires, not when
 * the context or PropertyName is set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Mivetia.Controls
{
    [Obsolete]
    public class Validation : ContentView
    {
        /// <summary>
        /// Holds the context carrying the subscription, so the handler can be removed from it once
        /// the context is replaced.
        /// </summary>
        private Object _OldBindingContext = null;

        #region Public properties

        public static readonly BindableProperty PropertyNameProperty = BindableProperty.Create
            ((Validation p) => p.PropertyName, default(string), BindingMode.OneWay, propertyChanged: OnPropertyNameChanged);
        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        #endregion

        #region Constructors & Event Handlers

        public Validation()
        {
            this.Padding = 1;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_OldBindingContext is INotifyDataErrorInfo)
            {
                (_OldBindingContext as INotifyDataErrorInfo).ErrorsChanged -= ValidationControl_ErrorsChanged;
            }

            // Stored even when the context lacks INotifyDataErrorInfo; the type check on the next
            // change handles that.
            _OldBindingContext = this.BindingContext;

            if (this.BindingContext is INotifyDataErrorInfo)
            {
                (this.BindingContext as INotifyDataErrorInfo).ErrorsChanged += ValidationControl_ErrorsChanged;
            }
        }
        #endregion

        #region Private methods

        private void ValidationControl_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            try
            {
                INotifyDataErrorInfo _context = this.BindingContext as INotifyDataErrorInfo;

                if (_context != null)
                {
                    // GetErrors returns a non-generic sequence, so Cast and ToList allow counting
                    // it; one error string for PropertyName gives Count 1, which turns the view
                    // red.
                    var errors = _context.GetErrors(this.PropertyName).Cast<object>().ToList();
                    if (errors.Count > 0)
                    {
                        this.BackgroundColor = Color.Red;
                    }
                    else
                    {
                        this.BackgroundColor = Color.Transparent;
                    }
                }
            }
            catch { }
        }

        static void OnPropertyNameChanged(BindableObject bindable, string oldvalue, string newvalue)
        { }

        #endregion
    }
}
