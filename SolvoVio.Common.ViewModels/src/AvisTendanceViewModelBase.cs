/*
 * Wraps an AvisTendance model so that its four values (TendanceLogicValue, TendanceLibelle,
 * TendanceImageURL, IsSelected) appear as properties of a Mivetia.ViewModel. Each property's get
 * and set go through GetValue/SetValue with delegates that read or write the wrapped model, so the
 * data lives in the model and not in this class. SetAvisThemePrincipalEncapsulation assigns the
 * model. Once the view model is initialized, it raises one change event per property carrying the
 * old and new value. Every model accessor throws while no model is assigned, so a model must be
 * set before any property is read or written.
 */
namespace SolvoVio.Common.ViewModels
{
    using System;
    using Mivetia;
    using Mivetia.ExceptionManagement;
    using SolvoVio.Common.Models;
    
    /// <summary>
    /// Abstract, so instances come from subclasses; the return type of
    /// SetAvisThemePrincipalEncapsulation ties it to AvisTendanceViewModel in this namespace.
    /// </summary>
    public abstract class AvisTendanceViewModelBase : Mivetia.ViewModel
    {
#region TendanceLogicValue

		/// <summary>
		/// Name given to SetValue and to the AdvancedPropertyChangeEventArgs raised by
		/// SetAvisThemePrincipalEncapsulation; each PROPERTYNAME constant below plays the same
		/// role.
		/// </summary>
		public const string TendanceLogicValue_PROPERTYNAME = "TendanceLogicValue";

		private string _TendanceLogicValue;
        /// <summary>
        /// The value lives in the wrapped AvisTendance, not in a field: get and set hand
        /// GetValue/SetValue delegates over the model's TendanceLogicValue, and those delegates
        /// throw while no model is assigned.
        /// </summary>
        public string TendanceLogicValue
        {
			get
			{
				return GetValue<string>(() => AvisThemePrincipalEncapsulation_TendanceLogicValue_GetValue());
			}
			set
			{
				SetValue<string>(() => AvisThemePrincipalEncapsulation_TendanceLogicValue_GetValue(), x => AvisThemePrincipalEncapsulation_TendanceLogicValue_SetValue(x), value, TendanceLogicValue_PROPERTYNAME, DoTendanceLogicValueBeforeSet, DoTendanceLogicValueAfterSet);
			}
        }

        /// <summary>
        /// Callback handed to SetValue with the old and new value; its body is empty, as is that of
        /// every Do...BeforeSet and Do...AfterSet method in this class, so setting adds nothing
        /// extra here.
        /// </summary>
        private void DoTendanceLogicValueBeforeSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void DoTendanceLogicValueAfterSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        /// <summary>
        /// Run by SetAvisThemePrincipalEncapsulation right after this property's change event; its
        /// IsInitialized branch is empty, so, like each Notify...Dependencies method, it has no
        /// effect.
        /// </summary>
        private void NotifyTendanceLogicValueDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region TendanceLibelle

		public const string TendanceLibelle_PROPERTYNAME = "TendanceLibelle";

		private string _TendanceLibelle;
        /// <summary>
        /// Same delegate routing as TendanceLogicValue, against the model's TendanceLibelle.
        /// </summary>
        public string TendanceLibelle
        {
			get
			{
				return GetValue<string>(() => AvisThemePrincipalEncapsulation_TendanceLibelle_GetValue());
			}
			set
			{
				SetValue<string>(() => AvisThemePrincipalEncapsulation_TendanceLibelle_GetValue(), x => AvisThemePrincipalEncapsulation_TendanceLibelle_SetValue(x), value, TendanceLibelle_PROPERTYNAME, DoTendanceLibelleBeforeSet, DoTendanceLibelleAfterSet);
			}
        }

        private void DoTendanceLibelleBeforeSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void DoTendanceLibelleAfterSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void NotifyTendanceLibelleDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region TendanceImageURL

		public const string TendanceImageURL_PROPERTYNAME = "TendanceImageURL";

		private string _TendanceImageURL;
        /// <summary>
        /// Same routing again, against the model's TendanceImageURL.
        /// </summary>
        public string TendanceImageURL
        {
			get
			{
				return GetValue<string>(() => AvisThemePrincipalEncapsulation_TendanceImageURL_GetValue());
			}
			set
			{
				SetValue<string>(() => AvisThemePrincipalEncapsulation_TendanceImageURL_GetValue(), x => AvisThemePrincipalEncapsulation_TendanceImageURL_SetValue(x), value, TendanceImageURL_PROPERTYNAME, DoTendanceImageURLBeforeSet, DoTendanceImageURLAfterSet);
			}
        }

        private void DoTendanceImageURLBeforeSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void DoTendanceImageURLAfterSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void NotifyTendanceImageURLDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region IsSelected

		public const string IsSelected_PROPERTYNAME = "IsSelected";

		private bool _IsSelected;
        /// <summary>
        /// Flag stored on the model's IsSelected; a read with no model assigned throws rather than
        /// yielding false.
        /// </summary>
        public bool IsSelected
        {
			get
			{
				return GetValue<bool>(() => AvisThemePrincipalEncapsulation_IsSelected_GetValue());
			}
			set
			{
				SetValue<bool>(() => AvisThemePrincipalEncapsulation_IsSelected_GetValue(), x => AvisThemePrincipalEncapsulation_IsSelected_SetValue(x), value, IsSelected_PROPERTYNAME, DoIsSelectedBeforeSet, DoIsSelectedAfterSet);
			}
        }

        private void DoIsSelectedBeforeSet(string p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {

        }

        private void DoIsSelectedAfterSet(string p_PropertyName, System.Boolean p_OldValue, System.Boolean p_NewValue)
        {

        }

        private void NotifyIsSelectedDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region Model

		/// <summary>
		/// The wrapped model; null until SetAvisThemePrincipalEncapsulation assigns one, and every
		/// property accessor throws while it is null.
		/// </summary>
		private AvisTendance _AvisThemePrincipalEncapsulation;
		/// <summary>
		/// Returns the stored model; edits made directly on it go through neither SetValue nor
		/// SetAvisThemePrincipalEncapsulation, so this class raises no event for them.
		/// </summary>
		public AvisTendance GetAvisThemePrincipalEncapsulation()
		{
			return _AvisThemePrincipalEncapsulation;
		}
		
		/// <summary>
		/// Swaps the wrapped model. When the view model is initialized, it also announces each of
		/// the four properties with its old and new value. It then returns the instance as
		/// AvisTendanceViewModel.
		/// </summary>
		public AvisTendanceViewModel SetAvisThemePrincipalEncapsulation(AvisTendance p_Value)
		{
			// Old values must be read before the assignment below, because the getters read from
			// the model; the null check keeps them from throwing. For example, replacing a model
			// whose TendanceLibelle is "A" reports old "A", while a first assignment reports null
			// (false for IsSelected).
			var oldValueTendanceLogicValue = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? TendanceLogicValue : (String)null;

			var oldValueTendanceLibelle = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? TendanceLibelle : (String)null;

			var oldValueTendanceImageURL = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? TendanceImageURL : (String)null;

			var oldValueIsSelected = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? IsSelected : (Boolean)false;


			_AvisThemePrincipalEncapsulation = p_Value;
			// Before initialization the model is stored silently: no values are read and no event
			// is raised.
			if(IsInitialized == false)
			{
				return this as AvisTendanceViewModel;
			}
			
			// Read from the new model through the public getters; assigning null reports null or
			// false as the new values instead of throwing.
			var newValueTendanceLogicValue = _AvisThemePrincipalEncapsulation != null  ? TendanceLogicValue : (String)null;

			var newValueTendanceLibelle = _AvisThemePrincipalEncapsulation != null  ? TendanceLibelle : (String)null;

			var newValueTendanceImageURL = _AvisThemePrincipalEncapsulation != null  ? TendanceImageURL : (String)null;

			var newValueIsSelected = _AvisThemePrincipalEncapsulation != null  ? IsSelected : (Boolean)false;


			// One event per property in declaration order, each followed by its dependency method;
			// no equality check is made here before raising.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TendanceLogicValue_PROPERTYNAME, oldValueTendanceLogicValue, newValueTendanceLogicValue));
            NotifyTendanceLogicValueDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TendanceLibelle_PROPERTYNAME, oldValueTendanceLibelle, newValueTendanceLibelle));
            NotifyTendanceLibelleDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TendanceImageURL_PROPERTYNAME, oldValueTendanceImageURL, newValueTendanceImageURL));
            NotifyTendanceImageURLDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsSelected_PROPERTYNAME, oldValueIsSelected, newValueIsSelected));
            NotifyIsSelectedDependencies();
			
			
			return this as AvisTendanceViewModel;
		}
		
		/// <summary>
		/// Getter target for TendanceLogicValue; with no model assigned it throws a plain Exception
		/// saying the encapsulation model isn't defined.
		/// </summary>
		private String AvisThemePrincipalEncapsulation_TendanceLogicValue_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", TendanceLogicValue_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.TendanceLogicValue;
		}
		
		/// <summary>
		/// Writes straight into the model; the same null guard makes a set before any model exists
		/// throw instead of being kept.
		/// </summary>
		private void AvisThemePrincipalEncapsulation_TendanceLogicValue_SetValue(String p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", TendanceLogicValue_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.TendanceLogicValue = p_Value;
		}

		private String AvisThemePrincipalEncapsulation_TendanceLibelle_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", TendanceLibelle_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.TendanceLibelle;
		}
		
		private void AvisThemePrincipalEncapsulation_TendanceLibelle_SetValue(String p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", TendanceLibelle_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.TendanceLibelle = p_Value;
		}

		private String AvisThemePrincipalEncapsulation_TendanceImageURL_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", TendanceImageURL_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.TendanceImageURL;
		}
		
		private void AvisThemePrincipalEncapsulation_TendanceImageURL_SetValue(String p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", TendanceImageURL_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.TendanceImageURL = p_Value;
		}

		/// <summary>
		/// Like the other getters, throws when no model is set instead of returning false.
		/// </summary>
		private Boolean AvisThemePrincipalEncapsulation_IsSelected_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", IsSelected_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.IsSelected;
		}
		
		private void AvisThemePrincipalEncapsulation_IsSelected_SetValue(Boolean p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", IsSelected_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.IsSelected = p_Value;
		}
#endregion
		/// <summary>
		/// Protected, so only subclasses construct it; no model is set here, leaving it null until
		/// assigned.
		/// </summary>
		protected AvisTendanceViewModelBase() : base()
        {
        }
    }
}
