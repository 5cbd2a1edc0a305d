using Mivetia;
using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de la base pour l'objet Person
    /// </summary>
    public abstract class PersonViewModelBase : ViewModel
    {
        #region Constantes des noms des propriétés
        /// <summary>
        /// Constantes des noms des propriétés
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
		/// <summary>
		/// The constants hold the property names passed to SetValue, so a renamed property needs
		/// its constant renamed too, or the name sent with the change will no longer match the
		/// property.
		/// </summary>
		public const string Name_PROPERTYNAME = "Name";
		#endregion

        #region Attributs
        /// <summary>
        /// Attributs
        /// </summary>
        private int _Id;
		/// <summary>
		/// Backing fields for the properties below; they are reached only through the delegates
		/// handed to GetValue and SetValue.
		/// </summary>
		private string _Name;
		#endregion

		#region Propriétés
        /// <summary>
        /// Propriétés
        /// </summary>
		public int Id
        {
            get
            {
                // The read goes through the base class GetValue with a delegate that returns the
                // field, rather than returning the field directly.
                return GetValue(() => _Id);
            }

            set
            {
                // SetValue gets the current value, a delegate that writes the field, the new
                // value, the property name and the before and after hooks. DoIdBeforeSet and
                // DoIdAfterSet are empty, so nothing but the base class reacts to the change.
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

        /// <summary>
        /// Nom de la personne
        /// </summary>
		public string Name
        {
            get
            {
                // Same pattern as Id; the string field starts as null until something assigns it.
                return GetValue(() => _Name);
            }

            set
            {
                // The name constant sent here must stay "Name", or the change will be reported
                // under a different name than the bound property.
                SetValue(
                    () => _Name,
                    val => _Name = val, value, Name_PROPERTYNAME,
                    DoNameBeforeSet,
                    DoNameAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété Name
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété Name
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété Name
        /// </summary>
        private void NotifyNameDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifier
            var isNotifierInitialized = this.IsInitialized;
        }
		#endregion


    }
}
