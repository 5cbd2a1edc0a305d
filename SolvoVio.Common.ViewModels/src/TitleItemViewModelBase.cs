using System;
using Mivetia;
using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de la base pour l'objet TitleItem
    /// </summary>
    public abstract class TitleItemViewModelBase : ViewModel
    {
        #region Constantes des noms des propriétés
        /// <summary>
        /// Constantes des noms des propriétés
        /// </summary>
        public const string Id_PROPERTYNAME = "Id";
		public const string Label_PROPERTYNAME = "Label";
		#endregion

        #region Attributs
        /// <summary>
        /// Attributs
        /// </summary>
        private int _Id;
		private string _Label;
		#endregion

        #region Accesseur à l'objet encapsulé
        /// <summary>
        /// Encapsulation
        /// </summary>
        private Title _AvisThemePrincipalEncapsulation = null;

        /// <summary>
        /// Gestionnaire d'accès à l'objet encapsulé _AvisThemePrincipalEncapsulation
        /// </summary>
        /// <returns>Objet encapsulé</returns>
        public Title GetAvisThemePrincipalEncapsulation()
        {
            // The returned Title is the same instance the properties read and write, so changes
            // made to it directly bypass the change notifications.
            return _AvisThemePrincipalEncapsulation;
        }

        /// <summary>
        /// Gestionnaire d'accès à l'objet encapsulé _AvisThemePrincipalEncapsulation
        /// </summary>
        /// <param name="p_Value">Valeur d'encapsulation à fournir</param>
        /// <returns>Instance du ViewModel</returns>
        public TitleItemViewModel SetAvisThemePrincipalEncapsulation(Title p_Value)
        {
            // Récupération des valeurs avant définition (null si non initialisée ou si _AvisThemePrincipalEncapsulation non instancié)
            var old_Id = (_AvisThemePrincipalEncapsulation != null && IsInitialized) ? this.Id : 0;
			// The old values are read only when a Title is already wrapped and the view model is
			// initialized, because the getters throw while nothing is wrapped. Otherwise the old
			// value defaults to 0 or null.
			var old_Label = (_AvisThemePrincipalEncapsulation != null && IsInitialized) ? this.Label : null;
			
            // Définition de la valeur d'encapsulation
            _AvisThemePrincipalEncapsulation = p_Value;

            // Envoi des notifications (uniquement si la classe a été initialisée)
            if (!IsInitialized) return this as TitleItemViewModel;

            // Récupération des valeurs après définition (null si _AvisThemePrincipalEncapsulation non instancié)
            var new_Id = (_AvisThemePrincipalEncapsulation != null) ? this.Id : 0;
			// Passing null is allowed: the getters are not called and the new values become 0 and
			// null. Any later read of Id or Label then throws until a Title is wrapped again.
			var new_Label = (_AvisThemePrincipalEncapsulation != null) ? this.Label : null;
			
            // Envoi des notifications
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, old_Id, new_Id));
			NotifyIdDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Label_PROPERTYNAME, old_Label, new_Label));
			NotifyLabelDependencies();
			
            // The as cast gives this instance only when it is a
            // SolvoVio.Common.ViewModels.TitleItemViewModel. For any other subclass, including
            // the one of the same name in the ItemsViewModel namespace, it returns null.
            return this as TitleItemViewModel;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété Id
        /// </summary>
        /// <returns>Valeur de la propriété Id</returns>
        private int AvisThemePrincipalEncapsulation_Id_GetValue()
        {
            // Reading Id with no wrapped Title throws a plain Exception rather than returning 0.
            if (_AvisThemePrincipalEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Id_PROPERTYNAME));
            return _AvisThemePrincipalEncapsulation.Id;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété Id
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété Id</param>
        private void AvisThemePrincipalEncapsulation_Id_SetValue(int p_Value)
        {
            // Writing with no wrapped Title throws before anything is stored, so a value set on an
            // empty view model is never kept.
            if (_AvisThemePrincipalEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Id_PROPERTYNAME));
            _AvisThemePrincipalEncapsulation.Id = p_Value;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété Label
        /// </summary>
        /// <returns>Valeur de la propriété Label</returns>
        private string AvisThemePrincipalEncapsulation_Label_GetValue()
        {
            // The same guard as for Id; Label cannot be read until
            // SetAvisThemePrincipalEncapsulation has been given a non-null Title.
            if (_AvisThemePrincipalEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Label_PROPERTYNAME));
            return _AvisThemePrincipalEncapsulation.Label;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété Label
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété Label</param>
        private void AvisThemePrincipalEncapsulation_Label_SetValue(string p_Value)
        {
            // The write goes straight into the wrapped Title, so any other holder of that instance
            // sees the new Label.
            if (_AvisThemePrincipalEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Label_PROPERTYNAME));
            _AvisThemePrincipalEncapsulation.Label = p_Value;
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Propriétés
        /// </summary>
		public int Id
        {
            get
            {
                // There is no backing field here: the value comes from the wrapped Title, and the
                // _Id field is never used by this property.
                return GetValue(AvisThemePrincipalEncapsulation_Id_GetValue);
            }

            set
            {
                // The same accessor reads the old value and the setter writes into the Title, so
                // setting Id with no Title wrapped throws.
                SetValue(
                    AvisThemePrincipalEncapsulation_Id_GetValue,
                    AvisThemePrincipalEncapsulation_Id_SetValue, value, Id_PROPERTYNAME,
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
		public string Label
        {
            get
            {
                // Reads from the wrapped Title; the _Label field is not involved.
                return GetValue(AvisThemePrincipalEncapsulation_Label_GetValue);
            }

            set
            {
                // Passes the accessors of the wrapped object, so the guard exceptions also apply
                // on set.
                SetValue(
                    AvisThemePrincipalEncapsulation_Label_GetValue,
                    AvisThemePrincipalEncapsulation_Label_SetValue, value, Label_PROPERTYNAME,
                    DoLabelBeforeSet,
                    DoLabelAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété Label
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété Label
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété Label
        /// </summary>
        private void NotifyLabelDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifier
            var isNotifierInitialized = this.IsInitialized;
        }
		#endregion


    }
}
