
namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Base class for FluiditeViewModel.
    /// Do not modify this class since it can be regenerated at any time.
    /// Any modification should be done in the FluiditeViewModel class.
    /// </summary>
    public abstract class FluiditeViewModelBase : Mivetia.ViewModel
    {
        /// <summary>
        /// The name of the "FluiditeColor" property.
        /// </summary>
        public const string FluiditeColor_PROPERTYNAME = "FluiditeColor";
        /// <summary>
        /// The name of the "FluiditeTextValue" property.
        /// </summary>
        public const string FluiditeTextValue_PROPERTYNAME = "FluiditeTextValue";
        /// <summary>
        /// The name of the "FluiditeIconValue" property.
        /// </summary>
        public const string FluiditeIconValue_PROPERTYNAME = "FluiditeIconValue";
        /// <summary>
        /// The name of the "FluiditeHour" property.
        /// </summary>
        public const string FluiditeHour_PROPERTYNAME = "FluiditeHour";

        // Fields.
        /// <summary>
        /// Field for property <see cref="FluiditeColor" />.
        /// </summary>
        private string _FluiditeColor;
        /// <summary>
        /// Field for property <see cref="FluiditeTextValue" />.
        /// </summary>
        private string _FluiditeTextValue;
        /// <summary>
        /// Field for property <see cref="FluiditeIconValue" />.
        /// </summary>
        private string _FluiditeIconValue;
        /// <summary>
        /// Field for property <see cref="FluiditeHour" />.
        /// </summary>
        private string _FluiditeHour;


        /// <summary>
        /// Gets or sets the value of the <see cref="FluiditeColor" />
        /// property.
        /// </summary>
        public string FluiditeColor
        {
            // The getter reads the backing field through GetValue with a lambda rather than
            // returning it directly, so every read goes through the base view model.
            get
            {
                // The lambda is passed, not the field value, so GetValue decides when the field is
                // read.
                return GetValue<string>(() => _FluiditeColor);
            }
            // The setter hands both a reader and a writer for the field to SetValue, together with
            // the property name constant, so the name used for change notification always matches
            // FluiditeColor_PROPERTYNAME.
            set
            {
                // The before and after hooks are passed in this order; both are empty here, so
                // SetValue's own handling is all that runs when the colour changes.
                SetValue<string>(
                    () => { return _FluiditeColor; },
                    delegate(string v){ _FluiditeColor = v; },
                    value,
                    FluiditeColor_PROPERTYNAME,
                    DoFluiditeColorBeforeSet,
                    DoFluiditeColorAfterSet);
            }
        }

        /// <summary>
        /// Executed before setting the <see cref="FluiditeColor" />
        /// property.
        /// </summary>
        private void DoFluiditeColorBeforeSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Executed after setting the <see cref="FluiditeColor" />
        /// property.
        /// </summary>
        private void DoFluiditeColorAfterSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Properties on which the <see cref="FluiditeColor" />
        /// depends. When one of this property's value changes, the UI
        /// is automatically refreshed. These properties are notified
        /// because they are returned by corresponding
        /// NotifyOfDependencyAttribute, located on the
        /// FluiditeColor property.
        /// </summary>
        private void NotifyFluiditeColorDependencies()
        {
            // Dependency notification is skipped until the view model is initialized. No dependent
            // properties are listed, so after initialization this method does nothing either.
            if (!IsInitialized)
            {
                return;
            }        
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="FluiditeTextValue" />
        /// property.
        /// </summary>
        public string FluiditeTextValue
        {
            // Like FluiditeColor, reads go through GetValue with a lambda over the backing field.
            get
            {
                return GetValue<string>(() => _FluiditeTextValue);
            }
            // SetValue receives the field accessors and FluiditeTextValue_PROPERTYNAME, so
            // renaming the property means renaming the constant with it.
            set
            {
                // The empty before and after hooks keep the same shape as the other properties;
                // any extra logic belongs in FluiditeViewModel, since this class is regenerated.
                SetValue<string>(
                    () => { return _FluiditeTextValue; },
                    delegate(string v){ _FluiditeTextValue = v; },
                    value,
                    FluiditeTextValue_PROPERTYNAME,
                    DoFluiditeTextValueBeforeSet,
                    DoFluiditeTextValueAfterSet);
            }
        }

        /// <summary>
        /// Executed before setting the <see cref="FluiditeTextValue" />
        /// property.
        /// </summary>
        private void DoFluiditeTextValueBeforeSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Executed after setting the <see cref="FluiditeTextValue" />
        /// property.
        /// </summary>
        private void DoFluiditeTextValueAfterSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Properties on which the <see cref="FluiditeTextValue" />
        /// depends. When one of this property's value changes, the UI
        /// is automatically refreshed. These properties are notified
        /// because they are returned by corresponding
        /// NotifyOfDependencyAttribute, located on the
        /// FluiditeTextValue property.
        /// </summary>
        private void NotifyFluiditeTextValueDependencies()
        {
            // Returns early before initialization; with no dependencies listed, nothing is
            // notified afterwards either.
            if (!IsInitialized)
            {
                return;
            }        
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="FluiditeIconValue" />
        /// property.
        /// </summary>
        public string FluiditeIconValue
        {
            // The getter follows the same GetValue pattern as the other three properties.
            get
            {
                return GetValue<string>(() => _FluiditeIconValue);
            }
            // The value set here is an image reference string, or empty when no reading is known.
            set
            {
                // FluiditeIconValue_PROPERTYNAME is the name handed to SetValue, so it has to stay
                // equal to the property name.
                SetValue<string>(
                    () => { return _FluiditeIconValue; },
                    delegate(string v){ _FluiditeIconValue = v; },
                    value,
                    FluiditeIconValue_PROPERTYNAME,
                    DoFluiditeIconValueBeforeSet,
                    DoFluiditeIconValueAfterSet);
            }
        }

        /// <summary>
        /// Executed before setting the <see cref="FluiditeIconValue" />
        /// property.
        /// </summary>
        private void DoFluiditeIconValueBeforeSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Executed after setting the <see cref="FluiditeIconValue" />
        /// property.
        /// </summary>
        private void DoFluiditeIconValueAfterSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Properties on which the <see cref="FluiditeIconValue" />
        /// depends. When one of this property's value changes, the UI
        /// is automatically refreshed. These properties are notified
        /// because they are returned by corresponding
        /// NotifyOfDependencyAttribute, located on the
        /// FluiditeIconValue property.
        /// </summary>
        private void NotifyFluiditeIconValueDependencies()
        {
            // Does nothing before initialization, and nothing afterwards because no dependencies
            // are declared.
            if (!IsInitialized)
            {
                return;
            }        
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="FluiditeHour" />
        /// property.
        /// </summary>
        public string FluiditeHour
        {
            // Holds the start time of the reading as a five-character text, not a parsed time
            // value.
            get
            {
                return GetValue<string>(() => _FluiditeHour);
            }
            // The setter takes whatever string the caller computed; no format check happens here.
            set
            {
                // SetValue gets the FluiditeHour_PROPERTYNAME constant, keeping the notified name
                // in step with the property.
                SetValue<string>(
                    () => { return _FluiditeHour; },
                    delegate(string v){ _FluiditeHour = v; },
                    value,
                    FluiditeHour_PROPERTYNAME,
                    DoFluiditeHourBeforeSet,
                    DoFluiditeHourAfterSet);
            }
        }

        /// <summary>
        /// Executed before setting the <see cref="FluiditeHour" />
        /// property.
        /// </summary>
        private void DoFluiditeHourBeforeSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Executed after setting the <see cref="FluiditeHour" />
        /// property.
        /// </summary>
        private void DoFluiditeHourAfterSet(
            string p_PropertyName,
            string p_OldValue,
            string p_NewValue)
        {
        }

        /// <summary>
        /// Properties on which the <see cref="FluiditeHour" />
        /// depends. When one of this property's value changes, the UI
        /// is automatically refreshed. These properties are notified
        /// because they are returned by corresponding
        /// NotifyOfDependencyAttribute, located on the
        /// FluiditeHour property.
        /// </summary>
        private void NotifyFluiditeHourDependencies()
        {
            // Returns before initialization; no dependent properties follow after it.
            if (!IsInitialized)
            {
                return;
            }        
        }
    }
}
