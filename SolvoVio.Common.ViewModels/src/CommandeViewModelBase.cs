/*
 * Exposes the fields of a wrapped Commande model as view-model properties. Each value is read from
 * and written to that model, and this class keeps no separate field for any of them. Each
 * property's getter and setter hand the base ViewModel's GetValue and SetValue a pair of private
 * accessor methods that touch the wrapped model, along with empty before and after hooks. The
 * model is attached with SetCommandEncapsulation, and it must be given a non-null model before any
 * property is used, because the private accessors throw otherwise. Once the view model is
 * initialized, swapping the model raises a change event for each of the nine properties, carrying
 * its old and new value.
 */
using System;
using System.Collections.Generic;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Abstract base holding only a reference to the wrapped Commande model; every property below
	/// forwards to that model through a private accessor pair.
	/// </summary>
	public abstract class CommandeViewModelBase : ViewModel
	{
		#region Properties

		/// <summary>
		/// Name keys passed to SetValue and used as the property names in the events raised by
		/// SetCommandEncapsulation; each string equals its property's name exactly, including the
		/// lower-case zoneRestauration.
		/// </summary>
		public const string Reference_PROPERTYNAME = "Reference";
		public const string Date_PROPERTYNAME = "Date";
		public const string DateFormat_PROPERTYNAME = "DateFormat";
		public const string PanierQuantite_PROPERTYNAME = "PanierQuantite";
		public const string PanierPrixTotalTTC_PROPERTYNAME = "PanierPrixTotalTTC";
		public const string PanierPrixTotalTTCFormat_PROPERTYNAME = "PanierPrixTotalTTCFormat";
		public const string zoneRestauration_PROPERTYNAME = "zoneRestauration";
		public const string Articles_PROPERTYNAME = "Articles";
		public const string Formules_PROPERTYNAME = "Formules";

		/// <summary>
		/// Reads and writes the wrapped model's Reference; with no model attached, the private
		/// accessors handed to GetValue and SetValue throw.
		/// </summary>
		public string Reference
		{
			get
			{
				return GetValue<string>(CommandEncapsulation_Reference_GetValue);
			}
			set
			{
				// SetValue is given both accessors, the new value, the name key and the two hooks,
				// whose parameters carry the property name and the old and new values.
				SetValue<string>(CommandEncapsulation_Reference_GetValue, CommandEncapsulation_Reference_SetValue, value, Reference_PROPERTYNAME, DoReferenceBeforeSet, DoReferenceAfterSet);
			}
		}
		/// <summary>
		/// Empty hook whose signature matches what SetValue takes for a string property; the After
		/// hook below has the same shape.
		/// </summary>
		private void DoReferenceBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoReferenceAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Called by SetCommandEncapsulation right after the Reference event; it returns at once
		/// while uninitialized and has no further steps.
		/// </summary>
		private void NotifyReferenceDependencies()
		{
			// The same early return opens every Notify...Dependencies method in this class.
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Forwards the wrapped model's Date string unchanged; this class does no parsing or
		/// formatting of it.
		/// </summary>
		public string Date
		{
			get
			{
				return GetValue<string>(CommandEncapsulation_Date_GetValue);
			}
			set
			{
				SetValue<string>(CommandEncapsulation_Date_GetValue, CommandEncapsulation_Date_SetValue, value, Date_PROPERTYNAME, DoDateBeforeSet, DoDateAfterSet);
			}
		}
		private void DoDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyDateDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Forwards the model's DateFormat string; it is stored and notified independently of Date,
		/// so changing one raises no event for the other.
		/// </summary>
		public string DateFormat
		{
			get
			{
				return GetValue<string>(CommandEncapsulation_DateFormat_GetValue);
			}
			set
			{
				SetValue<string>(CommandEncapsulation_DateFormat_GetValue, CommandEncapsulation_DateFormat_SetValue, value, DateFormat_PROPERTYNAME, DoDateFormatBeforeSet, DoDateFormatAfterSet);
			}
		}
		private void DoDateFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoDateFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyDateFormatDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Integer forwarded from the model; when the model is replaced with null after
		/// initialization, SetCommandEncapsulation reports 0 as its new value.
		/// </summary>
		public int PanierQuantite
		{
			get
			{
				return GetValue<int>(CommandEncapsulation_PanierQuantite_GetValue);
			}
			set
			{
				SetValue<int>(CommandEncapsulation_PanierQuantite_GetValue, CommandEncapsulation_PanierQuantite_SetValue, value, PanierQuantite_PROPERTYNAME, DoPanierQuantiteBeforeSet, DoPanierQuantiteAfterSet);
			}
		}
		private void DoPanierQuantiteBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoPanierQuantiteAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void NotifyPanierQuantiteDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Double forwarded from the model; its null-model default in change events is 0.0.
		/// </summary>
		public double PanierPrixTotalTTC
		{
			get
			{
				return GetValue<double>(CommandEncapsulation_PanierPrixTotalTTC_GetValue);
			}
			set
			{
				SetValue<double>(CommandEncapsulation_PanierPrixTotalTTC_GetValue, CommandEncapsulation_PanierPrixTotalTTC_SetValue, value, PanierPrixTotalTTC_PROPERTYNAME, DoPanierPrixTotalTTCBeforeSet, DoPanierPrixTotalTTCAfterSet);
			}
		}
		private void DoPanierPrixTotalTTCBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void DoPanierPrixTotalTTCAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void NotifyPanierPrixTotalTTCDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Forwards PanierPrixTotalTTCFormat as its own string; setting PanierPrixTotalTTC does not
		/// update it here.
		/// </summary>
		public string PanierPrixTotalTTCFormat
		{
			get
			{
				return GetValue<string>(CommandEncapsulation_PanierPrixTotalTTCFormat_GetValue);
			}
			set
			{
				SetValue<string>(CommandEncapsulation_PanierPrixTotalTTCFormat_GetValue, CommandEncapsulation_PanierPrixTotalTTCFormat_SetValue, value, PanierPrixTotalTTCFormat_PROPERTYNAME, DoPanierPrixTotalTTCFormatBeforeSet, DoPanierPrixTotalTTCFormatAfterSet);
			}
		}
		private void DoPanierPrixTotalTTCFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoPanierPrixTotalTTCFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyPanierPrixTotalTTCFormatDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Forwards the model's zoneRestauration object; the lower-case name is used in the
		/// property, its constant and its event alike.
		/// </summary>
		public SolvoVio.Common.Models.ZoneRestauration zoneRestauration
		{
			get
			{
				return GetValue<SolvoVio.Common.Models.ZoneRestauration>(CommandEncapsulation_zoneRestauration_GetValue);
			}
			set
			{
				SetValue<SolvoVio.Common.Models.ZoneRestauration>(CommandEncapsulation_zoneRestauration_GetValue, CommandEncapsulation_zoneRestauration_SetValue, value, zoneRestauration_PROPERTYNAME, DozoneRestaurationBeforeSet, DozoneRestaurationAfterSet);
			}
		}
		private void DozoneRestaurationBeforeSet(string p_PropertyName, SolvoVio.Common.Models.ZoneRestauration p_OldValue, SolvoVio.Common.Models.ZoneRestauration p_NewValue)
		{
		}

		private void DozoneRestaurationAfterSet(string p_PropertyName, SolvoVio.Common.Models.ZoneRestauration p_OldValue, SolvoVio.Common.Models.ZoneRestauration p_NewValue)
		{
		}

		private void NotifyzoneRestaurationDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Exposes the list held by the wrapped model; adding or removing items on it never calls
		/// this setter, so only assigning a new list goes through SetValue.
		/// </summary>
		public List<SolvoVio.Common.Models.Article> Articles
		{
			get
			{
				return GetValue<List<SolvoVio.Common.Models.Article>>(CommandEncapsulation_Articles_GetValue);
			}
			set
			{
				SetValue<List<SolvoVio.Common.Models.Article>>(CommandEncapsulation_Articles_GetValue, CommandEncapsulation_Articles_SetValue, value, Articles_PROPERTYNAME, DoArticlesBeforeSet, DoArticlesAfterSet);
			}
		}
		private void DoArticlesBeforeSet(string p_PropertyName, List<SolvoVio.Common.Models.Article> p_OldValue, List<SolvoVio.Common.Models.Article> p_NewValue)
		{
		}

		private void DoArticlesAfterSet(string p_PropertyName, List<SolvoVio.Common.Models.Article> p_OldValue, List<SolvoVio.Common.Models.Article> p_NewValue)
		{
		}

		private void NotifyArticlesDependencies()
		{
			if (!IsInitialized) return;
		}
		
		/// <summary>
		/// Same pattern as Articles, for the model's Formules list.
		/// </summary>
		public List<SolvoVio.Common.Models.Formule> Formules
		{
			get
			{
				return GetValue<List<SolvoVio.Common.Models.Formule>>(CommandEncapsulation_Formules_GetValue);
			}
			set
			{
				SetValue<List<SolvoVio.Common.Models.Formule>>(CommandEncapsulation_Formules_GetValue, CommandEncapsulation_Formules_SetValue, value, Formules_PROPERTYNAME, DoFormulesBeforeSet, DoFormulesAfterSet);
			}
		}
		private void DoFormulesBeforeSet(string p_PropertyName, List<SolvoVio.Common.Models.Formule> p_OldValue, List<SolvoVio.Common.Models.Formule> p_NewValue)
		{
		}

		private void DoFormulesAfterSet(string p_PropertyName, List<SolvoVio.Common.Models.Formule> p_OldValue, List<SolvoVio.Common.Models.Formule> p_NewValue)
		{
		}

		private void NotifyFormulesDependencies()
		{
			if (!IsInitialized) return;
		}
		
		#endregion //Properties
		
		#region Encapsulated SolvoVio.Common.Models.Commande
		
		/// <summary>
		/// The wrapped model; null until SetCommandEncapsulation is first called, and null again
		/// after it is called with null.
		/// </summary>
		private SolvoVio.Common.Models.Commande _CommandEncapsulation;

		/// <summary>
		/// Returns the wrapped model itself, so edits made directly on it bypass SetValue and this
		/// class raises no event for them.
		/// </summary>
		public SolvoVio.Common.Models.Commande GetCommandEncapsulation()
		{
			return _CommandEncapsulation;
		}

		/// <summary>
		/// Replaces the wrapped model and, once initialized, reports every property as changed.
		/// Example: after initialization, swapping a model whose Reference is "A" for one whose
		/// Reference is "B" raises a Reference event with old "A" and new "B"; swapping to null
		/// reports null, 0 and 0.0 as the new values.
		/// </summary>
		public CommandeViewModel SetCommandEncapsulation(SolvoVio.Common.Models.Commande p_Value)
		{
			// Old values are read only when a model exists and the view model is initialized;
			// otherwise the type's default is taken, so nothing is read through a null model.
			var oldReferenceValue = _CommandEncapsulation == null || !IsInitialized ? default(string) : this.Reference;
			var oldDateValue = _CommandEncapsulation == null || !IsInitialized ? default(string) : this.Date;
			var oldDateFormatValue = _CommandEncapsulation == null || !IsInitialized ? default(string) : this.DateFormat;
			var oldPanierQuantiteValue = _CommandEncapsulation == null || !IsInitialized ? default(int) : this.PanierQuantite;
			var oldPanierPrixTotalTTCValue = _CommandEncapsulation == null || !IsInitialized ? default(double) : this.PanierPrixTotalTTC;
			var oldPanierPrixTotalTTCFormatValue = _CommandEncapsulation == null || !IsInitialized ? default(string) : this.PanierPrixTotalTTCFormat;
			var oldzoneRestaurationValue = _CommandEncapsulation == null || !IsInitialized ? default(SolvoVio.Common.Models.ZoneRestauration) : this.zoneRestauration;
			var oldArticlesValue = _CommandEncapsulation == null || !IsInitialized ? default(List<SolvoVio.Common.Models.Article>) : this.Articles;
			var oldFormulesValue = _CommandEncapsulation == null || !IsInitialized ? default(List<SolvoVio.Common.Models.Formule>) : this.Formules;

			// The new model is stored before the initialization check, so an uninitialized view
			// model still switches models, only without events.
			_CommandEncapsulation = p_Value;

			// Before initialization no events are raised and the old-value snapshots above go
			// unused.
			if (!IsInitialized) return this as CommandeViewModel;

			// IsInitialized is true from here on; new values come from the new model, or are
			// defaults when it is null.
			var newReferenceValue = _CommandEncapsulation == null ? default(string) : this.Reference;
			var newDateValue = _CommandEncapsulation == null ? default(string) : this.Date;
			var newDateFormatValue = _CommandEncapsulation == null ? default(string) : this.DateFormat;
			var newPanierQuantiteValue = _CommandEncapsulation == null ? default(int) : this.PanierQuantite;
			var newPanierPrixTotalTTCValue = _CommandEncapsulation == null ? default(double) : this.PanierPrixTotalTTC;
			var newPanierPrixTotalTTCFormatValue = _CommandEncapsulation == null ? default(string) : this.PanierPrixTotalTTCFormat;
			var newzoneRestaurationValue = _CommandEncapsulation == null ? default(SolvoVio.Common.Models.ZoneRestauration) : this.zoneRestauration;
			var newArticlesValue = _CommandEncapsulation == null ? default(List<SolvoVio.Common.Models.Article>) : this.Articles;
			var newFormulesValue = _CommandEncapsulation == null ? default(List<SolvoVio.Common.Models.Formule>) : this.Formules;

			// One event per property in declaration order, each followed by its dependency hook;
			// all nine fire even when old and new values are equal, since nothing compares them.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Reference_PROPERTYNAME, oldReferenceValue, newReferenceValue));
			NotifyReferenceDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Date_PROPERTYNAME, oldDateValue, newDateValue));
			NotifyDateDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DateFormat_PROPERTYNAME, oldDateFormatValue, newDateFormatValue));
			NotifyDateFormatDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(PanierQuantite_PROPERTYNAME, oldPanierQuantiteValue, newPanierQuantiteValue));
			NotifyPanierQuantiteDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(PanierPrixTotalTTC_PROPERTYNAME, oldPanierPrixTotalTTCValue, newPanierPrixTotalTTCValue));
			NotifyPanierPrixTotalTTCDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(PanierPrixTotalTTCFormat_PROPERTYNAME, oldPanierPrixTotalTTCFormatValue, newPanierPrixTotalTTCFormatValue));
			NotifyPanierPrixTotalTTCFormatDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(zoneRestauration_PROPERTYNAME, oldzoneRestaurationValue, newzoneRestaurationValue));
			NotifyzoneRestaurationDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Articles_PROPERTYNAME, oldArticlesValue, newArticlesValue));
			NotifyArticlesDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Formules_PROPERTYNAME, oldFormulesValue, newFormulesValue));
			NotifyFormulesDependencies();
			// Returns the view model through an as cast to the CommandeViewModel type of this
			// namespace.
			return this as CommandeViewModel;
		}

		/// <summary>
		/// Accessor behind the Reference getter; it throws System.Exception rather than a more
		/// specific type when no model is attached.
		/// </summary>
		private string CommandEncapsulation_Reference_GetValue()
		{
			// This null check is repeated in every accessor, so reading or writing any property
			// before a model is attached fails the same way.
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", Reference_PROPERTYNAME));
				
			return _CommandEncapsulation.Reference;
		}

		/// <summary>
		/// Writes straight into the wrapped model; the value is not kept anywhere else in this
		/// class.
		/// </summary>
		private void CommandEncapsulation_Reference_SetValue(string p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", Reference_PROPERTYNAME));
				
			_CommandEncapsulation.Reference = p_Value;
		}
		
		private string CommandEncapsulation_Date_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", Date_PROPERTYNAME));
				
			return _CommandEncapsulation.Date;
		}

		private void CommandEncapsulation_Date_SetValue(string p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", Date_PROPERTYNAME));
				
			_CommandEncapsulation.Date = p_Value;
		}
		
		private string CommandEncapsulation_DateFormat_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", DateFormat_PROPERTYNAME));
				
			return _CommandEncapsulation.DateFormat;
		}

		private void CommandEncapsulation_DateFormat_SetValue(string p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", DateFormat_PROPERTYNAME));
				
			_CommandEncapsulation.DateFormat = p_Value;
		}
		
		/// <summary>
		/// Getter accessor for PanierQuantite; an int, so there is no null case beyond the missing
		/// model.
		/// </summary>
		private int CommandEncapsulation_PanierQuantite_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", PanierQuantite_PROPERTYNAME));
				
			return _CommandEncapsulation.PanierQuantite;
		}

		private void CommandEncapsulation_PanierQuantite_SetValue(int p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", PanierQuantite_PROPERTYNAME));
				
			_CommandEncapsulation.PanierQuantite = p_Value;
		}
		
		/// <summary>
		/// Returns the model's double total as is; any rounding or formatting is left to
		/// PanierPrixTotalTTCFormat or the caller.
		/// </summary>
		private double CommandEncapsulation_PanierPrixTotalTTC_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", PanierPrixTotalTTC_PROPERTYNAME));
				
			return _CommandEncapsulation.PanierPrixTotalTTC;
		}

		private void CommandEncapsulation_PanierPrixTotalTTC_SetValue(double p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", PanierPrixTotalTTC_PROPERTYNAME));
				
			_CommandEncapsulation.PanierPrixTotalTTC = p_Value;
		}
		
		private string CommandEncapsulation_PanierPrixTotalTTCFormat_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", PanierPrixTotalTTCFormat_PROPERTYNAME));
				
			return _CommandEncapsulation.PanierPrixTotalTTCFormat;
		}

		private void CommandEncapsulation_PanierPrixTotalTTCFormat_SetValue(string p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", PanierPrixTotalTTCFormat_PROPERTYNAME));
				
			_CommandEncapsulation.PanierPrixTotalTTCFormat = p_Value;
		}
		
		/// <summary>
		/// Returns the model's zoneRestauration reference, which may itself be null even when the
		/// model is set.
		/// </summary>
		private SolvoVio.Common.Models.ZoneRestauration CommandEncapsulation_zoneRestauration_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", zoneRestauration_PROPERTYNAME));
				
			return _CommandEncapsulation.zoneRestauration;
		}

		private void CommandEncapsulation_zoneRestauration_SetValue(SolvoVio.Common.Models.ZoneRestauration p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", zoneRestauration_PROPERTYNAME));
				
			_CommandEncapsulation.zoneRestauration = p_Value;
		}
		
		/// <summary>
		/// Returns the model's own list reference; a null list is passed on as null, not replaced.
		/// </summary>
		private List<SolvoVio.Common.Models.Article> CommandEncapsulation_Articles_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", Articles_PROPERTYNAME));
				
			return _CommandEncapsulation.Articles;
		}

		private void CommandEncapsulation_Articles_SetValue(List<SolvoVio.Common.Models.Article> p_Value)
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", Articles_PROPERTYNAME));
				
			_CommandEncapsulation.Articles = p_Value;
		}
		
		/// <summary>
		/// Getter accessor for Formules, same checks as for Articles.
		/// </summary>
		private List<SolvoVio.Common.Models.Formule> CommandEncapsulation_Formules_GetValue()
		{
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur CommandEncapsulation.", Formules_PROPERTYNAME));
				
			return _CommandEncapsulation.Formules;
		}

		/// <summary>
		/// Assigns the given list, null included, directly to the model's Formules.
		/// </summary>
		private void CommandEncapsulation_Formules_SetValue(List<SolvoVio.Common.Models.Formule> p_Value)
		{
			// As with every accessor, a missing model stops the write with an exception before the
			// model is touched.
			if (_CommandEncapsulation == null)
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur CommandEncapsulation.", Formules_PROPERTYNAME));
				
			_CommandEncapsulation.Formules = p_Value;
		}
		
		#endregion //Encapsulated SolvoVio.Common.Models.Commande
		
		#region Constructor
		
		/// <summary>
		/// Constructeur de base
		/// </summary>
		protected CommandeViewModelBase() : base()
		{
		}
		
		#endregion // Constructor
	}
}
