using System;
using Mivetia;
using Mivetia.Messages;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel de la base pour l'objet TokenItem
    /// </summary>
    public abstract class TokenViewModelBase : ViewModel
    {
        #region Constantes des noms des propriétés
        /// <summary>
        /// Constantes des noms des propriétés
        /// </summary>
        public const string ClientId_PROPERTYNAME = "ClientId";
		/// <summary>
		/// Each constant must equal its property name, because it is the name sent in the change
		/// notifications raised here and by SetValue.
		/// </summary>
		public const string UserId_PROPERTYNAME = "UserId";
		public const string TokenVal_PROPERTYNAME = "TokenVal";
		public const string ClientNom_PROPERTYNAME = "ClientNom";
		public const string ConfigLogicValue_PROPERTYNAME = "ConfigLogicValue";
		#endregion

        #region Attributs
        /// <summary>
        /// Attributs
        /// </summary>
        private int _ClientId;
		/// <summary>
		/// These fields are not read by any property below; every value lives in the wrapped Token.
		/// </summary>
		private int _UserId;
		private string _TokenVal;
		private string _ClientNom;
		private string _ConfigLogicValue;
		#endregion

        #region Accesseur à l'objet encapsulé
        /// <summary>
        /// Encapsulation
        /// </summary>
        private Token _TokenEncapsulation = null;

        /// <summary>
        /// Gestionnaire d'accès à l'objet encapsulé _TokenEncapsulation
        /// </summary>
        /// <returns>Objet encapsulé</returns>
        public Token GetTokenEncapsulation()
        {
            // The returned Token is the live instance the properties read and write. Changing it
            // directly raises no notification.
            return _TokenEncapsulation;
        }

        /// <summary>
        /// Gestionnaire d'accès à l'objet encapsulé _TokenEncapsulation
        /// </summary>
        /// <param name="p_Value">Valeur d'encapsulation à fournir</param>
        /// <returns>Instance du ViewModel</returns>
        public TokenViewModel SetTokenEncapsulation(Token p_Value)
        {
            // Récupération des valeurs avant définition (null si non initialisée ou si _TokenEncapsulation non instancié)
            var old_ClientId = (_TokenEncapsulation != null && IsInitialized) ? this.ClientId : 0;
			// Old values are read only when a Token is already wrapped and the view model is
			// initialized, because each getter throws while no Token is wrapped. Otherwise the ids
			// default to 0 and the strings to null.
			var old_UserId = (_TokenEncapsulation != null && IsInitialized) ? this.UserId : 0;
			var old_TokenVal = (_TokenEncapsulation != null && IsInitialized) ? this.TokenVal : null;
			var old_ClientNom = (_TokenEncapsulation != null && IsInitialized) ? this.ClientNom : null;
			var old_ConfigLogicValue = (_TokenEncapsulation != null && IsInitialized) ? this.ConfigLogicValue : null;
			
            // Définition de la valeur d'encapsulation
            _TokenEncapsulation = p_Value;

            // Envoi des notifications (uniquement si la classe a été initialisée)
            if (!IsInitialized) return this as TokenViewModel;

            // Récupération des valeurs après définition (null si _TokenEncapsulation non instancié)
            var new_ClientId = (_TokenEncapsulation != null) ? this.ClientId : 0;
			// With a null Token the getters are skipped, giving 0 for the ids and null for the
			// strings. Later reads of any property then throw until a Token is set again.
			var new_UserId = (_TokenEncapsulation != null) ? this.UserId : 0;
			var new_TokenVal = (_TokenEncapsulation != null) ? this.TokenVal : null;
			var new_ClientNom = (_TokenEncapsulation != null) ? this.ClientNom : null;
			var new_ConfigLogicValue = (_TokenEncapsulation != null) ? this.ConfigLogicValue : null;
			
            // Envoi des notifications
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ClientId_PROPERTYNAME, old_ClientId, new_ClientId));
			NotifyClientIdDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(UserId_PROPERTYNAME, old_UserId, new_UserId));
			NotifyUserIdDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TokenVal_PROPERTYNAME, old_TokenVal, new_TokenVal));
			NotifyTokenValDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ClientNom_PROPERTYNAME, old_ClientNom, new_ClientNom));
			NotifyClientNomDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ConfigLogicValue_PROPERTYNAME, old_ConfigLogicValue, new_ConfigLogicValue));
			NotifyConfigLogicValueDependencies();
			
            // The as cast gives this instance only when it is a
            // SolvoVio.Common.ViewModels.TokenViewModel. For the same-named class in the
            // ItemsViewModel namespace it returns null, so callers chaining on the result must use
            // that type.
            return this as TokenViewModel;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété ClientId
        /// </summary>
        /// <returns>Valeur de la propriété ClientId</returns>
        private int TokenEncapsulation_ClientId_GetValue()
        {
            // With no Token wrapped, reading ClientId throws a plain Exception rather than
            // returning 0.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TokenEncapsulation.", ClientId_PROPERTYNAME));
            return _TokenEncapsulation.ClientId;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété ClientId
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété ClientId</param>
        private void TokenEncapsulation_ClientId_SetValue(int p_Value)
        {
            // The guard runs before the write, so a value set with no Token wrapped is lost and
            // the caller gets the exception.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TokenEncapsulation.", ClientId_PROPERTYNAME));
            _TokenEncapsulation.ClientId = p_Value;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété UserId
        /// </summary>
        /// <returns>Valeur de la propriété UserId</returns>
        private int TokenEncapsulation_UserId_GetValue()
        {
            // Same guard as ClientId; UserId has no fallback value.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TokenEncapsulation.", UserId_PROPERTYNAME));
            return _TokenEncapsulation.UserId;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété UserId
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété UserId</param>
        private void TokenEncapsulation_UserId_SetValue(int p_Value)
        {
            // The write goes into the shared Token instance, so every holder of that Token sees
            // the new UserId.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TokenEncapsulation.", UserId_PROPERTYNAME));
            _TokenEncapsulation.UserId = p_Value;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété TokenVal
        /// </summary>
        /// <returns>Valeur de la propriété TokenVal</returns>
        private string TokenEncapsulation_TokenVal_GetValue()
        {
            // TokenVal is returned as stored in the Token, including null or empty.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TokenEncapsulation.", TokenVal_PROPERTYNAME));
            return _TokenEncapsulation.TokenVal;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété TokenVal
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété TokenVal</param>
        private void TokenEncapsulation_TokenVal_SetValue(string p_Value)
        {
            // The new TokenVal is written into the wrapped Token itself, not into a copy.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TokenEncapsulation.", TokenVal_PROPERTYNAME));
            _TokenEncapsulation.TokenVal = p_Value;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété ClientNom
        /// </summary>
        /// <returns>Valeur de la propriété ClientNom</returns>
        private string TokenEncapsulation_ClientNom_GetValue()
        {
            // Reading ClientNom throws while no Token is wrapped.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TokenEncapsulation.", ClientNom_PROPERTYNAME));
            return _TokenEncapsulation.ClientNom;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété ClientNom
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété ClientNom</param>
        private void TokenEncapsulation_ClientNom_SetValue(string p_Value)
        {
            // The write lands in the wrapped Token; it is not kept in _ClientNom.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TokenEncapsulation.", ClientNom_PROPERTYNAME));
            _TokenEncapsulation.ClientNom = p_Value;
        }

        /// <summary>
        /// Accesseur d'encapsulation pour la propriété ConfigLogicValue
        /// </summary>
        /// <returns>Valeur de la propriété ConfigLogicValue</returns>
        private string TokenEncapsulation_ConfigLogicValue_GetValue()
        {
            // ConfigLogicValue is passed through as stored, with no parsing.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur TokenEncapsulation.", ConfigLogicValue_PROPERTYNAME));
            return _TokenEncapsulation.ConfigLogicValue;
        }

        /// <summary>
        /// Accesseur de définition d'encapsulation pour la propriété ConfigLogicValue
        /// </summary>
        /// <param name="p_Value">Valeur à définir pour la propriété ConfigLogicValue</param>
        private void TokenEncapsulation_ConfigLogicValue_SetValue(string p_Value)
        {
            // Throws before writing when no Token is wrapped.
            if (_TokenEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur TokenEncapsulation.", ConfigLogicValue_PROPERTYNAME));
            _TokenEncapsulation.ConfigLogicValue = p_Value;
        }
        #endregion

        #region Propriétés
        /// <summary>
        /// Propriétés
        /// </summary>
		public int ClientId
        {
            get
            {
                // Value from the wrapped Token through the guarded accessor, so the getter throws
                // when no Token is set.
                return GetValue(TokenEncapsulation_ClientId_GetValue);
            }

            set
            {
                // The same guarded accessor supplies the old value, so setting ClientId with no
                // Token wrapped throws before the setter runs.
                SetValue(
                    TokenEncapsulation_ClientId_GetValue,
                    TokenEncapsulation_ClientId_SetValue, value, ClientId_PROPERTYNAME,
                    DoClientIdBeforeSet,
                    DoClientIdAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété ClientId
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoClientIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété ClientId
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoClientIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété ClientId
        /// </summary>
        private void NotifyClientIdDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifyer
            var isNotifierInitialized = this.IsInitialized;
        }
		public int UserId
        {
            get
            {
                // Read from the wrapped Token; throws while none is set.
                return GetValue(TokenEncapsulation_UserId_GetValue);
            }

            set
            {
                // The hooks are empty, so only the base class SetValue reacts to a change of
                // UserId.
                SetValue(
                    TokenEncapsulation_UserId_GetValue,
                    TokenEncapsulation_UserId_SetValue, value, UserId_PROPERTYNAME,
                    DoUserIdBeforeSet,
                    DoUserIdAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété UserId
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoUserIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété UserId
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoUserIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété UserId
        /// </summary>
        private void NotifyUserIdDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifyer
            var isNotifierInitialized = this.IsInitialized;
        }
		public string TokenVal
        {
            get
            {
                // Read from the wrapped Token through the guarded accessor.
                return GetValue(TokenEncapsulation_TokenVal_GetValue);
            }

            set
            {
                // Writes into the wrapped Token. Replacing the whole Token through
                // SetTokenEncapsulation reports this property as well.
                SetValue(
                    TokenEncapsulation_TokenVal_GetValue,
                    TokenEncapsulation_TokenVal_SetValue, value, TokenVal_PROPERTYNAME,
                    DoTokenValBeforeSet,
                    DoTokenValAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété TokenVal
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoTokenValBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété TokenVal
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoTokenValAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété TokenVal
        /// </summary>
        private void NotifyTokenValDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifyer
            var isNotifierInitialized = this.IsInitialized;
        }
		public string ClientNom
        {
            get
            {
                // Read from the wrapped Token; throws while none is set.
                return GetValue(TokenEncapsulation_ClientNom_GetValue);
            }

            set
            {
                // Like the other properties, this needs a Token wrapped before it is assigned.
                SetValue(
                    TokenEncapsulation_ClientNom_GetValue,
                    TokenEncapsulation_ClientNom_SetValue, value, ClientNom_PROPERTYNAME,
                    DoClientNomBeforeSet,
                    DoClientNomAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété ClientNom
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoClientNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété ClientNom
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoClientNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété ClientNom
        /// </summary>
        private void NotifyClientNomDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifyer
            var isNotifierInitialized = this.IsInitialized;
        }
		public string ConfigLogicValue
        {
            get
            {
                // Read from the wrapped Token; throws while none is set.
                return GetValue(TokenEncapsulation_ConfigLogicValue_GetValue);
            }

            set
            {
                // Setting this raises no notification for any other property, because
                // NotifyConfigLogicValueDependencies only reads IsInitialized.
                SetValue(
                    TokenEncapsulation_ConfigLogicValue_GetValue,
                    TokenEncapsulation_ConfigLogicValue_SetValue, value, ConfigLogicValue_PROPERTYNAME,
                    DoConfigLogicValueBeforeSet,
                    DoConfigLogicValueAfterSet);
            }
        }

        /// <summary>
        /// Action appelée avant de définir la valeur pour la propriété ConfigLogicValue
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoConfigLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Action appelée après avoir défini la valeur pour la propriété ConfigLogicValue
        /// </summary>
        /// <param name="p_PropertyName">Nom de la propriété concernée</param>
        /// <param name="p_OldValue">Ancienne valeur de la propriété</param>
        /// <param name="p_NewValue">Nouvelle valeur de la propriété</param>
        private void DoConfigLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Méthode permettant de notifier les dépendances de la propriété ConfigLogicValue
        /// </summary>
        private void NotifyConfigLogicValueDependencies()
        {
            // Accélération de la valeur "IsInitialized" du notifyer
            var isNotifierInitialized = this.IsInitialized;
        }
		#endregion


    }
}
