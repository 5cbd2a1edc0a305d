/*
 * Wraps an AvisThemePrincipal model and exposes its Id and ThemePrincipalLibelle as
 * Mivetia.ViewModel properties. Reads and writes go through GetValue/SetValue with delegates over
 * the wrapped model, and those delegates throw while no model is assigned.
 * SetAvisThemePrincipalEncapsulation assigns the model and, once initialized, raises a change
 * event for both properties with their old and new values.
 */
namespace SolvoVio.Common.ViewModels
{
    using System;
    using Mivetia;
    using Mivetia.ExceptionManagement;
    using SolvoVio.Common.Models;
    
    /// <summary>
    /// Abstract; SetAvisThemePrincipalEncapsulation returns instances as
    /// AvisThemePrincipalViewModel.
    /// </summary>
    public abstract class AvisThemePrincipalViewModelBase : Mivetia.ViewModel
    {
#region Id

		public const string Id_PROPERTYNAME = "Id";

		private int _Id;
        /// <summary>
        /// Stored on the wrapped model's Id, not in a field; with no model assigned, a read throws
        /// instead of giving 0.
        /// </summary>
        public int Id
        {
			get
			{
				return GetValue<int>(() => AvisThemePrincipalEncapsulation_Id_GetValue());
			}
			set
			{
				SetValue<int>(() => AvisThemePrincipalEncapsulation_Id_GetValue(), x => AvisThemePrincipalEncapsulation_Id_SetValue(x), value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
			}
        }

        /// <summary>
        /// Empty callback handed to SetValue, as are the other Do...BeforeSet and Do...AfterSet
        /// methods here, so setting adds nothing extra.
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {

        }

        private void DoIdAfterSet(string p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {

        }

        /// <summary>
        /// Run after the Id change event in SetAvisThemePrincipalEncapsulation; its IsInitialized
        /// branch is empty, so it has no effect.
        /// </summary>
        private void NotifyIdDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region ThemePrincipalLibelle

		public const string ThemePrincipalLibelle_PROPERTYNAME = "ThemePrincipalLibelle";

		private string _ThemePrincipalLibelle;
        /// <summary>
        /// Same routing as Id, against the model's ThemePrincipalLibelle.
        /// </summary>
        public string ThemePrincipalLibelle
        {
			get
			{
				return GetValue<string>(() => AvisThemePrincipalEncapsulation_ThemePrincipalLibelle_GetValue());
			}
			set
			{
				SetValue<string>(() => AvisThemePrincipalEncapsulation_ThemePrincipalLibelle_GetValue(), x => AvisThemePrincipalEncapsulation_ThemePrincipalLibelle_SetValue(x), value, ThemePrincipalLibelle_PROPERTYNAME, DoThemePrincipalLibelleBeforeSet, DoThemePrincipalLibelleAfterSet);
			}
        }

        private void DoThemePrincipalLibelleBeforeSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void DoThemePrincipalLibelleAfterSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void NotifyThemePrincipalLibelleDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region Model

		/// <summary>
		/// Wrapped model; null until assigned, and both property accessors throw while it is null.
		/// </summary>
		private AvisThemePrincipal _AvisThemePrincipalEncapsulation;
		public AvisThemePrincipal GetAvisThemePrincipalEncapsulation()
		{
			return _AvisThemePrincipalEncapsulation;
		}
		
		/// <summary>
		/// Replaces the model and, once initialized, reports Id then ThemePrincipalLibelle with old
		/// and new values.
		/// </summary>
		public AvisThemePrincipalViewModel SetAvisThemePrincipalEncapsulation(AvisThemePrincipal p_Value)
		{
			// Read before the swap, since the getters read from the model; without a model or
			// before initialization they fall back to 0 and null. For example, replacing a model
			// whose Id is 7 with null reports old 7, new 0.
			var oldValueId = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? Id : (Int32)0;

			var oldValueThemePrincipalLibelle = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? ThemePrincipalLibelle : (String)null;


			_AvisThemePrincipalEncapsulation = p_Value;
			// Not yet initialized: the model is kept but no value is read and no event fires.
			if(IsInitialized == false)
			{
				return this as AvisThemePrincipalViewModel;
			}
			
			// A null new model yields 0 and null instead of calling the throwing getters.
			var newValueId = _AvisThemePrincipalEncapsulation != null  ? Id : (Int32)0;

			var newValueThemePrincipalLibelle = _AvisThemePrincipalEncapsulation != null  ? ThemePrincipalLibelle : (String)null;


			// Raised in this order with no equality check here, each followed by its dependency
			// method.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldValueId, newValueId));
            NotifyIdDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ThemePrincipalLibelle_PROPERTYNAME, oldValueThemePrincipalLibelle, newValueThemePrincipalLibelle));
            NotifyThemePrincipalLibelleDependencies();
			
			
			return this as AvisThemePrincipalViewModel;
		}
		
		/// <summary>
		/// Throws a plain Exception saying the encapsulation model isn't defined when none is
		/// assigned, otherwise returns the model's Id.
		/// </summary>
		private Int32 AvisThemePrincipalEncapsulation_Id_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", Id_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.Id;
		}
		
		private void AvisThemePrincipalEncapsulation_Id_SetValue(Int32 p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", Id_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.Id = p_Value;
		}

		private String AvisThemePrincipalEncapsulation_ThemePrincipalLibelle_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", ThemePrincipalLibelle_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.ThemePrincipalLibelle;
		}
		
		private void AvisThemePrincipalEncapsulation_ThemePrincipalLibelle_SetValue(String p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", ThemePrincipalLibelle_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.ThemePrincipalLibelle = p_Value;
		}
#endregion
		/// <summary>
		/// Protected constructor that leaves the model null until
		/// SetAvisThemePrincipalEncapsulation is called.
		/// </summary>
		protected AvisThemePrincipalViewModelBase() : base()
        {
        }
    }
}
