/*
 * Wraps an AvisThemeSecondaire model and exposes its Id and ThemeSecondaireLibelle as
 * Mivetia.ViewModel properties. Both properties read and write the model through GetValue/SetValue
 * delegates that throw while no model is assigned. SetAvisThemePrincipalEncapsulation swaps the
 * model and, once initialized, raises a change event per property carrying old and new values.
 */
namespace SolvoVio.Common.ViewModels
{
    using System;
    using Mivetia;
    using Mivetia.ExceptionManagement;
    using SolvoVio.Common.Models;
    
    /// <summary>
    /// Abstract; its model setter returns instances as AvisThemeSecondaireViewModel.
    /// </summary>
    public abstract class AvisThemeSecondaireViewModelBase : Mivetia.ViewModel
    {
#region Id

		public const string Id_PROPERTYNAME = "Id";

		private int _Id;
        /// <summary>
        /// Value kept on the wrapped AvisThemeSecondaire's Id; with no model assigned, a read
        /// throws rather than yielding 0.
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
        /// Empty callback given to SetValue, like every Do...BeforeSet and Do...AfterSet method in
        /// this class, so a set triggers nothing extra.
        /// </summary>
        private void DoIdBeforeSet(string p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {

        }

        private void DoIdAfterSet(string p_PropertyName, System.Int32 p_OldValue, System.Int32 p_NewValue)
        {

        }

        /// <summary>
        /// Called after the Id change event; its IsInitialized branch is empty, so it has no
        /// effect.
        /// </summary>
        private void NotifyIdDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region ThemeSecondaireLibelle

		public const string ThemeSecondaireLibelle_PROPERTYNAME = "ThemeSecondaireLibelle";

		private string _ThemeSecondaireLibelle;
        /// <summary>
        /// Routed like Id, against the model's ThemeSecondaireLibelle.
        /// </summary>
        public string ThemeSecondaireLibelle
        {
			get
			{
				return GetValue<string>(() => AvisThemePrincipalEncapsulation_ThemeSecondaireLibelle_GetValue());
			}
			set
			{
				SetValue<string>(() => AvisThemePrincipalEncapsulation_ThemeSecondaireLibelle_GetValue(), x => AvisThemePrincipalEncapsulation_ThemeSecondaireLibelle_SetValue(x), value, ThemeSecondaireLibelle_PROPERTYNAME, DoThemeSecondaireLibelleBeforeSet, DoThemeSecondaireLibelleAfterSet);
			}
        }

        private void DoThemeSecondaireLibelleBeforeSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void DoThemeSecondaireLibelleAfterSet(string p_PropertyName, System.String p_OldValue, System.String p_NewValue)
        {

        }

        private void NotifyThemeSecondaireLibelleDependencies()
        {
			if(IsInitialized)
			{

			}
        }
#endregion

#region Model

		/// <summary>
		/// Holds the AvisThemeSecondaire model; null until assigned, and every accessor throws
		/// while it is null.
		/// </summary>
		private AvisThemeSecondaire _AvisThemePrincipalEncapsulation;
		public AvisThemeSecondaire GetAvisThemePrincipalEncapsulation()
		{
			return _AvisThemePrincipalEncapsulation;
		}
		
		/// <summary>
		/// Assigns the model. When initialized, it emits an Id event and then a
		/// ThemeSecondaireLibelle event with old and new values, and returns the instance.
		/// </summary>
		public AvisThemeSecondaireViewModel SetAvisThemePrincipalEncapsulation(AvisThemeSecondaire p_Value)
		{
			// Captured before the swap, since the getters read the current model; with no model or
			// before initialization they are 0 and null. For example, a first assignment of a
			// model with Id 3 reports old 0, new 3.
			var oldValueId = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? Id : (Int32)0;

			var oldValueThemeSecondaireLibelle = _AvisThemePrincipalEncapsulation != null && IsInitialized  ? ThemeSecondaireLibelle : (String)null;


			_AvisThemePrincipalEncapsulation = p_Value;
			// Uninitialized view models just store the model, with no reads and no events.
			if(IsInitialized == false)
			{
				return this as AvisThemeSecondaireViewModel;
			}
			
			// Assigning null reports 0 and null rather than reaching the throwing getters.
			var newValueId = _AvisThemePrincipalEncapsulation != null  ? Id : (Int32)0;

			var newValueThemeSecondaireLibelle = _AvisThemePrincipalEncapsulation != null  ? ThemeSecondaireLibelle : (String)null;


			// Raised in this order, each followed by its dependency method; nothing here skips an
			// event when the values are equal.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldValueId, newValueId));
            NotifyIdDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ThemeSecondaireLibelle_PROPERTYNAME, oldValueThemeSecondaireLibelle, newValueThemeSecondaireLibelle));
            NotifyThemeSecondaireLibelleDependencies();
			
			
			return this as AvisThemeSecondaireViewModel;
		}
		
		/// <summary>
		/// Throws a plain Exception saying the encapsulation model isn't defined when none is
		/// assigned; otherwise returns the model's Id.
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

		private String AvisThemePrincipalEncapsulation_ThemeSecondaireLibelle_GetValue()
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Get impossible sur AvisThemePrincipalEncapsulation.", ThemeSecondaireLibelle_PROPERTYNAME));
			}
			return _AvisThemePrincipalEncapsulation.ThemeSecondaireLibelle;
		}
		
		private void AvisThemePrincipalEncapsulation_ThemeSecondaireLibelle_SetValue(String p_Value)
		{
			if(_AvisThemePrincipalEncapsulation == null)
			{
				throw new Exception(String.Format("Le model d'encapsulation n'est pas défini. Set impossible sur AvisThemePrincipalEncapsulation.", ThemeSecondaireLibelle_PROPERTYNAME));
			}
			_AvisThemePrincipalEncapsulation.ThemeSecondaireLibelle = p_Value;
		}
#endregion
		/// <summary>
		/// Protected constructor; the model stays null until SetAvisThemePrincipalEncapsulation is
		/// called.
		/// </summary>
		protected AvisThemeSecondaireViewModelBase() : base()
        {
        }
    }
}
