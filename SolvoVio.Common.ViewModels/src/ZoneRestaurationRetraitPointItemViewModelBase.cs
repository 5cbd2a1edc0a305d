/*
 * Wraps a ZoneRestaurationRetraitPoint model in a bindable view model. The four public properties
 * (an id, a description, a libelle and a list of RetraitHoraire) each read and write a member of
 * the wrapped model through the GetValue and SetValue helpers of the ViewModel base, with getter
 * and setter lambdas and empty before and after hooks.
 * SetZoneRestaurationRetraitPointEncapsulation swaps the model and, once IsInitialized is true,
 * reports all four properties as changed. Every accessor lambda throws when no model is set, so a
 * model must be assigned before any property is used.
 */
using SolvoVio.Common.Models;
using Mivetia;
using Mivetia.Files;
using Mivetia.Languages;
using Mivetia.MicroFramework;
using System;
using System.Collections.Generic;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract; its model-swapping method returns the instance typed as
    /// ZoneRestaurationRetraitPointItemViewModel, the concrete class paired with it.
    /// </summary>
    public abstract class ZoneRestaurationRetraitPointItemViewModelBase : ViewModel
    {
        #region Members

        /// <summary>
        /// Each name constant is passed to SetValue and to the change event arguments, and equals
        /// the matching public property name, which is what those events carry.
        /// </summary>
        public const string RetraitPointId_PROPERTYNAME = "RetraitPointId";		
		private int _RetraitPointId = default(int);
		
		public const string RetraitPointDescription_PROPERTYNAME = "RetraitPointDescription";		
		private string _RetraitPointDescription = default(string);
		
		public const string RetraitPointLibelle_PROPERTYNAME = "RetraitPointLibelle";		
		private string _RetraitPointLibelle = default(string);
		
		public const string ZoneRestaurationRetraitHoraire_PROPERTYNAME = "ZoneRestaurationRetraitHoraire";		
		private List<RetraitHoraire> _ZoneRestaurationRetraitHoraire = default(List<RetraitHoraire>);
		
		/// <summary>
		/// The wrapped model is null until SetZoneRestaurationRetraitPointEncapsulation is called.
		/// All four property values live on it, so view models wrapping the same model object read
		/// and write the same values.
		/// </summary>
		private ZoneRestaurationRetraitPoint _ZoneRestaurationRetraitPointEncapsulation;
		
		#endregion Members
		
		#region Properties
		
		public int RetraitPointId
		{
		    get
		    {
		        // The value comes from the wrapped model through the lambda, which throws when no
		        // model is set.
		        return GetValue<int>(() => ZoneRestaurationRetraitPointEncapsulation_RetraitPointId_GetValue());		        
		    }

		    set
		    {
		        // SetValue receives a getter for the current value, a setter that writes the
		        // model, the new value, the property name, and before and after hooks that are
		        // each given the name, old value and new value.
		        SetValue<int>(() => ZoneRestaurationRetraitPointEncapsulation_RetraitPointId_GetValue(), (p_value) => ZoneRestaurationRetraitPointEncapsulation_RetraitPointId_SetValue(p_value), value, RetraitPointId_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoRetraitPointIdBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoRetraitPointIdAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		/// <summary>
		/// Before and after hooks for RetraitPointId; both bodies are empty, so they add nothing to
		/// a set.
		/// </summary>
		private void DoRetraitPointIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoRetraitPointIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Called right after the RetraitPointId change event during a model swap; the body under
		/// the IsInitialized check is empty, so nothing further is raised.
		/// </summary>
		private void NotifyRetraitPointIdDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		public string RetraitPointDescription
		{
		    get
		    {
		        return GetValue<string>(() => ZoneRestaurationRetraitPointEncapsulation_RetraitPointDescription_GetValue());		        
		    }

		    set
		    {
		        SetValue<string>(() => ZoneRestaurationRetraitPointEncapsulation_RetraitPointDescription_GetValue(), (p_value) => ZoneRestaurationRetraitPointEncapsulation_RetraitPointDescription_SetValue(p_value), value, RetraitPointDescription_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoRetraitPointDescriptionBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoRetraitPointDescriptionAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		private void DoRetraitPointDescriptionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitPointDescriptionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRetraitPointDescriptionDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		public string RetraitPointLibelle
		{
		    get
		    {
		        return GetValue<string>(() => ZoneRestaurationRetraitPointEncapsulation_RetraitPointLibelle_GetValue());		        
		    }

		    set
		    {
		        SetValue<string>(() => ZoneRestaurationRetraitPointEncapsulation_RetraitPointLibelle_GetValue(), (p_value) => ZoneRestaurationRetraitPointEncapsulation_RetraitPointLibelle_SetValue(p_value), value, RetraitPointLibelle_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoRetraitPointLibelleBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoRetraitPointLibelleAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		private void DoRetraitPointLibelleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitPointLibelleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRetraitPointLibelleDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}
		
		/// <summary>
		/// The getter hands out the list object held by the model; this class makes no copy. Adding
		/// or removing RetraitHoraire items changes that list without passing through SetValue, so
		/// this class raises no change event for it. Only assigning a whole new list goes through
		/// the setter.
		/// </summary>
		public List<RetraitHoraire> ZoneRestaurationRetraitHoraire
		{
		    get
		    {
		        return GetValue<List<RetraitHoraire>>(() => ZoneRestaurationRetraitPointEncapsulation_ZoneRestaurationRetraitHoraire_GetValue());		        
		    }

		    set
		    {
		        SetValue<List<RetraitHoraire>>(() => ZoneRestaurationRetraitPointEncapsulation_ZoneRestaurationRetraitHoraire_GetValue(), (p_value) => ZoneRestaurationRetraitPointEncapsulation_ZoneRestaurationRetraitHoraire_SetValue(p_value), value, ZoneRestaurationRetraitHoraire_PROPERTYNAME, (p_PropertyName, p_OldValue, p_NewValue) => DoZoneRestaurationRetraitHoraireBeforeSet(p_PropertyName, p_OldValue, p_NewValue), (p_PropertyName, p_OldValue, p_NewValue) => DoZoneRestaurationRetraitHoraireAfterSet(p_PropertyName,p_OldValue,p_NewValue));
		    }
		}

		/// <summary>
		/// Hooks for the list property receive the old and new list references; both bodies are
		/// empty.
		/// </summary>
		private void DoZoneRestaurationRetraitHoraireBeforeSet(string p_PropertyName, List<RetraitHoraire> p_OldValue, List<RetraitHoraire> p_NewValue)
		{
		}

		private void DoZoneRestaurationRetraitHoraireAfterSet(string p_PropertyName, List<RetraitHoraire> p_OldValue, List<RetraitHoraire> p_NewValue)
		{
		}

		private void NotifyZoneRestaurationRetraitHoraireDependencies()
		{
		    if (IsInitialized)
		    {
		    }
		}

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns the wrapped model as held, which is null before any model is set.
        /// </summary>
        public ZoneRestaurationRetraitPoint GetZoneRestaurationRetraitPointEncapsulation()
        {
            return _ZoneRestaurationRetraitPointEncapsulation;
        }

        /// <summary>
        /// Replaces the wrapped model. Only when IsInitialized is true, it raises one change event
        /// per property with the value before and after the swap, each followed by that property's
        /// dependency hook. Example: when initialized, an old model with RetraitPointId 4 and a new
        /// one with 9 give an event from 4 to 9. Passing null gives 4 to 0, and null for the
        /// description, the libelle and the list. A first call with no previous model gives 0 to 9.
        /// </summary>
        public ZoneRestaurationRetraitPointItemViewModel SetZoneRestaurationRetraitPointEncapsulation(ZoneRestaurationRetraitPoint p_Value)
        {
            // Old values are read before the swap. With no model the getters would throw, so
            // defaults are used, and before initialization no event follows, so the model is not
            // read at all.
            int p_RetraitPointId = _ZoneRestaurationRetraitPointEncapsulation == null || IsInitialized == false ? default(int) : this.RetraitPointId;
            string p_RetraitPointDescription = _ZoneRestaurationRetraitPointEncapsulation == null || IsInitialized == false ? default(string) : this.RetraitPointDescription;
            string p_RetraitPointLibelle = _ZoneRestaurationRetraitPointEncapsulation == null || IsInitialized == false ? default(string) : this.RetraitPointLibelle;
            // For the list, the old value is a reference. If the old and new models hold the same
            // list instance, the event carries that one object as both old and new value.
            List<RetraitHoraire> p_ZoneRestaurationRetraitHoraire = _ZoneRestaurationRetraitPointEncapsulation == null || IsInitialized == false ? default(List<RetraitHoraire>) : this.ZoneRestaurationRetraitHoraire;

            // The swap must follow the reads above, or the old values would come from the new
            // model.
            _ZoneRestaurationRetraitPointEncapsulation = p_Value;            

            // Before initialization the model is swapped silently: nothing is read and no events
            // are raised.
            if (IsInitialized == false)
            {
                return this as ZoneRestaurationRetraitPointItemViewModel;
            }

            // New values fall back to defaults when null was passed, since reading the properties
            // would then throw.
            int n_RetraitPointId = _ZoneRestaurationRetraitPointEncapsulation == null ? default(int) : this.RetraitPointId;
            string n_RetraitPointDescription = _ZoneRestaurationRetraitPointEncapsulation == null ? default(string) : this.RetraitPointDescription;
            string n_RetraitPointLibelle = _ZoneRestaurationRetraitPointEncapsulation == null ? default(string) : this.RetraitPointLibelle;
            List<RetraitHoraire> n_ZoneRestaurationRetraitHoraire = _ZoneRestaurationRetraitPointEncapsulation == null ? default(List<RetraitHoraire>) : this.ZoneRestaurationRetraitHoraire;

            // Events go out in declaration order: id, description, libelle, then the list. This
            // method does not compare old and new values before raising them.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RetraitPointId_PROPERTYNAME, p_RetraitPointId, n_RetraitPointId));
            NotifyRetraitPointIdDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RetraitPointDescription_PROPERTYNAME, p_RetraitPointDescription, n_RetraitPointDescription));
            NotifyRetraitPointDescriptionDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RetraitPointLibelle_PROPERTYNAME, p_RetraitPointLibelle, n_RetraitPointLibelle));
            NotifyRetraitPointLibelleDependencies();
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ZoneRestaurationRetraitHoraire_PROPERTYNAME, p_ZoneRestaurationRetraitHoraire, n_ZoneRestaurationRetraitHoraire));
            NotifyZoneRestaurationRetraitHoraireDependencies();

            // Returned for chaining; the as cast gives null when the instance is not a
            // ZoneRestaurationRetraitPointItemViewModel.
            return this as ZoneRestaurationRetraitPointItemViewModel;
        }
    	
        #region ModelEncapsulation
		
		/// <summary>
		/// Each model accessor throws a plain Exception when no model is set, so property access
		/// before a model is assigned fails rather than returning a default.
		/// </summary>
		private int ZoneRestaurationRetraitPointEncapsulation_RetraitPointId_GetValue()
		{
		    if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ZoneRestaurationRetraitPointEncapsulation.", RetraitPointId_PROPERTYNAME));
			}

		    return _ZoneRestaurationRetraitPointEncapsulation.RetraitPointId;	
		}
		
		/// <summary>
		/// Writes straight to the wrapped model; nothing is kept in this view model.
		/// </summary>
		private void ZoneRestaurationRetraitPointEncapsulation_RetraitPointId_SetValue(int p_Value)
		{
			if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ZoneRestaurationRetraitPointEncapsulation.", RetraitPointId_PROPERTYNAME));
			}
            
		    _ZoneRestaurationRetraitPointEncapsulation.RetraitPointId = p_Value;
		}						
		
		private string ZoneRestaurationRetraitPointEncapsulation_RetraitPointDescription_GetValue()
		{
		    if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ZoneRestaurationRetraitPointEncapsulation.", RetraitPointDescription_PROPERTYNAME));
			}

		    return _ZoneRestaurationRetraitPointEncapsulation.RetraitPointDescription;	
		}
		
		private void ZoneRestaurationRetraitPointEncapsulation_RetraitPointDescription_SetValue(string p_Value)
		{
			if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ZoneRestaurationRetraitPointEncapsulation.", RetraitPointDescription_PROPERTYNAME));
			}
            
		    _ZoneRestaurationRetraitPointEncapsulation.RetraitPointDescription = p_Value;
		}						
		
		private string ZoneRestaurationRetraitPointEncapsulation_RetraitPointLibelle_GetValue()
		{
		    if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ZoneRestaurationRetraitPointEncapsulation.", RetraitPointLibelle_PROPERTYNAME));
			}

		    return _ZoneRestaurationRetraitPointEncapsulation.RetraitPointLibelle;	
		}
		
		private void ZoneRestaurationRetraitPointEncapsulation_RetraitPointLibelle_SetValue(string p_Value)
		{
			if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ZoneRestaurationRetraitPointEncapsulation.", RetraitPointLibelle_PROPERTYNAME));
			}
            
		    _ZoneRestaurationRetraitPointEncapsulation.RetraitPointLibelle = p_Value;
		}						
		
		private List<RetraitHoraire> ZoneRestaurationRetraitPointEncapsulation_ZoneRestaurationRetraitHoraire_GetValue()
		{
		    if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur ZoneRestaurationRetraitPointEncapsulation.", ZoneRestaurationRetraitHoraire_PROPERTYNAME));
			}

		    return _ZoneRestaurationRetraitPointEncapsulation.ZoneRestaurationRetraitHoraire;	
		}
		
		/// <summary>
		/// Replaces the model's list reference as a whole; the items of the previous list are left
		/// untouched.
		/// </summary>
		private void ZoneRestaurationRetraitPointEncapsulation_ZoneRestaurationRetraitHoraire_SetValue(List<RetraitHoraire> p_Value)
		{
			if (_ZoneRestaurationRetraitPointEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur ZoneRestaurationRetraitPointEncapsulation.", ZoneRestaurationRetraitHoraire_PROPERTYNAME));
			}
            
		    _ZoneRestaurationRetraitPointEncapsulation.ZoneRestaurationRetraitHoraire = p_Value;
		}						

        #endregion ModelEncapsulation

        #region SurchargeNotifications


        #endregion SurchargeNotifications
		
		#endregion Methods		        
    }
}
