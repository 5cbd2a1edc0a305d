/*
 * Holds seven independently settable values, five strings and two booleans, each in its own
 * private field. Each property reads through the base GetValue and writes through the base
 * SetValue. SetValue receives a getter lambda, a setter lambda, the property's name constant and a
 * pair of hooks that take the name, the old value and the new value. No getter reads another
 * property's field, so the properties can be assigned in any order. The concrete
 * OrderDatesViewModel at the end adds only a constructor.
 */
namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Nothing in this class assigns the seven values, so each stays null or false until a caller
    /// sets it.
    /// </summary>
    public abstract class OrderDatesViewModelBase : Mivetia.ViewModel
    {
        #region Variable d'implémentation des property d'Etat
        #region Propriété encapsulée Date

        /// <summary>
        /// Handed to SetValue as the property's name, so it must stay equal to the property
        /// identifier; every other *_PROPERTYNAME constant here follows the same rule.
        /// </summary>
        public const string Date_PROPERTYNAME = "Date";

        private string _Date = default(string);
        public string Date
        {
            get
            {
                // Passes a lambda over the field to GetValue instead of returning the field
                // directly, so the base class receives every read.
                return GetValue(() => _Date);
            }
            set
            {
                // The field is written only inside the setter lambda given to SetValue, never
                // directly anywhere in this class.
                SetValue(() => _Date, (v) => _Date = v, value, Date_PROPERTYNAME, (p, ov, nv) => DoDateBeforeSet(p, ov, nv), (p, ov, nv) => DoDateAfterSet(p, ov, nv));
            }
        }

        /// <summary>
        /// Empty hook, so assigning Date has no effect here beyond what SetValue itself does.
        /// </summary>
        private void DoDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyDateDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #region Propriété encapsulée OrderInProgress

        public const string OrderInProgress_PROPERTYNAME = "OrderInProgress";

        /// <summary>
        /// Starts as false and changes only through the setter below.
        /// </summary>
        private bool _OrderInProgress = default(bool);
        public bool OrderInProgress
        {
            get
            {
                return GetValue(() => _OrderInProgress);
            }
            set
            {
                SetValue(() => _OrderInProgress, (v) => _OrderInProgress = v, value, OrderInProgress_PROPERTYNAME, (p, ov, nv) => DoOrderInProgressBeforeSet(p, ov, nv), (p, ov, nv) => DoOrderInProgressAfterSet(p, ov, nv));
            }
        }

        private void DoOrderInProgressBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoOrderInProgressAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyOrderInProgressDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #region Propriété encapsulée IsLimitHour

        public const string IsLimitHour_PROPERTYNAME = "IsLimitHour";

        private bool _IsLimitHour = default(bool);
        /// <summary>
        /// IsLimitHour and LimitHour are not linked: setting one leaves the other unchanged, so a
        /// caller needing both must set both.
        /// </summary>
        public bool IsLimitHour
        {
            get
            {
                return GetValue(() => _IsLimitHour);
            }
            set
            {
                SetValue(() => _IsLimitHour, (v) => _IsLimitHour = v, value, IsLimitHour_PROPERTYNAME, (p, ov, nv) => DoIsLimitHourBeforeSet(p, ov, nv), (p, ov, nv) => DoIsLimitHourAfterSet(p, ov, nv));
            }
        }

        private void DoIsLimitHourBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsLimitHourAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsLimitHourDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #region Propriété encapsulée LimitHour

        public const string LimitHour_PROPERTYNAME = "LimitHour";

        private string _LimitHour = default(string);
        public string LimitHour
        {
            get
            {
                return GetValue(() => _LimitHour);
            }
            set
            {
                SetValue(() => _LimitHour, (v) => _LimitHour = v, value, LimitHour_PROPERTYNAME, (p, ov, nv) => DoLimitHourBeforeSet(p, ov, nv), (p, ov, nv) => DoLimitHourAfterSet(p, ov, nv));
            }
        }

        private void DoLimitHourBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLimitHourAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLimitHourDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #region Propriété encapsulée DateFormat

        public const string DateFormat_PROPERTYNAME = "DateFormat";

        private string _DateFormat = default(string);
        /// <summary>
        /// Neither format string is applied to Date anywhere in this class; they are only stored
        /// and returned.
        /// </summary>
        public string DateFormat
        {
            get
            {
                return GetValue(() => _DateFormat);
            }
            set
            {
                SetValue(() => _DateFormat, (v) => _DateFormat = v, value, DateFormat_PROPERTYNAME, (p, ov, nv) => DoDateFormatBeforeSet(p, ov, nv), (p, ov, nv) => DoDateFormatAfterSet(p, ov, nv));
            }
        }

        private void DoDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyDateFormatDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #region Propriété encapsulée DateFormatWithoutHour

        public const string DateFormatWithoutHour_PROPERTYNAME = "DateFormatWithoutHour";

        private string _DateFormatWithoutHour = default(string);
        public string DateFormatWithoutHour
        {
            get
            {
                return GetValue(() => _DateFormatWithoutHour);
            }
            set
            {
                SetValue(() => _DateFormatWithoutHour, (v) => _DateFormatWithoutHour = v, value, DateFormatWithoutHour_PROPERTYNAME, (p, ov, nv) => DoDateFormatWithoutHourBeforeSet(p, ov, nv), (p, ov, nv) => DoDateFormatWithoutHourAfterSet(p, ov, nv));
            }
        }

        private void DoDateFormatWithoutHourBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateFormatWithoutHourAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyDateFormatWithoutHourDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #region Propriété encapsulée DateItemListViewBackGroundColor

        public const string DateItemListViewBackGroundColor_PROPERTYNAME = "DateItemListViewBackGroundColor";

        private string _DateItemListViewBackGroundColor = default(string);
        /// <summary>
        /// Stored as a plain string with no parsing or validation, so whatever is assigned, null
        /// included, is handed to SetValue unchanged.
        /// </summary>
        public string DateItemListViewBackGroundColor
        {
            get
            {
                return GetValue(() => _DateItemListViewBackGroundColor);
            }
            set
            {
                SetValue(() => _DateItemListViewBackGroundColor, (v) => _DateItemListViewBackGroundColor = v, value, DateItemListViewBackGroundColor_PROPERTYNAME, (p, ov, nv) => DoDateItemListViewBackGroundColorBeforeSet(p, ov, nv), (p, ov, nv) => DoDateItemListViewBackGroundColorAfterSet(p, ov, nv));
            }
        }

        private void DoDateItemListViewBackGroundColorBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoDateItemListViewBackGroundColorAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyDateItemListViewBackGroundColorDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion
        #endregion Variable d'implémentation des property d'Etat
    }

    /// <summary>
    /// Shares its simple name with OrderDatesViewModel in the ItemsViewModel namespace, and both
    /// derive from OrderDatesViewModelBase, so callers pick one by namespace.
    /// </summary>
    public class OrderDatesViewModel : OrderDatesViewModelBase
    {
        #region Constructors

        public OrderDatesViewModel()
        {
        }

        #endregion Constructors
    }
}
