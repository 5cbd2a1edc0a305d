/*
 * Shows a Label with the validation errors of one property of its binding context, when that
 * context implements INotifyDataErrorInfo. Changing the binding context moves the ErrorsChanged
 * subscription from the old context to the new one. On each ErrorsChanged event, the errors for
 * PropertyName are joined into the text, or the label is hidden when there are none.
 */
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Mivetia.Controls
{
    #region ValidationMessage

    public class ValidationMessage : Label
    {

        #region Constructor

        public ValidationMessage()
        {
            this.FontAttributes = Xamarin.Forms.FontAttributes.Italic;
            this.FontSize = Xamarin.Forms.Device.GetNamedSize(NamedSize.Small, typeof(Label));
        }

        #endregion


        #region Paramètres

        /// <summary>
        /// Holds the context that was subscribed last, so its handler can be removed when the
        /// binding context changes.
        /// </summary>
        private object _OldBindingContext;

        #endregion

        #region PropertyNameProperty

        public static readonly BindableProperty PropertyNameProperty = BindableProperty.Create<ValidationMessage, string>(p => p.PropertyName, null, propertyChanged: OnPropertyNameChanged, defaultBindingMode: BindingMode.OneWay);

        #endregion


        #region Overrides

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The old handler is detached before the field is overwritten, so an earlier context
            // cannot keep updating this label.
            if (_OldBindingContext as INotifyDataErrorInfo != null)
            {
                (_OldBindingContext as INotifyDataErrorInfo).ErrorsChanged -= ValidationControl_ErrorsChanged;
            }

            _OldBindingContext = this.BindingContext;

            if (this.BindingContext as INotifyDataErrorInfo != null)
            {
                (this.BindingContext as INotifyDataErrorInfo).ErrorsChanged += ValidationControl_ErrorsChanged;
            }
        }

        private void ValidationControl_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
        {
            try
            {
                var dataContext = this.BindingContext as INotifyDataErrorInfo;
                if (dataContext != null)
                {
                    // GetErrors returns a non-generic IEnumerable, so it is cast before counting
                    // and looping.
                    var messages = dataContext.GetErrors(PropertyName).Cast<object>().ToList();
                    if (messages.Count > 0)
                    {
                        string errors = string.Empty;
                        foreach (var message in messages)
                        {
                            if (message != null)
                            {
                                // A newline is added only once text exists, so the messages "A"
                                // and "B" become " * A\n * B". Null messages are skipped.
                                if (!string.IsNullOrWhiteSpace(errors)) { errors += "\n"; }
                                errors += " * " + message.ToString();
                            }
                        }

                        this.IsVisible = true;
                        this.Text = errors;
                    }
                    else
                    {
                        // Only visibility changes here, so the old Text stays set while hidden.
                        this.IsVisible = false;
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Empty, so a new PropertyName has no effect until the next ErrorsChanged event.
        /// </summary>
        private static void OnPropertyNameChanged(BindableObject bindable, string oldvalue, string newvalue)
        {

        }


        #endregion


        #region Encapsulation

        public string PropertyName
        {
            get { return (string)GetValue(PropertyNameProperty); }
            set { SetValue(PropertyNameProperty, value); }
        }

        #endregion
    }

    #endregion
}
