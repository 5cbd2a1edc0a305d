/*
 * Presents the Month and ListHistoCommande of a wrapped HistoriqueCommandeFormatted model as
 * notifying view-model properties. Each getter and setter passes the base ViewModel's GetValue or
 * SetValue a pair of accessor methods that read or write directly on the wrapped model. Those
 * accessors throw while no model is set, so SetHistoriqueCommandeEncapsulation must run before
 * either property is used. Once the view model is initialized, swapping the model raises a change
 * event for each property with its old and new value. The before-set, after-set and dependency
 * methods have empty bodies.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using Mivetia;
using Mivetia.DAL;

#region USINGS
using SolvoVio.Common.Models;
#endregion

namespace SolvoVio.Common.ViewModels
{
	public abstract class HistoriqueCommandeViewModelBase : ViewModel
	{
		#region CONSTANTS
		
		/// <summary>
		/// Property name carried by the change events for Month, both from its setter and from
		/// SetHistoriqueCommandeEncapsulation.
		/// </summary>
		public const string Month_PROPERTYNAME = "Month";
		public const string ListHistoCommande_PROPERTYNAME = "ListHistoCommande";
	
		#endregion
		
		
		#region FIELDS

		
		private string _Month = null;
		private List<HistoriqueCommande> _ListHistoCommande = null;
		

        #endregion
		
		
		#region PROPERTIES

		// Generated from SolvoVio.Common.ViewModels.HistoriqueCommandeViewModel of type NotifyingProperty
		public string Month
		{
		    get
		    {
				// Reads through HistoriqueCommandeEncapsulation_Month_GetValue, so it throws when
				// no wrapped model has been set.
				return GetValue<string>(HistoriqueCommandeEncapsulation_Month_GetValue);
		    }
		    set
		    {
				// The write goes through HistoriqueCommandeEncapsulation_Month_SetValue into the
				// wrapped model; _Month is not passed to SetValue.
				SetValue<string>(HistoriqueCommandeEncapsulation_Month_GetValue, HistoriqueCommandeEncapsulation_Month_SetValue, value, Month_PROPERTYNAME, DoMonthBeforeSet, DoMonthAfterSet);
		    }
		}
		private void DoMonthBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
        private void DoMonthAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyMonthDependencies()
        {
            // Returns early before initialization; the rest of the body is empty, so no dependent
            // property is notified in either case.
            if (!IsInitialized) return;

        }
		// Generated from SolvoVio.Common.ViewModels.HistoriqueCommandeViewModel of type NotifyingProperty
		public List<HistoriqueCommande> ListHistoCommande
		{
		    get
		    {
				return GetValue<List<HistoriqueCommande>>(HistoriqueCommandeEncapsulation_ListHistoCommande_GetValue);
		    }
		    set
		    {
				// Same path as Month: the list reference is stored on the wrapped model.
				SetValue<List<HistoriqueCommande>>(HistoriqueCommandeEncapsulation_ListHistoCommande_GetValue, HistoriqueCommandeEncapsulation_ListHistoCommande_SetValue, value, ListHistoCommande_PROPERTYNAME, DoListHistoCommandeBeforeSet, DoListHistoCommandeAfterSet);
		    }
		}
		private void DoListHistoCommandeBeforeSet(string p_PropertyName, List<HistoriqueCommande> p_OldValue, List<HistoriqueCommande> p_NewValue)
		{
		}
        private void DoListHistoCommandeAfterSet(string p_PropertyName, List<HistoriqueCommande> p_OldValue, List<HistoriqueCommande> p_NewValue)
        {
        }
        private void NotifyListHistoCommandeDependencies()
        {
            if (!IsInitialized) return;

        }
	
		#endregion
		
	
		
		#region VALUE ENCAPSULATION METHODS
		
		// Generated from SolvoVio.Common.ViewModels.HistoriqueCommandeViewModel of type NotifyingProperty
		private HistoriqueCommandeFormatted _HistoriqueCommandeEncapsulation = null;
		/// <summary>
		/// Returns the wrapped model, or null if none has been set.
		/// </summary>
		public HistoriqueCommandeFormatted GetHistoriqueCommandeEncapsulation()
		{
		    return _HistoriqueCommandeEncapsulation;	
		}
	    
		/// <summary>
		/// Old values are read only when a model was already set and the view model is initialized,
		/// because the getters throw without a model. For example, a first call on an initialized
		/// view model reports null as the old Month and list.
		/// </summary>
		public HistoriqueCommandeViewModel SetHistoriqueCommandeEncapsulation(HistoriqueCommandeFormatted p_Value)
		{
	    	var Old_Month = _HistoriqueCommandeEncapsulation != null && IsInitialized ? Month : null;
			var Old_ListHistoCommande = _HistoriqueCommandeEncapsulation != null && IsInitialized ? ListHistoCommande : null;
		    _HistoriqueCommandeEncapsulation = p_Value;
		    // Before initialization the model is still stored, but no events are raised.
		    if (!IsInitialized) return this as HistoriqueCommandeViewModel;

			// Passing null is allowed: the new values become null instead of calling getters that
			// would throw.
			var New_Month = _HistoriqueCommandeEncapsulation != null ? Month : null;
			var New_ListHistoCommande = _HistoriqueCommandeEncapsulation != null ? ListHistoCommande : null;
			// Each property's change event is raised before its dependency method, Month first and
			// then ListHistoCommande.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Month_PROPERTYNAME, Old_Month, New_Month));
            NotifyMonthDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListHistoCommande_PROPERTYNAME, Old_ListHistoCommande, New_ListHistoCommande));
            NotifyListHistoCommandeDependencies();
	    	return this as HistoriqueCommandeViewModel;			
		}
		
		// Generated from SolvoVio.Common.ViewModels.HistoriqueCommandeViewModel of type NotifyingProperty
		private string HistoriqueCommandeEncapsulation_Month_GetValue()
		{
		    // The format string has no placeholder, so the message is the same for both
		    // properties.
		    if(_HistoriqueCommandeEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", Month_PROPERTYNAME));
			return _HistoriqueCommandeEncapsulation.Month;		
		}
		
		private void HistoriqueCommandeEncapsulation_Month_SetValue(string p_Value)
		{
		    if(_HistoriqueCommandeEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", Month_PROPERTYNAME));
			// Writes directly into the shared model object, so any other reference to it sees the
			// new Month.
			_HistoriqueCommandeEncapsulation.Month = p_Value;
		}
		// Generated from SolvoVio.Common.ViewModels.HistoriqueCommandeViewModel of type NotifyingProperty
		private List<HistoriqueCommande> HistoriqueCommandeEncapsulation_ListHistoCommande_GetValue()
		{
		    if(_HistoriqueCommandeEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur HistoriqueCommandeEncapsulation.", ListHistoCommande_PROPERTYNAME));
			// Returns the model's own list instead of a copy, so changes to its items raise no
			// property change.
			return _HistoriqueCommandeEncapsulation.ListHistoCommande;		
		}
		
		private void HistoriqueCommandeEncapsulation_ListHistoCommande_SetValue(List<HistoriqueCommande> p_Value)
		{
		    if(_HistoriqueCommandeEncapsulation == null) throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur HistoriqueCommandeEncapsulation.", ListHistoCommande_PROPERTYNAME));
			_HistoriqueCommandeEncapsulation.ListHistoCommande = p_Value;
		}
		#endregion
			    	    
	}
}
