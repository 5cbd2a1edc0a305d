/*
 * Wraps a QuestionSondage model for binding. Six of the seven public properties (TypeLogicValue,
 * zonesRestaurations, Propositions, Text, TypeId, Id) read and write straight through to the
 * wrapped model, while SelectedProposition is kept in this view model only. Every accessor goes
 * through the base class GetValue/SetValue, passing a getter lambda, a setter lambda, the
 * property-name constant and a pair of before/after hooks. A model must be attached with
 * SetQuestionSondageEncapsulation before any of the six delegated properties is read or written,
 * because their private accessors throw while it is null. Once IsInitialized is true, swapping the
 * model raises one change event per delegated property, carrying its old and new values.
 */
using Mivetia;
using System;
using System.Collections.Generic;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{ 
	/// <summary>
	/// Modele de représentation d'une question dans un sondage
	/// </summary>
	public abstract class QuestionSondageViewModelBase : Mivetia.ViewModel
	 { 
		#region  Constantes

		/// <summary>
		///     Constante du nom de la propriété SelectedProposition
		/// </summary>
		public const string SelectedProposition_PROPERTYNAME = "SelectedProposition";

		/// <summary>
		///     Constante du nom de la propriété TypeLogicValue
		/// </summary>
		public const string TypeLogicValue_PROPERTYNAME = "TypeLogicValue";

		/// <summary>
		///     Constante du nom de la propriété zonesRestaurations
		/// </summary>
		public const string zonesRestaurations_PROPERTYNAME = "zonesRestaurations";

		/// <summary>
		///     Constante du nom de la propriété Propositions
		/// </summary>
		public const string Propositions_PROPERTYNAME = "Propositions";

		/// <summary>
		///     Constante du nom de la propriété Text
		/// </summary>
		public const string Text_PROPERTYNAME = "Text";

		/// <summary>
		///     Constante du nom de la propriété TypeId
		/// </summary>
		public const string TypeId_PROPERTYNAME = "TypeId";

		/// <summary>
		///     Constante du nom de la propriété Id
		/// </summary>
		public const string Id_PROPERTYNAME = "Id";
		#endregion  Constantes
		#region  Attributs
		/// <summary>
		/// Backing store for SelectedProposition. Unlike the other properties it is held here, not
		/// in the wrapped model, so replacing the model through SetQuestionSondageEncapsulation
		/// leaves it untouched and raises no event for it.
		/// </summary>
		private SolvoVio.Common.Models.SondageProposition _SelectedProposition = default(SolvoVio.Common.Models.SondageProposition);
		private string _TypeLogicValue = default(string);
		private System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> _zonesRestaurations = default(System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration>);
		private System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> _Propositions = default(System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition>);
		private string _Text = default(string);
		private int _TypeId = default(int);
		private int _Id = default(int);
		/// <summary>
		/// The wrapped model that six properties read and write. It is null until
		/// SetQuestionSondageEncapsulation is called, and every delegated accessor throws while it
		/// is null.
		/// </summary>
		private SolvoVio.Common.Models.QuestionSondage _QuestionSondageEncapsulation;
		#endregion  Attributs
		#region  Propriétés

		/// <summary>
		///     Permet de gérer la valeur de la propriété SelectedProposition
		/// </summary>
		public SolvoVio.Common.Models.SondageProposition SelectedProposition
		{
			// Goes through the base GetValue with a lambda over the local field, so reading works
			// even when no model is wrapped.
			get
			{
				return GetValue<SolvoVio.Common.Models.SondageProposition>(() => _SelectedProposition);
			}
			set
			{
				// Hands the base SetValue five things: a getter for the current value, a lambda
				// that writes the field, the new value, the name constant used in change events,
				// and the two hooks below.
				SetValue(() => _SelectedProposition, p_Value => _SelectedProposition = p_Value, value, SelectedProposition_PROPERTYNAME, DoSelectedPropositionBeforeSet, DoSelectedPropositionAfterSet);
			}
		}

		/// <summary>
		/// Passed to SetValue as the before-set hook, receiving the property name and the old and
		/// new values. Its body holds no statements.
		/// </summary>
		private void DoSelectedPropositionBeforeSet(string p_PropertyName, SolvoVio.Common.Models.SondageProposition p_OldValue, SolvoVio.Common.Models.SondageProposition p_NewValue)
		{
		}

		/// <summary>
		/// After-set counterpart of the hook above, taking the same three arguments.
		/// </summary>
		private void DoSelectedPropositionAfterSet(string p_PropertyName, SolvoVio.Common.Models.SondageProposition p_OldValue, SolvoVio.Common.Models.SondageProposition p_NewValue)
		{
		}

		private void NotifySelectedPropositionDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		///     Permet de gérer la valeur de la propriété TypeLogicValue
		/// </summary>
		public string TypeLogicValue
		{
			get
			{
				// Reads through QuestionSondageEncapsulation_TypeLogicValue_GetValue, so any read
				// before a model is attached throws instead of returning null.
				return GetValue<string>(() => QuestionSondageEncapsulation_TypeLogicValue_GetValue());
			}
			set
			{
				// Writes land in the wrapped model's TypeLogicValue. The change is therefore
				// visible to any other holder of that same model instance, such as the caller of
				// GetQuestionSondageEncapsulation.
				SetValue(() => QuestionSondageEncapsulation_TypeLogicValue_GetValue(), p_Value => QuestionSondageEncapsulation_TypeLogicValue_SetValue(p_Value), value, TypeLogicValue_PROPERTYNAME, DoTypeLogicValueBeforeSet, DoTypeLogicValueAfterSet);
			}
		}

		private void DoTypeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoTypeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Called by SetQuestionSondageEncapsulation right after the TypeLogicValue change event.
		/// The IsInitialized guard encloses no statements, so the call has no effect.
		/// </summary>
		private void NotifyTypeLogicValueDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		///     Permet de gérer la valeur de la propriété zonesRestaurations
		/// </summary>
		public System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> zonesRestaurations
		{
			get
			{
				// Returns whatever list object the model's zonesRestaurations gives back. Adding
				// or removing zones on that list bypasses the setter below, so neither SetValue
				// nor its hooks take part.
				return GetValue<System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration>>(() => QuestionSondageEncapsulation_zonesRestaurations_GetValue());
			}
			set
			{
				SetValue(() => QuestionSondageEncapsulation_zonesRestaurations_GetValue(), p_Value => QuestionSondageEncapsulation_zonesRestaurations_SetValue(p_Value), value, zonesRestaurations_PROPERTYNAME, DozonesRestaurationsBeforeSet, DozonesRestaurationsAfterSet);
			}
		}

		private void DozonesRestaurationsBeforeSet(string p_PropertyName, System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> p_OldValue, System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> p_NewValue)
		{
		}

		private void DozonesRestaurationsAfterSet(string p_PropertyName, System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> p_OldValue, System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> p_NewValue)
		{
		}

		private void NotifyzonesRestaurationsDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		///     Permet de gérer la valeur de la propriété Propositions
		/// </summary>
		public System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> Propositions
		{
			get
			{
				// As with zonesRestaurations, editing the returned list's contents bypasses the
				// setter. Only assigning a whole new list goes through SetValue.
				return GetValue<System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition>>(() => QuestionSondageEncapsulation_Propositions_GetValue());
			}
			set
			{
				SetValue(() => QuestionSondageEncapsulation_Propositions_GetValue(), p_Value => QuestionSondageEncapsulation_Propositions_SetValue(p_Value), value, Propositions_PROPERTYNAME, DoPropositionsBeforeSet, DoPropositionsAfterSet);
			}
		}

		private void DoPropositionsBeforeSet(string p_PropertyName, System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> p_OldValue, System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> p_NewValue)
		{
		}

		private void DoPropositionsAfterSet(string p_PropertyName, System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> p_OldValue, System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> p_NewValue)
		{
		}

		private void NotifyPropositionsDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		///     Permet de gérer la valeur de la propriété Text
		/// </summary>
		public string Text
		{
			get
			{
				return GetValue<string>(() => QuestionSondageEncapsulation_Text_GetValue());
			}
			set
			{
				SetValue(() => QuestionSondageEncapsulation_Text_GetValue(), p_Value => QuestionSondageEncapsulation_Text_SetValue(p_Value), value, Text_PROPERTYNAME, DoTextBeforeSet, DoTextAfterSet);
			}
		}

		private void DoTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyTextDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		///     Permet de gérer la valeur de la propriété TypeId
		/// </summary>
		public int TypeId
		{
			get
			{
				// When no model is wrapped this getter throws. SetQuestionSondageEncapsulation
				// avoids that by substituting 0 for TypeId and Id in its change events.
				return GetValue<int>(() => QuestionSondageEncapsulation_TypeId_GetValue());
			}
			set
			{
				SetValue(() => QuestionSondageEncapsulation_TypeId_GetValue(), p_Value => QuestionSondageEncapsulation_TypeId_SetValue(p_Value), value, TypeId_PROPERTYNAME, DoTypeIdBeforeSet, DoTypeIdAfterSet);
			}
		}

		private void DoTypeIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoTypeIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void NotifyTypeIdDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		///     Permet de gérer la valeur de la propriété Id
		/// </summary>
		public int Id
		{
			get
			{
				return GetValue<int>(() => QuestionSondageEncapsulation_Id_GetValue());
			}
			set
			{
				SetValue(() => QuestionSondageEncapsulation_Id_GetValue(), p_Value => QuestionSondageEncapsulation_Id_SetValue(p_Value), value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
			}
		}

		private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void NotifyIdDependencies()
		{
			if (IsInitialized)
			{
			}
		}
		#endregion  Propriétés
		#region  Méthodes

		/// <summary>
		///     Retourne le model d'encapsulation
		/// </summary>
		/// <returns></returns>
		public SolvoVio.Common.Models.QuestionSondage GetQuestionSondageEncapsulation()
		{
			// Returns the wrapped model as held, or null if none has been attached yet.
			return _QuestionSondageEncapsulation;
		}

		/// <summary>
		///     Définit le model d'encapsulation
		/// </summary>
		/// <param name="p_Value"></param>
		/// <returns></returns>
		public QuestionSondageViewModel SetQuestionSondageEncapsulation(SolvoVio.Common.Models.QuestionSondage p_Value)
		{
			// Old values are read through the public getters only when a model is already wrapped
			// and IsInitialized holds. Otherwise null, or 0 for the two ints, is used, which keeps
			// the throwing accessors from firing on a first attach.
			System.String _OldEncapsulationValue_TypeLogicValue = (_QuestionSondageEncapsulation == null || !IsInitialized ? null : this.TypeLogicValue);
			System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> _OldEncapsulationValue_zonesRestaurations = (_QuestionSondageEncapsulation == null || !IsInitialized ? null : this.zonesRestaurations);
			System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> _OldEncapsulationValue_Propositions = (_QuestionSondageEncapsulation == null || !IsInitialized ? null : this.Propositions);
			System.String _OldEncapsulationValue_Text = (_QuestionSondageEncapsulation == null || !IsInitialized ? null : this.Text);
			System.Int32 _OldEncapsulationValue_TypeId = (_QuestionSondageEncapsulation == null || !IsInitialized ? (System.Int32)0 : this.TypeId);
			System.Int32 _OldEncapsulationValue_Id = (_QuestionSondageEncapsulation == null || !IsInitialized ? (System.Int32)0 : this.Id);
			// The model is replaced before the new values are read, so the getters below see the
			// new model.
			_QuestionSondageEncapsulation = p_Value;
			// Before initialization the model is swapped silently: no change events are raised and
			// the captured old values are discarded.
			if (!IsInitialized)
				return this as QuestionSondageViewModel;
			// A null new model yields null or 0 here instead of calling the getters, so detaching
			// with null is reported as a change to null or 0. For example, replacing a model whose
			// Text is "Q1" and TypeId is 3 with null, after initialization, gives events Text "Q1"
			// → null and TypeId 3 → 0.
			System.String _NewEncapsulationValue_TypeLogicValue = (_QuestionSondageEncapsulation == null ? null : this.TypeLogicValue);
			System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> _NewEncapsulationValue_zonesRestaurations = (_QuestionSondageEncapsulation == null ? null : this.zonesRestaurations);
			System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> _NewEncapsulationValue_Propositions = (_QuestionSondageEncapsulation == null ? null : this.Propositions);
			System.String _NewEncapsulationValue_Text = (_QuestionSondageEncapsulation == null ? null : this.Text);
			System.Int32 _NewEncapsulationValue_TypeId = (_QuestionSondageEncapsulation == null ? (System.Int32)0 : this.TypeId);
			System.Int32 _NewEncapsulationValue_Id = (_QuestionSondageEncapsulation == null ? (System.Int32)0 : this.Id);
			// Events go out in a fixed order: TypeLogicValue, zonesRestaurations, Propositions,
			// Text, TypeId, Id, each followed by its Notify…Dependencies call. All six are raised
			// even when old and new values are equal, since no comparison is made here.
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(TypeLogicValue_PROPERTYNAME, _OldEncapsulationValue_TypeLogicValue, _NewEncapsulationValue_TypeLogicValue));
			NotifyTypeLogicValueDependencies();
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(zonesRestaurations_PROPERTYNAME, _OldEncapsulationValue_zonesRestaurations, _NewEncapsulationValue_zonesRestaurations));
			NotifyzonesRestaurationsDependencies();
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Propositions_PROPERTYNAME, _OldEncapsulationValue_Propositions, _NewEncapsulationValue_Propositions));
			NotifyPropositionsDependencies();
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Text_PROPERTYNAME, _OldEncapsulationValue_Text, _NewEncapsulationValue_Text));
			NotifyTextDependencies();
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(TypeId_PROPERTYNAME, _OldEncapsulationValue_TypeId, _NewEncapsulationValue_TypeId));
			NotifyTypeIdDependencies();
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, _OldEncapsulationValue_Id, _NewEncapsulationValue_Id));
			NotifyIdDependencies();
			// The `as` cast returns this instance only when its runtime type is
			// SolvoVio.Common.ViewModels.QuestionSondageViewModel or derives from it. For another
			// subclass, such as the same-named class in the ItemsViewModel namespace, it returns
			// null, even though the model has already been swapped and the events raised.
			return this as QuestionSondageViewModel;
		}

		#region Propriétés d'encapsulation



		private System.String QuestionSondageEncapsulation_TypeLogicValue_GetValue()
		{
			// Guards every read. With no wrapped model it throws a plain System.Exception saying
			// the get is impossible, and each delegated property below repeats this pattern.
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur QuestionSondageEncapsulation.", TypeLogicValue_PROPERTYNAME));
			}
			return _QuestionSondageEncapsulation.TypeLogicValue;
		}

		private void QuestionSondageEncapsulation_TypeLogicValue_SetValue(System.String p_Value)
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur QuestionSondageEncapsulation.", TypeLogicValue_PROPERTYNAME));
			}
			// Assigns straight into the model and raises no event itself. Only the public setter's
			// SetValue call, with its hooks, wraps this write.
			_QuestionSondageEncapsulation.TypeLogicValue = p_Value;
		}



		private System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> QuestionSondageEncapsulation_zonesRestaurations_GetValue()
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur QuestionSondageEncapsulation.", zonesRestaurations_PROPERTYNAME));
			}
			return _QuestionSondageEncapsulation.zonesRestaurations;
		}

		private void QuestionSondageEncapsulation_zonesRestaurations_SetValue(System.Collections.Generic.List<SolvoVio.Common.Models.ZoneRestauration> p_Value)
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur QuestionSondageEncapsulation.", zonesRestaurations_PROPERTYNAME));
			}
			_QuestionSondageEncapsulation.zonesRestaurations = p_Value;
		}



		private System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> QuestionSondageEncapsulation_Propositions_GetValue()
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur QuestionSondageEncapsulation.", Propositions_PROPERTYNAME));
			}
			return _QuestionSondageEncapsulation.Propositions;
		}

		private void QuestionSondageEncapsulation_Propositions_SetValue(System.Collections.Generic.List<SolvoVio.Common.Models.SondageProposition> p_Value)
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur QuestionSondageEncapsulation.", Propositions_PROPERTYNAME));
			}
			// Replaces the model's Propositions list reference as a whole. The previous list
			// object is no longer reachable through this view model.
			_QuestionSondageEncapsulation.Propositions = p_Value;
		}



		private System.String QuestionSondageEncapsulation_Text_GetValue()
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur QuestionSondageEncapsulation.", Text_PROPERTYNAME));
			}
			return _QuestionSondageEncapsulation.Text;
		}

		private void QuestionSondageEncapsulation_Text_SetValue(System.String p_Value)
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur QuestionSondageEncapsulation.", Text_PROPERTYNAME));
			}
			_QuestionSondageEncapsulation.Text = p_Value;
		}



		private System.Int32 QuestionSondageEncapsulation_TypeId_GetValue()
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur QuestionSondageEncapsulation.", TypeId_PROPERTYNAME));
			}
			// TypeId is an int, so before initialization the change events never see it; after
			// initialization a missing model makes SetQuestionSondageEncapsulation use 0 instead
			// of reaching this throw.
			return _QuestionSondageEncapsulation.TypeId;
		}

		private void QuestionSondageEncapsulation_TypeId_SetValue(System.Int32 p_Value)
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur QuestionSondageEncapsulation.", TypeId_PROPERTYNAME));
			}
			_QuestionSondageEncapsulation.TypeId = p_Value;
		}



		private System.Int32 QuestionSondageEncapsulation_Id_GetValue()
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur QuestionSondageEncapsulation.", Id_PROPERTYNAME));
			}
			// Read by the Id getter, and so by SetQuestionSondageEncapsulation whenever it builds
			// the old and new values for the Id change event.
			return _QuestionSondageEncapsulation.Id;
		}

		private void QuestionSondageEncapsulation_Id_SetValue(System.Int32 p_Value)
		{
			if (_QuestionSondageEncapsulation == null)
			{
				throw new System.Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur QuestionSondageEncapsulation.", Id_PROPERTYNAME));
			}
			// Writes the id into the model in place. Because the model instance is shared, code
			// holding the result of GetQuestionSondageEncapsulation sees the new Id at once.
			_QuestionSondageEncapsulation.Id = p_Value;
		}

		#endregion Propriétés d'encapsulation
		#endregion  Méthodes
    }
}
