using Mivetia;
using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de la base pour l'objet ReservationDate
    /// </summary>
    public abstract class ReservationDateViewModelBase : ViewModel
    {
        #region Constantes des noms des propriétés
        /// <summary>
        /// Constantes des noms des propriétés
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
		/// <summary>
		/// Value and ValueFormatted are two independent strings. Nothing in this class derives one
		/// from the other, so whoever sets Value also has to set ValueFormatted.
		/// </summary>
		public const string Value_PROPERTYNAME = "Value";
		public const string ValueFormatted_PROPERTYNAME = "ValueFormatted";
		#endregion

        #region Attributs
        /// <summary>
        /// Attributs
        /// </summary>
        private int _Id;
		/// <summary>
		/// Both string fields start as null; the Id field starts at 0.
		/// </summary>
		private string _Value;
		private string _ValueFormatted;
		#endregion

		#region Propriétés
        /// <summary>
        /// Propriétés
        /// </summary>
		public int Id
        {
            get
            {
                // The read goes through the base class GetValue, like every other property in
                // these view models.
                return GetValue(() => _Id);
            }

            set
            {
                // The hooks passed here are empty, so changing Id runs only what the base class
                // SetValue does.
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
                // A null Value is returned as is; the getter does no defaulting.
                return GetValue(() => _Value);
            }

            set
            {
                // Setting Value does not touch ValueFormatted; NotifyValueDependencies only reads
                // IsInitialized and raises nothing for the formatted text.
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
		public string ValueFormatted
        {
            get
            {
                // This returns whatever was last assigned, never a value computed from Value.
                return GetValue(() => _ValueFormatted);
            }

            set
            {
                // Uses its own name constant, so a change here is reported only under
                // "ValueFormatted" and never as a change of Value.
                SetValue(
                    () => _ValueFormatted,
                    val => _ValueFormatted = val, value, ValueFormatted_PROPERTYNAME,
                    DoValueFormattedBeforeSet,
                    DoValueFormattedAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété ValueFormatted
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoValueFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété ValueFormatted
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoValueFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété ValueFormatted
        /// </summary>
        private void NotifyValueFormattedDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifier
            var isNotifierInitialized = this.IsInitialized;
        }
		#endregion


    }
}
