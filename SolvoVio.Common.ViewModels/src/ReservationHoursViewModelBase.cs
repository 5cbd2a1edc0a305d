using Mivetia;
using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de la base pour l'objet ReservationHours
    /// </summary>
    public abstract class ReservationHoursViewModelBase : ViewModel
    {
        #region Constantes des noms des propriétés
        /// <summary>
        /// Constantes des noms des propriétés
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
		/// <summary>
		/// The name constants must match the property names exactly, because they are what SetValue
		/// receives.
		/// </summary>
		public const string Value_PROPERTYNAME = "Value";
		#endregion

        #region Attributs
        /// <summary>
        /// Attributs
        /// </summary>
        private int _Id;
		/// <summary>
		/// Value is a plain string, starting as null. The class does not parse or check it as a
		/// time.
		/// </summary>
		private string _Value;
		#endregion

		#region Propriétés
        /// <summary>
        /// Propriétés
        /// </summary>
		public int Id
        {
            get
            {
                // Same accessor pattern as the other field-backed view models.
                return GetValue(() => _Id);
            }

            set
            {
                // The before and after hooks are empty, so the base class SetValue does all the
                // work of a change.
                SetValue(
                    () => _Id,
                    val => _Id = val, value, Id_PROPERTYNAME,
                    DoIdBeforeSet,
                    DoIdAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété Id
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété Id
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété Id
        /// </summary>
        private void NotifyIdDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifier
            var isNotifierInitialized = this.IsInitialized;
        }
		public string Value
        {
            get
            {
                // A null or empty Value is returned unchanged.
                return GetValue(() => _Value);
            }

            set
            {
                // Nothing in this class depends on Value, so this change does not raise a
                // notification for any other property.
                SetValue(
                    () => _Value,
                    val => _Value = val, value, Value_PROPERTYNAME,
                    DoValueBeforeSet,
                    DoValueAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété Value
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété Value
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété Value
        /// </summary>
        private void NotifyValueDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifier
            var isNotifierInitialized = this.IsInitialized;
        }
		#endregion


    }
}
