/*
 * Wraps a RetraitHoraire model object and exposes six of its members, one int and five strings, as
 * properties that read and write the model itself instead of keeping copies. Each property hands
 * GetValue and SetValue lambdas over private accessors, and these accessors throw when no model is
 * attached. A model must therefore be supplied through SetRetraitHoraireEncapsulation before the
 * properties are used. That method swaps the model and, once the instance is initialized, sends a
 * change notification with old and new values for each of the six properties. Each notification is
 * followed by that property's dependency method.
 */
using System;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Vue modèle encapsulant un RetraitHoraire
	/// </summary>
	public abstract class RetraitHoraireItemViewModelBase : Mivetia.ViewModel
	{
		#region Property encapsulation

		#region Variable d'implémentation du Model d'encapsulation


		/// <summary>
		/// Modèle encapsulé 
		/// </summary>
		private RetraitHoraire _RetraitHoraireEncapsulation = null;



		#endregion

		/// <summary>
		/// Accesseur en écriture/lecture pour RetraitHoraire  
		/// </summary>
		/// <returns>Valeur courante</returns>
		public SolvoVio.Common.Models.RetraitHoraire GetRetraitHoraireEncapsulation()
		{
			// Returns the attached object itself, so writes made through the properties appear on
			// it; it is null until a model is attached.
			return _RetraitHoraireEncapsulation;
		}

		/// <summary>
		/// Mutateur en écriture/lecture pour RetraitHoraire 
		/// </summary>
		/// <param name="p_Value">Valeur à rendre courante</param>        
		public RetraitHoraireItemViewModel SetRetraitHoraireEncapsulation(SolvoVio.Common.Models.RetraitHoraire p_Value)
		{
			// Old values must be captured before the field is replaced, because afterwards the
			// properties read the new model. With no model or an uninitialized instance, defaults
			// of 0 and null are used instead, which also keeps the throwing accessors from running
			// against a null model.
			int oldRetraitHoraireId = _RetraitHoraireEncapsulation == null || !IsInitialized ? default(int) : RetraitHoraireId;
			string oldRetraitHoraireDateDebut = _RetraitHoraireEncapsulation == null || !IsInitialized ? default(string) : RetraitHoraireDateDebut;
			string oldRetraitHoraireDateDebutFormat = _RetraitHoraireEncapsulation == null || !IsInitialized ? default(string) : RetraitHoraireDateDebutFormat;
			string oldRetraitHoraireDateFin = _RetraitHoraireEncapsulation == null || !IsInitialized ? default(string) : RetraitHoraireDateFin;
			string oldRetraitHoraireDateFinFormat = _RetraitHoraireEncapsulation == null || !IsInitialized ? default(string) : RetraitHoraireDateFinFormat;
			string oldRetraitHoraireLibelle = _RetraitHoraireEncapsulation == null || !IsInitialized ? default(string) : RetraitHoraireLibelle;
			// The model is stored even before initialization, so later property reads work; only
			// the notifications are skipped.
			_RetraitHoraireEncapsulation = p_Value;

			// Before initialization the method stops here: no new values are read and no
			// notification or dependency method runs.
			if (!IsInitialized)
			{
				// The as cast yields this instance when it is a RetraitHoraireItemViewModel and
				// null for any other subclass of this abstract base.
				return this as SolvoVio.Common.ViewModels.RetraitHoraireItemViewModel;
			}

			// A null model gives defaults rather than an exception, so detaching still notifies.
			// Example: swapping a model whose RetraitHoraireId is 5 for one with 7 gives old 5 and
			// new 7, then passing null gives old 7 and new 0.
			int newRetraitHoraireId = _RetraitHoraireEncapsulation == null ? default(int) : RetraitHoraireId;
			string newRetraitHoraireDateDebut = _RetraitHoraireEncapsulation == null ? default(string) : RetraitHoraireDateDebut;
			string newRetraitHoraireDateDebutFormat = _RetraitHoraireEncapsulation == null ? default(string) : RetraitHoraireDateDebutFormat;
			string newRetraitHoraireDateFin = _RetraitHoraireEncapsulation == null ? default(string) : RetraitHoraireDateFin;
			string newRetraitHoraireDateFinFormat = _RetraitHoraireEncapsulation == null ? default(string) : RetraitHoraireDateFinFormat;
			string newRetraitHoraireLibelle = _RetraitHoraireEncapsulation == null ? default(string) : RetraitHoraireLibelle;
			// The six notifications are sent whether or not their values changed, in the fixed
			// order Id, DateDebut, DateDebutFormat, DateFin, DateFinFormat, Libelle. Each one is
			// followed at once by its dependency method.
			NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(RetraitHoraireId_PROPERTYNAME, oldRetraitHoraireId, newRetraitHoraireId)); NotifyRetraitHoraireIdDependencies();
			NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(RetraitHoraireDateDebut_PROPERTYNAME, oldRetraitHoraireDateDebut, newRetraitHoraireDateDebut)); NotifyRetraitHoraireDateDebutDependencies();
			NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(RetraitHoraireDateDebutFormat_PROPERTYNAME, oldRetraitHoraireDateDebutFormat, newRetraitHoraireDateDebutFormat)); NotifyRetraitHoraireDateDebutFormatDependencies();
			NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(RetraitHoraireDateFin_PROPERTYNAME, oldRetraitHoraireDateFin, newRetraitHoraireDateFin)); NotifyRetraitHoraireDateFinDependencies();
			NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(RetraitHoraireDateFinFormat_PROPERTYNAME, oldRetraitHoraireDateFinFormat, newRetraitHoraireDateFinFormat)); NotifyRetraitHoraireDateFinFormatDependencies();
			NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs(RetraitHoraireLibelle_PROPERTYNAME, oldRetraitHoraireLibelle, newRetraitHoraireLibelle)); NotifyRetraitHoraireLibelleDependencies();
			return this as SolvoVio.Common.ViewModels.RetraitHoraireItemViewModel;
		}

		#endregion Property encapsulation

		#region Variable d'implémentation des property d'Etat
		#region Propriété encapsulée RetraitHoraireId

		/// <summary>
		/// Used both by SetValue and by the notification in SetRetraitHoraireEncapsulation, so it
		/// must match the property identifier.
		/// </summary>
		public const string RetraitHoraireId_PROPERTYNAME = "RetraitHoraireId";

		private int _RetraitHoraireId = default(int);
		public int RetraitHoraireId
		{
			get
			{
				// The lambda reads the attached model through the accessor, so after a model swap
				// the property reflects the new model.
				return GetValue(() => RetraitHoraireEncapsulation_RetraitHoraireId_GetValue());
			}
			set
			{
				// The write lands in the attached model object, so it is visible to every holder
				// of that object; with no model attached the accessors throw.
				SetValue(() => RetraitHoraireEncapsulation_RetraitHoraireId_GetValue(), (v) => RetraitHoraireEncapsulation_RetraitHoraireId_SetValue(v), value, RetraitHoraireId_PROPERTYNAME, (p, ov, nv) => DoRetraitHoraireIdBeforeSet(p, ov, nv), (p, ov, nv) => DoRetraitHoraireIdAfterSet(p, ov, nv));
			}
		}

		/// <summary>
		/// Throws a plain Exception instead of returning a default; SetRetraitHoraireEncapsulation
		/// avoids calling it in that state by testing the model for null first.
		/// </summary>
		private int RetraitHoraireEncapsulation_RetraitHoraireId_GetValue()
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RetraitHoraireEncapsulation.", RetraitHoraireId_PROPERTYNAME));
			}
			return _RetraitHoraireEncapsulation.RetraitHoraireId;
		}

		/// <summary>
		/// Same null guard as the read accessor, then writes the model's member directly.
		/// </summary>
		private void RetraitHoraireEncapsulation_RetraitHoraireId_SetValue(int p_Value)
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RetraitHoraireEncapsulation.", RetraitHoraireId_PROPERTYNAME));
			}
			_RetraitHoraireEncapsulation.RetraitHoraireId = p_Value;
		}

		/// <summary>
		/// Empty hook taking the name and old and new id, so a set does nothing beyond SetValue and
		/// the model write.
		/// </summary>
		private void DoRetraitHoraireIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoRetraitHoraireIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Called by SetRetraitHoraireEncapsulation right after the id notification; it only reads
		/// IsInitialized, so it adds nothing to a swap.
		/// </summary>
		private void NotifyRetraitHoraireIdDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#region Propriété encapsulée RetraitHoraireDateDebut

		public const string RetraitHoraireDateDebut_PROPERTYNAME = "RetraitHoraireDateDebut";

		private string _RetraitHoraireDateDebut = default(string);
		/// <summary>
		/// Kept on the model as a string; no parsing or validation happens here.
		/// </summary>
		public string RetraitHoraireDateDebut
		{
			get
			{
				return GetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateDebut_GetValue());
			}
			set
			{
				// Same pass-through as RetraitHoraireId: the value is written into the attached
				// model, and the accessor throws if none is attached.
				SetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateDebut_GetValue(), (v) => RetraitHoraireEncapsulation_RetraitHoraireDateDebut_SetValue(v), value, RetraitHoraireDateDebut_PROPERTYNAME, (p, ov, nv) => DoRetraitHoraireDateDebutBeforeSet(p, ov, nv), (p, ov, nv) => DoRetraitHoraireDateDebutAfterSet(p, ov, nv));
			}
		}

		/// <summary>
		/// Called both by the getter and, in SetRetraitHoraireEncapsulation, only after a null
		/// check on the model.
		/// </summary>
		private string RetraitHoraireEncapsulation_RetraitHoraireDateDebut_GetValue()
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateDebut_PROPERTYNAME));
			}
			return _RetraitHoraireEncapsulation.RetraitHoraireDateDebut;
		}

		private void RetraitHoraireEncapsulation_RetraitHoraireDateDebut_SetValue(string p_Value)
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateDebut_PROPERTYNAME));
			}
			_RetraitHoraireEncapsulation.RetraitHoraireDateDebut = p_Value;
		}

		private void DoRetraitHoraireDateDebutBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitHoraireDateDebutAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Runs right after the RetraitHoraireDateDebut notification during a model swap.
		/// </summary>
		private void NotifyRetraitHoraireDateDebutDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#region Propriété encapsulée RetraitHoraireDateDebutFormat

		public const string RetraitHoraireDateDebutFormat_PROPERTYNAME = "RetraitHoraireDateDebutFormat";

		private string _RetraitHoraireDateDebutFormat = default(string);
		/// <summary>
		/// Independent of RetraitHoraireDateDebut: neither property reads or updates the other, so
		/// each must be set on its own.
		/// </summary>
		public string RetraitHoraireDateDebutFormat
		{
			get
			{
				return GetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateDebutFormat_GetValue());
			}
			set
			{
				// The write goes into the attached model, and the accessor throws when no model is
				// attached.
				SetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateDebutFormat_GetValue(), (v) => RetraitHoraireEncapsulation_RetraitHoraireDateDebutFormat_SetValue(v), value, RetraitHoraireDateDebutFormat_PROPERTYNAME, (p, ov, nv) => DoRetraitHoraireDateDebutFormatBeforeSet(p, ov, nv), (p, ov, nv) => DoRetraitHoraireDateDebutFormatAfterSet(p, ov, nv));
			}
		}

		private string RetraitHoraireEncapsulation_RetraitHoraireDateDebutFormat_GetValue()
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateDebutFormat_PROPERTYNAME));
			}
			return _RetraitHoraireEncapsulation.RetraitHoraireDateDebutFormat;
		}

		private void RetraitHoraireEncapsulation_RetraitHoraireDateDebutFormat_SetValue(string p_Value)
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateDebutFormat_PROPERTYNAME));
			}
			_RetraitHoraireEncapsulation.RetraitHoraireDateDebutFormat = p_Value;
		}

		private void DoRetraitHoraireDateDebutFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitHoraireDateDebutFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRetraitHoraireDateDebutFormatDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#region Propriété encapsulée RetraitHoraireDateFin

		public const string RetraitHoraireDateFin_PROPERTYNAME = "RetraitHoraireDateFin";

		private string _RetraitHoraireDateFin = default(string);
		/// <summary>
		/// Independent of RetraitHoraireDateDebut; nothing here compares the two or checks their
		/// order.
		/// </summary>
		public string RetraitHoraireDateFin
		{
			get
			{
				return GetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateFin_GetValue());
			}
			set
			{
				// Same pass-through to the attached model as the other properties, with the same
				// exception when none is attached.
				SetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateFin_GetValue(), (v) => RetraitHoraireEncapsulation_RetraitHoraireDateFin_SetValue(v), value, RetraitHoraireDateFin_PROPERTYNAME, (p, ov, nv) => DoRetraitHoraireDateFinBeforeSet(p, ov, nv), (p, ov, nv) => DoRetraitHoraireDateFinAfterSet(p, ov, nv));
			}
		}

		private string RetraitHoraireEncapsulation_RetraitHoraireDateFin_GetValue()
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateFin_PROPERTYNAME));
			}
			return _RetraitHoraireEncapsulation.RetraitHoraireDateFin;
		}

		private void RetraitHoraireEncapsulation_RetraitHoraireDateFin_SetValue(string p_Value)
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateFin_PROPERTYNAME));
			}
			_RetraitHoraireEncapsulation.RetraitHoraireDateFin = p_Value;
		}

		private void DoRetraitHoraireDateFinBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitHoraireDateFinAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRetraitHoraireDateFinDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#region Propriété encapsulée RetraitHoraireDateFinFormat

		public const string RetraitHoraireDateFinFormat_PROPERTYNAME = "RetraitHoraireDateFinFormat";

		private string _RetraitHoraireDateFinFormat = default(string);
		/// <summary>
		/// Independent of RetraitHoraireDateFin; neither property updates the other.
		/// </summary>
		public string RetraitHoraireDateFinFormat
		{
			get
			{
				return GetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateFinFormat_GetValue());
			}
			set
			{
				SetValue(() => RetraitHoraireEncapsulation_RetraitHoraireDateFinFormat_GetValue(), (v) => RetraitHoraireEncapsulation_RetraitHoraireDateFinFormat_SetValue(v), value, RetraitHoraireDateFinFormat_PROPERTYNAME, (p, ov, nv) => DoRetraitHoraireDateFinFormatBeforeSet(p, ov, nv), (p, ov, nv) => DoRetraitHoraireDateFinFormatAfterSet(p, ov, nv));
			}
		}

		private string RetraitHoraireEncapsulation_RetraitHoraireDateFinFormat_GetValue()
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateFinFormat_PROPERTYNAME));
			}
			return _RetraitHoraireEncapsulation.RetraitHoraireDateFinFormat;
		}

		private void RetraitHoraireEncapsulation_RetraitHoraireDateFinFormat_SetValue(string p_Value)
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RetraitHoraireEncapsulation.", RetraitHoraireDateFinFormat_PROPERTYNAME));
			}
			_RetraitHoraireEncapsulation.RetraitHoraireDateFinFormat = p_Value;
		}

		private void DoRetraitHoraireDateFinFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitHoraireDateFinFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRetraitHoraireDateFinFormatDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#region Propriété encapsulée RetraitHoraireLibelle

		public const string RetraitHoraireLibelle_PROPERTYNAME = "RetraitHoraireLibelle";

		private string _RetraitHoraireLibelle = default(string);
		/// <summary>
		/// Read and written on the attached model like the other five, and stored as is.
		/// </summary>
		public string RetraitHoraireLibelle
		{
			get
			{
				return GetValue(() => RetraitHoraireEncapsulation_RetraitHoraireLibelle_GetValue());
			}
			set
			{
				// Writes into the shared model object, so other holders of that object see the new
				// value.
				SetValue(() => RetraitHoraireEncapsulation_RetraitHoraireLibelle_GetValue(), (v) => RetraitHoraireEncapsulation_RetraitHoraireLibelle_SetValue(v), value, RetraitHoraireLibelle_PROPERTYNAME, (p, ov, nv) => DoRetraitHoraireLibelleBeforeSet(p, ov, nv), (p, ov, nv) => DoRetraitHoraireLibelleAfterSet(p, ov, nv));
			}
		}

		private string RetraitHoraireEncapsulation_RetraitHoraireLibelle_GetValue()
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur RetraitHoraireEncapsulation.", RetraitHoraireLibelle_PROPERTYNAME));
			}
			return _RetraitHoraireEncapsulation.RetraitHoraireLibelle;
		}

		private void RetraitHoraireEncapsulation_RetraitHoraireLibelle_SetValue(string p_Value)
		{
			if (_RetraitHoraireEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur RetraitHoraireEncapsulation.", RetraitHoraireLibelle_PROPERTYNAME));
			}
			_RetraitHoraireEncapsulation.RetraitHoraireLibelle = p_Value;
		}

		private void DoRetraitHoraireLibelleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRetraitHoraireLibelleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Last dependency method a model swap calls, after the final notification.
		/// </summary>
		private void NotifyRetraitHoraireLibelleDependencies()
		{
			var dummy = IsInitialized;
		}

		#endregion
		#endregion Variable d'implémentation des property d'Etat
	}


	/// <summary>
	/// Vue modèle encapsulant un RetraitHoraire
	/// </summary>
	public class RetraitHoraireItemViewModel : RetraitHoraireItemViewModelBase
	{
		#region CONSTRUCTEUR
		/// <summary>
		/// Only calls the base constructor and attaches no model, so the accessors behind the
		/// properties throw until SetRetraitHoraireEncapsulation is called.
		/// </summary>
		public RetraitHoraireItemViewModel() : base()
		{
		}
		#endregion

	}
}
