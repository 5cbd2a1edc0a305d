using System.Linq;
using SolvoVio.Common.Services;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Generated-style base that holds the notification payload as an observable property;
    /// BatchViewModel derives from it and clears it once the payload is resolved.
    /// </summary>
    public abstract class BatchViewModelBase : Mivetia.ViewModel
    {
                /// <summary>
        /// The DataFromNotification
        /// </summary>
        public const string DataFromNotification_PROPERTYNAME = "DataFromNotification";

        /// <summary>
        /// The _ data from notification
        /// </summary>
        private  string _DataFromNotification = default(string);
        /// <summary>
        /// Sets and gets the DataFromNotification.
        /// </summary>
        public string DataFromNotification
        {
            get
            {
                return GetValue<string>(
                    () => _DataFromNotification);
            }
            set
            {
                // Every write goes through SetValue with the property-name constant, so listeners
                // receive "DataFromNotification" and both hooks below run around the change.
                SetValue<string>(
                    () => _DataFromNotification,
                    x => _DataFromNotification = x,
                    value, DataFromNotification_PROPERTYNAME,
                    DoDataFromNotificationBeforeSet,
                    DoDataFromNotificationAfterSet);
            }
        }

        /// <summary>
        /// Dos the data from notification before set.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Valeur actuelle de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private  void DoDataFromNotificationBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Dos the data from notification after set.
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété</param>
        /// <param name="p_OldValue">Valeur actuelle de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private  void DoDataFromNotificationAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies the data from notification dependencies.
        /// </summary>
        private  void NotifyDataFromNotificationDependencies()
        {
            // Dependents are notified only after initialization, so a value set early never raises
            // dependency changes.
            if (!IsInitialized)
            {
                return;
            }
        }
    }
}
