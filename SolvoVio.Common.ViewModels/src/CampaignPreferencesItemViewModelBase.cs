/*
 * Exposes four fields of a wrapped UserCampaignType model (campaign type id, label, logic value
 * and receiver list) as observable view-model properties. Each property reads through a private
 * getter and writes through a private setter, and both go straight to the wrapped model. Writes go
 * through the inherited SetValue together with a before-set hook and an after-set hook.
 * SetCampaignPreferencesEncapsulation swaps the wrapped model and, once the view model is
 * initialized, raises one change notification per property with the old and new values. A model
 * must be assigned before any property is read or written, or the accessors throw.
 */
using System;
using System.Collections.Generic;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Both CampaignPreferencesItemViewModel classes derive from this base and add no members, so
    /// their behaviour is defined here.
    /// </summary>
    public abstract class CampaignPreferencesItemViewModelBase : ViewModel
    {
        #region CampaignTypeId

        /// <summary>
        /// Nom de la propriété CampaignTypeId
        /// </summary>
        public const string CampaignTypeId_PROPERTYNAME = "CampaignTypeId";

        /// <summary>
        /// Valeur interne de la propriété CampaignTypeId
        /// </summary>
        private int _CampaignTypeId;

        /// <summary>
        /// Propriété CampaignTypeId
        /// </summary>
        public int CampaignTypeId
        {
			get
			{
                // Reads come from the wrapped model through the getter delegate, so reading before
                // a model is assigned throws rather than returning 0.
                return GetValue<int>(CampaignPreferencesEncapsulation_CampaignTypeId_GetValue);
			}
			set
			{
                // The base SetValue receives the getter, the model setter and both hooks, so the
                // new value is written into the wrapped model and not kept in the view model.
                SetValue<int>(CampaignPreferencesEncapsulation_CampaignTypeId_GetValue, CampaignPreferencesEncapsulation_CampaignTypeId_SetValue, value, CampaignTypeId_PROPERTYNAME, DoCampaignTypeIdBeforeSet, DoCampaignTypeIdAfterSet);
			}
        }
        /// <summary>
        /// Passed to SetValue as the before-set hook for CampaignTypeId, with the property name,
        /// the old value and the new value.
        /// </summary>
        private void DoCampaignTypeIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        private void DoCampaignTypeIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        /// <summary>
        /// Called by SetCampaignPreferencesEncapsulation right after the CampaignTypeId
        /// notification, and it returns early while the view model is not yet initialized.
        /// </summary>
        private void NotifyCampaignTypeIdDependencies()
        {
            if (!IsInitialized)
                return;
        }

        #endregion

        #region CampaignTypeLabel

        /// <summary>
        /// Nom de la propriété CampaignTypeLabel
        /// </summary>
        public const string CampaignTypeLabel_PROPERTYNAME = "CampaignTypeLabel";

        /// <summary>
        /// Valeur interne de la propriété CampaignTypeLabel
        /// </summary>
        private string _CampaignTypeLabel;

        /// <summary>
        /// Propriété CampaignTypeLabel
        /// </summary>
        public string CampaignTypeLabel
        {
			get
			{
                return GetValue<string>(CampaignPreferencesEncapsulation_CampaignTypeLabel_GetValue);
			}
			set
			{
                // Same pattern as CampaignTypeId: a null label is passed through to the model as
                // is.
                SetValue<string>(CampaignPreferencesEncapsulation_CampaignTypeLabel_GetValue, CampaignPreferencesEncapsulation_CampaignTypeLabel_SetValue, value, CampaignTypeLabel_PROPERTYNAME, DoCampaignTypeLabelBeforeSet, DoCampaignTypeLabelAfterSet);
			}
        }
        private void DoCampaignTypeLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoCampaignTypeLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyCampaignTypeLabelDependencies()
        {
            if (!IsInitialized)
                return;
        }

        #endregion

        #region CampaignTypeLogicValue

        /// <summary>
        /// Nom de la propriété CampaignTypeLogicValue
        /// </summary>
        public const string CampaignTypeLogicValue_PROPERTYNAME = "CampaignTypeLogicValue";

        /// <summary>
        /// Valeur interne de la propriété CampaignTypeLogicValue
        /// </summary>
        private string _CampaignTypeLogicValue;

        /// <summary>
        /// Propriété CampaignTypeLogicValue
        /// </summary>
        public string CampaignTypeLogicValue
        {
			get
			{
                return GetValue<string>(CampaignPreferencesEncapsulation_CampaignTypeLogicValue_GetValue);
			}
			set
			{
                // Writes land on the model's CampaignTypeLogicValue, so a caller holding the model
                // from GetCampaignPreferencesEncapsulation reads the new value there.
                SetValue<string>(CampaignPreferencesEncapsulation_CampaignTypeLogicValue_GetValue, CampaignPreferencesEncapsulation_CampaignTypeLogicValue_SetValue, value, CampaignTypeLogicValue_PROPERTYNAME, DoCampaignTypeLogicValueBeforeSet, DoCampaignTypeLogicValueAfterSet);
			}
        }
        private void DoCampaignTypeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoCampaignTypeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyCampaignTypeLogicValueDependencies()
        {
            if (!IsInitialized)
                return;
        }

        #endregion

        #region Receivers

        /// <summary>
        /// Nom de la propriété Receivers
        /// </summary>
        public const string Receivers_PROPERTYNAME = "Receivers";

        /// <summary>
        /// Valeur interne de la propriété Receivers
        /// </summary>
        private List<SolvoVio.Common.Models.Receiver> _Receivers;

        /// <summary>
        /// Propriété Receivers
        /// </summary>
        public List<SolvoVio.Common.Models.Receiver> Receivers
        {
			get
			{
                return GetValue<List<SolvoVio.Common.Models.Receiver>>(CampaignPreferencesEncapsulation_Receivers_GetValue);
			}
			set
			{
                // The whole list reference is replaced through SetValue.
                SetValue<List<SolvoVio.Common.Models.Receiver>>(CampaignPreferencesEncapsulation_Receivers_GetValue, CampaignPreferencesEncapsulation_Receivers_SetValue, value, Receivers_PROPERTYNAME, DoReceiversBeforeSet, DoReceiversAfterSet);
			}
        }
        private void DoReceiversBeforeSet(string p_PropertyName, List<SolvoVio.Common.Models.Receiver> p_OldValue, List<SolvoVio.Common.Models.Receiver> p_NewValue)
        {
        }
        private void DoReceiversAfterSet(string p_PropertyName, List<SolvoVio.Common.Models.Receiver> p_OldValue, List<SolvoVio.Common.Models.Receiver> p_NewValue)
        {
        }
        private void NotifyReceiversDependencies()
        {
            if (!IsInitialized)
                return;
        }

        #endregion

        #region CampaignPreferencesEncapsulation

        /// <summary>
        /// Modèle encapsulé par le ViewModel
        /// </summary>
        private SolvoVio.Common.Models.UserCampaignType _CampaignPreferencesEncapsulation;

        /// <summary>
        /// Accesseur de _CampaignPreferencesEncapsulation
        /// </summary>
        /// <returns></returns>
        public SolvoVio.Common.Models.UserCampaignType GetCampaignPreferencesEncapsulation()
        {
            // Returns the wrapped model itself, or null if none has been assigned.
            return _CampaignPreferencesEncapsulation;
        }

        /// <summary>
        /// Mutateur de _CampaignPreferencesEncapsulation
        /// </summary>
        /// <param name="p_Value">Valeur à définir</param>
		/// <returns>L'instance du ViewModel</returns>
        public CampaignPreferencesItemViewModel SetCampaignPreferencesEncapsulation(SolvoVio.Common.Models.UserCampaignType p_Value)
        {
			// Old values are captured before the swap. When there is no model yet, or the view
			// model is not initialized, defaults are used so the getter is never called on a null
			// model. Example: assigning a first model on an initialized view model gives an old
			// CampaignTypeId of 0 and an old label of null.
			var l_OldCampaignTypeIdValue = _CampaignPreferencesEncapsulation == null || !IsInitialized ? default(int) : CampaignTypeId;
			var l_OldCampaignTypeLabelValue = _CampaignPreferencesEncapsulation == null || !IsInitialized ? default(string) : CampaignTypeLabel;
			var l_OldCampaignTypeLogicValueValue = _CampaignPreferencesEncapsulation == null || !IsInitialized ? default(string) : CampaignTypeLogicValue;
			var l_OldReceiversValue = _CampaignPreferencesEncapsulation == null || !IsInitialized ? default(List<SolvoVio.Common.Models.Receiver>) : Receivers;
            // The swap happens before the initialization check, so the new model is stored even
            // when no notifications follow.
            _CampaignPreferencesEncapsulation = p_Value;
            
            // Before initialization the model is replaced silently and no change events are
            // raised.
            if (!IsInitialized) 
				return this as CampaignPreferencesItemViewModel;

			// New values are read back through the properties. A null model yields defaults, so
			// passing null does not throw. Example: clearing a model whose CampaignTypeId is 5
			// raises CampaignTypeId with old value 5 and new value 0.
			var l_NewCampaignTypeIdValue = _CampaignPreferencesEncapsulation == null ? default(int) : CampaignTypeId;
			var l_NewCampaignTypeLabelValue = _CampaignPreferencesEncapsulation == null ? default(string) : CampaignTypeLabel;
			var l_NewCampaignTypeLogicValueValue = _CampaignPreferencesEncapsulation == null ? default(string) : CampaignTypeLogicValue;
			var l_NewReceiversValue = _CampaignPreferencesEncapsulation == null ? default(List<SolvoVio.Common.Models.Receiver>) : Receivers;
            // Events are raised for all four properties even when a value did not change. The
            // order is id, label, logic value, receivers, and each event is followed by that
            // property's dependency method.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CampaignTypeId_PROPERTYNAME, l_OldCampaignTypeIdValue, l_NewCampaignTypeIdValue));
            NotifyCampaignTypeIdDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CampaignTypeLabel_PROPERTYNAME, l_OldCampaignTypeLabelValue, l_NewCampaignTypeLabelValue));
            NotifyCampaignTypeLabelDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(CampaignTypeLogicValue_PROPERTYNAME, l_OldCampaignTypeLogicValueValue, l_NewCampaignTypeLogicValueValue));
            NotifyCampaignTypeLogicValueDependencies();
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Receivers_PROPERTYNAME, l_OldReceiversValue, l_NewReceiversValue));
            NotifyReceiversDependencies();

            // The "as" cast yields null for any instance that is not
            // SolvoVio.Common.ViewModels.CampaignPreferencesItemViewModel. This includes the
            // class of the same name in the ItemsViewModel namespace.
            return this as CampaignPreferencesItemViewModel;
        }
        /// <summary>
        /// Throws a plain Exception when no model is wrapped; otherwise it returns the model's
        /// CampaignTypeId unchanged.
        /// </summary>
        private int CampaignPreferencesEncapsulation_CampaignTypeId_GetValue()
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CampaignPreferencesEncapsulation.", CampaignTypeId_PROPERTYNAME));
            return _CampaignPreferencesEncapsulation.CampaignTypeId;
        }
        /// <summary>
        /// Throws the same way when no model is wrapped; otherwise it writes the value onto the
        /// wrapped model.
        /// </summary>
        private void CampaignPreferencesEncapsulation_CampaignTypeId_SetValue(int p_Value)
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CampaignPreferencesEncapsulation.", CampaignTypeId_PROPERTYNAME));
            _CampaignPreferencesEncapsulation.CampaignTypeId = p_Value;
        }
        private string CampaignPreferencesEncapsulation_CampaignTypeLabel_GetValue()
        {
            // Throws when no model is wrapped, so the CampaignTypeLabel getter cannot return null
            // just because the model is missing.
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CampaignPreferencesEncapsulation.", CampaignTypeLabel_PROPERTYNAME));
            return _CampaignPreferencesEncapsulation.CampaignTypeLabel;
        }
        private void CampaignPreferencesEncapsulation_CampaignTypeLabel_SetValue(string p_Value)
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CampaignPreferencesEncapsulation.", CampaignTypeLabel_PROPERTYNAME));
            // Stores the label on the model as given, null included.
            _CampaignPreferencesEncapsulation.CampaignTypeLabel = p_Value;
        }
        private string CampaignPreferencesEncapsulation_CampaignTypeLogicValue_GetValue()
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CampaignPreferencesEncapsulation.", CampaignTypeLogicValue_PROPERTYNAME));
            // Returns the model's logic value as stored, which may be null.
            return _CampaignPreferencesEncapsulation.CampaignTypeLogicValue;
        }
        private void CampaignPreferencesEncapsulation_CampaignTypeLogicValue_SetValue(string p_Value)
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CampaignPreferencesEncapsulation.", CampaignTypeLogicValue_PROPERTYNAME));
            // Writes onto the same model instance that GetCampaignPreferencesEncapsulation
            // returns.
            _CampaignPreferencesEncapsulation.CampaignTypeLogicValue = p_Value;
        }
        private List<SolvoVio.Common.Models.Receiver> CampaignPreferencesEncapsulation_Receivers_GetValue()
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CampaignPreferencesEncapsulation.", Receivers_PROPERTYNAME));
            // Returns the model's Receivers list as stored, which may be null when the model has
            // none.
            return _CampaignPreferencesEncapsulation.Receivers;
        }
        private void CampaignPreferencesEncapsulation_Receivers_SetValue(List<SolvoVio.Common.Models.Receiver> p_Value)
        {
            if (_CampaignPreferencesEncapsulation == null)
                throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CampaignPreferencesEncapsulation.", Receivers_PROPERTYNAME));
            // Assigns the given list reference to the model, null included.
            _CampaignPreferencesEncapsulation.Receivers = p_Value;
        }
        #endregion

    }
}
