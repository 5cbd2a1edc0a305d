/*
 * Presents a Models.User record to bindings as a set of change-notifying properties without
 * holding any of the values itself. Each getter hands GetValue, and each setter hands SetValue,
 * private accessors that read or write the attached record and throw when none is attached.
 * SetUserViewModelEncapsulation is the only place the record field is assigned: it snapshots every
 * property from the outgoing record, swaps in the new one and, once the view model is initialized,
 * raises one change event per property with old and new values, each followed by that property's
 * dependency hook. The attached record is the only state that the properties, accessors and swap
 * method share, so a record must be attached before any property is read or set.
 */
using System;
using System.Windows;

using Mivetia;
using Mivetia.Contracts;

using SolvoVio.Common.Services;
using SolvoVio.Common.Models;
using SolvoVio.Common.ViewModels.ItemsViewModel;


namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Screen model over a Models.User record. All twelve properties read and write the attached
	/// record, so a record must be attached before any property is read or set.
	/// </summary>
	public abstract class UserViewModelBase : ViewModel
{

	#region TitleId
	
	/// <summary>
	/// The same string goes to SetValue in the setter and into the change event raised by
	/// SetUserViewModelEncapsulation, so listeners see one name for TitleId whichever path changed
	/// it.
	/// </summary>
	public const string TitleId_PROPERTYNAME = "TitleId";

	private Nullable<int> _TitleId;

	/// <summary>
	/// Nullable, so a user with no title reads as null rather than 0.
	/// </summary>
	public Nullable<int> TitleId
	{
		get
		{
			// The value is read from the attached record on every get. It throws if no record is
			// attached.
			return GetValue(()=>UserViewModelEncapsulation_TitleId_GetValue());
		}
		set
		{
			// The write goes into the attached record through the setter delegate, with the before
			// and after hooks passed along.
			SetValue(() => UserViewModelEncapsulation_TitleId_GetValue()
				, p_Value => UserViewModelEncapsulation_TitleId_SetValue(p_Value)
				, value
				, TitleId_PROPERTYNAME
				, DoTitleIdBeforeSet
				, DoTitleIdAfterSet);
		}
	}

	#region MyRegion

	/// <summary>
	/// SetValue is given this hook with the property name and the old and new TitleId. The body is
	/// empty, so a TitleId write currently does nothing beyond updating the record.
	/// </summary>
	void DoTitleIdBeforeSet(string p_PropertyName, Nullable<int> p_OldValue, Nullable<int> p_NewValue)
	{
		
	}

	/// <summary>
	/// Receives the same three arguments as the before hook. With an empty body, nothing else in
	/// this class reacts once TitleId has been written.
	/// </summary>
	void DoTitleIdAfterSet(string p_PropertyName, Nullable<int> p_OldValue, Nullable<int> p_NewValue)
	{
		
	}

	/// <summary>
	/// This hook and the other Notify…Dependencies methods act only after initialization. Raise
	/// change events here for properties derived from this one.
	/// </summary>
	void NotifyTitleIdDependencies()
	{
		// SetUserViewModelEncapsulation already returns before calling any dependency hook when
		// the model is not initialized. This guard therefore only matters if the hook is called
		// from somewhere else, such as a setter hook, during construction.
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region Phone
	
	public const string Phone_PROPERTYNAME = "Phone";

	private string _Phone;

	public string Phone
	{
		get
		{
			// Reading Phone directly with no record attached throws. SetUserViewModelEncapsulation
			// is different: it checks for a missing record and substitutes null instead of calling
			// this getter.
			return GetValue(()=>UserViewModelEncapsulation_Phone_GetValue());
		}
		set
		{
			// Both delegates lead only to the record. With no record attached, both accessors
			// throw, and this class keeps no copy of the value to fall back on.
			SetValue(() => UserViewModelEncapsulation_Phone_GetValue()
				, p_Value => UserViewModelEncapsulation_Phone_SetValue(p_Value)
				, value
				, Phone_PROPERTYNAME
				, DoPhoneBeforeSet
				, DoPhoneAfterSet);
		}
	}

	#region MyRegion

	void DoPhoneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoPhoneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	/// <summary>
	/// Called right after the Phone change event in SetUserViewModelEncapsulation. Anything added
	/// inside the guard runs once for every record swap made after initialization.
	/// </summary>
	void NotifyPhoneDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region TitleLabel
	
	public const string TitleLabel_PROPERTYNAME = "TitleLabel";

	private string _TitleLabel;

	public string TitleLabel
	{
		get
		{
			// The label comes straight from the record. Nothing here keeps it consistent with
			// TitleId, so the two can differ if the record holds different data.
			return GetValue(()=>UserViewModelEncapsulation_TitleLabel_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_TitleLabel_GetValue()
				, p_Value => UserViewModelEncapsulation_TitleLabel_SetValue(p_Value)
				, value
				, TitleLabel_PROPERTYNAME
				, DoTitleLabelBeforeSet
				, DoTitleLabelAfterSet);
		}
	}

	#region MyRegion

	void DoTitleLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoTitleLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyTitleLabelDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region LastName
	
	public const string LastName_PROPERTYNAME = "LastName";

	private string _LastName;

	public string LastName
	{
		get
		{
			return GetValue(()=>UserViewModelEncapsulation_LastName_GetValue());
		}
		set
		{
			// LastName takes the same path as the other string properties: the record accessor
			// writes it, and the two empty hooks are passed along.
			SetValue(() => UserViewModelEncapsulation_LastName_GetValue()
				, p_Value => UserViewModelEncapsulation_LastName_SetValue(p_Value)
				, value
				, LastName_PROPERTYNAME
				, DoLastNameBeforeSet
				, DoLastNameAfterSet);
		}
	}

	#region MyRegion

	void DoLastNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoLastNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyLastNameDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region FirstName
	
	public const string FirstName_PROPERTYNAME = "FirstName";

	private string _FirstName;

	public string FirstName
	{
		get
		{
			// A record whose FirstName is null reads as null here, which is the same value the
			// swap method reports for a missing record. Event listeners cannot tell those two
			// cases apart.
			return GetValue(()=>UserViewModelEncapsulation_FirstName_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_FirstName_GetValue()
				, p_Value => UserViewModelEncapsulation_FirstName_SetValue(p_Value)
				, value
				, FirstName_PROPERTYNAME
				, DoFirstNameBeforeSet
				, DoFirstNameAfterSet);
		}
	}

	#region MyRegion

	void DoFirstNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoFirstNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyFirstNameDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region TitleShortLabel
	
	public const string TitleShortLabel_PROPERTYNAME = "TitleShortLabel";

	private string _TitleShortLabel;

	public string TitleShortLabel
	{
		get
		{
			// Read from the record on every get. No value is cached in this class, so a change
			// made directly on the record object shows up on the next read even though no event
			// announced it.
			return GetValue(()=>UserViewModelEncapsulation_TitleShortLabel_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_TitleShortLabel_GetValue()
				, p_Value => UserViewModelEncapsulation_TitleShortLabel_SetValue(p_Value)
				, value
				, TitleShortLabel_PROPERTYNAME
				, DoTitleShortLabelBeforeSet
				, DoTitleShortLabelAfterSet);
		}
	}

	#region MyRegion

	void DoTitleShortLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoTitleShortLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyTitleShortLabelDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region ZipCode
	
	public const string ZipCode_PROPERTYNAME = "ZipCode";

	private string _ZipCode;

	public string ZipCode
	{
		get
		{
			// The value is typed as string, so a code such as 01000 keeps its leading zero between
			// the record and the binding.
			return GetValue(()=>UserViewModelEncapsulation_ZipCode_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_ZipCode_GetValue()
				, p_Value => UserViewModelEncapsulation_ZipCode_SetValue(p_Value)
				, value
				, ZipCode_PROPERTYNAME
				, DoZipCodeBeforeSet
				, DoZipCodeAfterSet);
		}
	}

	#region MyRegion

	void DoZipCodeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoZipCodeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyZipCodeDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region Mail
	
	public const string Mail_PROPERTYNAME = "Mail";

	private string _Mail;

	public string Mail
	{
		get
		{
			// Returns whatever text the record holds. No format check happens on either the read
			// or the write path in this class.
			return GetValue(()=>UserViewModelEncapsulation_Mail_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_Mail_GetValue()
				, p_Value => UserViewModelEncapsulation_Mail_SetValue(p_Value)
				, value
				, Mail_PROPERTYNAME
				, DoMailBeforeSet
				, DoMailAfterSet);
		}
	}

	#region MyRegion

	void DoMailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoMailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyMailDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region Town
	
	public const string Town_PROPERTYNAME = "Town";

	private string _Town;

	public string Town
	{
		get
		{
			// If no record is attached, this call throws, like every other property getter here.
			return GetValue(()=>UserViewModelEncapsulation_Town_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_Town_GetValue()
				, p_Value => UserViewModelEncapsulation_Town_SetValue(p_Value)
				, value
				, Town_PROPERTYNAME
				, DoTownBeforeSet
				, DoTownAfterSet);
		}
	}

	#region MyRegion

	void DoTownBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void DoTownAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
	{
		
	}

	void NotifyTownDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region Id
	
	public const string Id_PROPERTYNAME = "Id";

	private int _Id;

	public int Id
	{
		get
		{
			// Id is a plain int, so a detached record and a record whose Id is 0 both appear as 0
			// in the events raised by SetUserViewModelEncapsulation.
			return GetValue(()=>UserViewModelEncapsulation_Id_GetValue());
		}
		set
		{
			// An Id set here goes only into the current record. A later call to
			// SetUserViewModelEncapsulation reports the new record's Id and drops this value along
			// with the old record.
			SetValue(() => UserViewModelEncapsulation_Id_GetValue()
				, p_Value => UserViewModelEncapsulation_Id_SetValue(p_Value)
				, value
				, Id_PROPERTYNAME
				, DoIdBeforeSet
				, DoIdAfterSet);
		}
	}

	#region MyRegion

	void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
	{
		
	}

	void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
	{
		
	}

	void NotifyIdDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region HasMailSolde
	
	public const string HasMailSolde_PROPERTYNAME = "HasMailSolde";

	private bool _HasMailSolde;

	/// <summary>
	/// Turns the low-balance e-mail alert on or off. The threshold is held separately in
	/// MailSeuilSolde.
	/// </summary>
	public bool HasMailSolde
	{
		get
		{
			// HasMailSolde is a bool. When the swap method finds no record, it reports false, so
			// false in an event can mean either that the alert is off or that no record is
			// attached.
			return GetValue(()=>UserViewModelEncapsulation_HasMailSolde_GetValue());
		}
		set
		{
			SetValue(() => UserViewModelEncapsulation_HasMailSolde_GetValue()
				, p_Value => UserViewModelEncapsulation_HasMailSolde_SetValue(p_Value)
				, value
				, HasMailSolde_PROPERTYNAME
				, DoHasMailSoldeBeforeSet
				, DoHasMailSoldeAfterSet);
		}
	}

	#region MyRegion

	/// <summary>
	/// Receives the old and new flag values, for example false and true when the alert is switched
	/// on. The body is empty, so switching the alert does not touch MailSeuilSolde.
	/// </summary>
	void DoHasMailSoldeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
	{
		
	}

	void DoHasMailSoldeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
	{
		
	}

	void NotifyHasMailSoldeDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion

	#region MailSeuilSolde
	
	public const string MailSeuilSolde_PROPERTYNAME = "MailSeuilSolde";

	private int _MailSeuilSolde;

	/// <summary>
	/// Threshold for the low-balance alert. It is a plain int, so 0 is both the stored value and
	/// the default reported when no record is attached.
	/// </summary>
	public int MailSeuilSolde
	{
		get
		{
			// The threshold is returned exactly as the record stores it. This class neither reads
			// nor adjusts it based on HasMailSolde.
			return GetValue(()=>UserViewModelEncapsulation_MailSeuilSolde_GetValue());
		}
		set
		{
			// No range is checked in this class. A value of -5, for example, is passed to the
			// record as it is.
			SetValue(() => UserViewModelEncapsulation_MailSeuilSolde_GetValue()
				, p_Value => UserViewModelEncapsulation_MailSeuilSolde_SetValue(p_Value)
				, value
				, MailSeuilSolde_PROPERTYNAME
				, DoMailSeuilSoldeBeforeSet
				, DoMailSeuilSoldeAfterSet);
		}
	}

	#region MyRegion

	void DoMailSeuilSoldeBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
	{
		
	}

	void DoMailSeuilSoldeAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
	{
		
	}

	void NotifyMailSeuilSoldeDependencies()
	{
		if (IsInitialized)
		{
			
		}
	}
	#endregion


	#endregion


	#region Encapsulation a mettre dans les tuilles pour le set



	/// <summary>
	/// Encapsulation du model pour le binding
	/// </summary>
	private Models.User _UserViewModelEncapsulation;

	/// <summary>
	/// Returns the attached record, or null when none is attached. Changes made directly on the
	/// returned object bypass SetValue and its hooks, and this class raises no event for them.
	/// </summary>
	public Models.User GetUserViewModelEncapsulation()
	{
		return _UserViewModelEncapsulation;
	}

	/// <summary>
	/// Set du model UserViewModelEncapsulation 
	/// </summary>
	/// <param name="p_Value"></param>
	/// <returns></returns>
	public UserViewModel SetUserViewModelEncapsulation(Models.User p_Value)
	{
		// Old values are captured from the current record before it is replaced. Each read is
		// guarded so the throwing getters are never hit when no record is attached or before
		// initialization.
		var oldTitleId = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.TitleId;
		var oldPhone = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.Phone;
		var oldTitleLabel = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.TitleLabel;
		var oldLastName = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.LastName;
		var oldFirstName = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.FirstName;
		var oldTitleShortLabel = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.TitleShortLabel;
		var oldZipCode = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.ZipCode;
		var oldMail = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.Mail;
		var oldTown = _UserViewModelEncapsulation == null || !IsInitialized ? null : this.Town;
		// Value types fall back to their defaults here. Id and MailSeuilSolde use 0 and
		// HasMailSolde uses false, so a missing record reports 0 or false as the old value.
		var oldId = _UserViewModelEncapsulation == null || !IsInitialized ? 0 : this.Id;
		// For example, when the current record has HasMailSolde true and the model is initialized,
		// oldHasMailSolde is true. With no current record, it is false.
		var oldHasMailSolde = _UserViewModelEncapsulation == null || !IsInitialized ? false : this.HasMailSolde;
		var oldMailSeuilSolde = _UserViewModelEncapsulation == null || !IsInitialized ? 0 : this.MailSeuilSolde;

		// The record is replaced first, so the getters below read from the new record.
		_UserViewModelEncapsulation = p_Value;

		// Before initialization no events are raised and no new values are read. Bindings attached
		// later see the record as it stands.
		if (!IsInitialized)
			return this as UserViewModel;

		// Detaching with a null record is allowed. Every new value then takes its null, 0 or false
		// default instead of throwing.
		var NewTitleId = _UserViewModelEncapsulation == null ? null : this.TitleId;
		// Passing p_Value as null means the null check above fails, so this null default is used
		// and the throwing Phone getter is never reached.
		var NewPhone = _UserViewModelEncapsulation == null ? null : this.Phone;
		var NewTitleLabel = _UserViewModelEncapsulation == null ? null : this.TitleLabel;
		var NewLastName = _UserViewModelEncapsulation == null ? null : this.LastName;
		var NewFirstName = _UserViewModelEncapsulation == null ? null : this.FirstName;
		var NewTitleShortLabel = _UserViewModelEncapsulation == null ? null : this.TitleShortLabel;
		var NewZipCode = _UserViewModelEncapsulation == null ? null : this.ZipCode;
		var NewMail = _UserViewModelEncapsulation == null ? null : this.Mail;
		var NewTown = _UserViewModelEncapsulation == null ? null : this.Town;
		// When the record is swapped from one with Id 7 to null after initialization, oldId is 7
		// and NewId is 0, so the Id event carries 7 then 0.
		var NewId = _UserViewModelEncapsulation == null ? 0 : this.Id;
		var NewHasMailSolde = _UserViewModelEncapsulation == null ? false : this.HasMailSolde;
		var NewMailSeuilSolde = _UserViewModelEncapsulation == null ? 0 : this.MailSeuilSolde;

		// One event per property, carrying old and new values, in declaration order. Each event is
		// followed by that property's dependency hook, so listeners for later properties still see
		// earlier-order state.
		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TitleId_PROPERTYNAME, oldTitleId, NewTitleId));

		
		// Runs only after the TitleId event has been raised. Whatever a future dependency raises
		// here will come after listeners have already seen the new TitleId.
		NotifyTitleIdDependencies();

		// This method raises the event whatever the values are. Swapping between two records that
		// both have Phone null still raises a Phone event carrying null and null.
		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Phone_PROPERTYNAME, oldPhone, NewPhone));

		
		NotifyPhoneDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TitleLabel_PROPERTYNAME, oldTitleLabel, NewTitleLabel));

		
		NotifyTitleLabelDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(LastName_PROPERTYNAME, oldLastName, NewLastName));

		
		NotifyLastNameDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FirstName_PROPERTYNAME, oldFirstName, NewFirstName));

		
		NotifyFirstNameDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(TitleShortLabel_PROPERTYNAME, oldTitleShortLabel, NewTitleShortLabel));

		
		NotifyTitleShortLabelDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ZipCode_PROPERTYNAME, oldZipCode, NewZipCode));

		
		NotifyZipCodeDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Mail_PROPERTYNAME, oldMail, NewMail));

		
		NotifyMailDependencies();

		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Town_PROPERTYNAME, oldTown, NewTown));

		
		NotifyTownDependencies();

		// Suppose the first record was attached before initialization. It then still supplies the
		// old Id here on the first swap after initialization, because the old values are read
		// whenever a record is attached and the model is initialized.
		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldId, NewId));

		
		NotifyIdDependencies();

		// Swapping from a record with the alert on to one with it off raises a HasMailSolde event
		// carrying true then false. Going from no record to a record with the alert off carries
		// false then false.
		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(HasMailSolde_PROPERTYNAME, oldHasMailSolde, NewHasMailSolde));

		
		NotifyHasMailSoldeDependencies();

		// The threshold event is raised last. A listener that reads both the flag and the
		// threshold while handling it sees values that all come from the new record.
		NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MailSeuilSolde_PROPERTYNAME, oldMailSeuilSolde, NewMailSeuilSolde));

		
		NotifyMailSeuilSoldeDependencies();

		// The as cast returns null if the runtime type is not UserViewModel, so callers chaining
		// on the result rely on that subtype.
		return this as UserViewModel;
	}

		#region TitleId du model 
	/// <summary>
	/// Throws when no record is attached. All record accessors below follow the same rule for both
	/// get and set.
	/// </summary>
	private Nullable<int> UserViewModelEncapsulation_TitleId_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", TitleId_PROPERTYNAME));

		// Returns the record's TitleId unchanged, including null. Null here means the record has
		// no title, which differs from the exception thrown when no record is attached at all.
		return _UserViewModelEncapsulation.TitleId;
	}
	void UserViewModelEncapsulation_TitleId_SetValue(Nullable<int> p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", TitleId_PROPERTYNAME));

		// The record is the only thing written. Events and hooks are left to the SetValue call in
		// the TitleId setter that invoked this accessor.
		_UserViewModelEncapsulation.TitleId = p_Value;
	}
	#endregion
	#region Phone du model 
	private string UserViewModelEncapsulation_Phone_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", Phone_PROPERTYNAME));

		return _UserViewModelEncapsulation.Phone;
	}
	void UserViewModelEncapsulation_Phone_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", Phone_PROPERTYNAME));

		_UserViewModelEncapsulation.Phone = p_Value;
	}
	#endregion
	#region TitleLabel du model 
	private string UserViewModelEncapsulation_TitleLabel_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", TitleLabel_PROPERTYNAME));

		return _UserViewModelEncapsulation.TitleLabel;
	}
	void UserViewModelEncapsulation_TitleLabel_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", TitleLabel_PROPERTYNAME));

		_UserViewModelEncapsulation.TitleLabel = p_Value;
	}
	#endregion
	#region LastName du model 
	private string UserViewModelEncapsulation_LastName_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", LastName_PROPERTYNAME));

		return _UserViewModelEncapsulation.LastName;
	}
	void UserViewModelEncapsulation_LastName_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", LastName_PROPERTYNAME));

		_UserViewModelEncapsulation.LastName = p_Value;
	}
	#endregion
	#region FirstName du model 
	private string UserViewModelEncapsulation_FirstName_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", FirstName_PROPERTYNAME));

		return _UserViewModelEncapsulation.FirstName;
	}
	void UserViewModelEncapsulation_FirstName_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", FirstName_PROPERTYNAME));

		_UserViewModelEncapsulation.FirstName = p_Value;
	}
	#endregion
	#region TitleShortLabel du model 
	private string UserViewModelEncapsulation_TitleShortLabel_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", TitleShortLabel_PROPERTYNAME));

		return _UserViewModelEncapsulation.TitleShortLabel;
	}
	void UserViewModelEncapsulation_TitleShortLabel_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", TitleShortLabel_PROPERTYNAME));

		_UserViewModelEncapsulation.TitleShortLabel = p_Value;
	}
	#endregion
	#region ZipCode du model 
	private string UserViewModelEncapsulation_ZipCode_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", ZipCode_PROPERTYNAME));

		return _UserViewModelEncapsulation.ZipCode;
	}
	void UserViewModelEncapsulation_ZipCode_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", ZipCode_PROPERTYNAME));

		_UserViewModelEncapsulation.ZipCode = p_Value;
	}
	#endregion
	#region Mail du model 
	private string UserViewModelEncapsulation_Mail_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", Mail_PROPERTYNAME));

		return _UserViewModelEncapsulation.Mail;
	}
	void UserViewModelEncapsulation_Mail_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", Mail_PROPERTYNAME));

		_UserViewModelEncapsulation.Mail = p_Value;
	}
	#endregion
	#region Town du model 
	private string UserViewModelEncapsulation_Town_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", Town_PROPERTYNAME));

		return _UserViewModelEncapsulation.Town;
	}
	void UserViewModelEncapsulation_Town_SetValue(string p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", Town_PROPERTYNAME));

		_UserViewModelEncapsulation.Town = p_Value;
	}
	#endregion
	#region Id du model 
	private int UserViewModelEncapsulation_Id_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", Id_PROPERTYNAME));

		// Reached only once the null check above has passed. The caller that tolerates a missing
		// record, SetUserViewModelEncapsulation, never gets this far without a record.
		return _UserViewModelEncapsulation.Id;
	}
	void UserViewModelEncapsulation_Id_SetValue(int p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", Id_PROPERTYNAME));

		_UserViewModelEncapsulation.Id = p_Value;
	}
	#endregion
	#region HasMailSolde du model 
	private bool UserViewModelEncapsulation_HasMailSolde_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", HasMailSolde_PROPERTYNAME));

		// Reads the flag from the record. This class never reads any value from the private field
		// of the same name.
		return _UserViewModelEncapsulation.HasMailSolde;
	}
	void UserViewModelEncapsulation_HasMailSolde_SetValue(bool p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", HasMailSolde_PROPERTYNAME));

		_UserViewModelEncapsulation.HasMailSolde = p_Value;
	}
	#endregion
	#region MailSeuilSolde du model 
	private int UserViewModelEncapsulation_MailSeuilSolde_GetValue()
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur UserViewModelEncapsulation.", MailSeuilSolde_PROPERTYNAME));

		return _UserViewModelEncapsulation.MailSeuilSolde;
	}
	void UserViewModelEncapsulation_MailSeuilSolde_SetValue(int p_Value)
	{
		if (_UserViewModelEncapsulation == null)
			throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur UserViewModelEncapsulation.", MailSeuilSolde_PROPERTYNAME));

		// Stores the threshold in the record whatever HasMailSolde is set to. The two values are
		// written independently of each other.
		_UserViewModelEncapsulation.MailSeuilSolde = p_Value;
	}
	#endregion


	#endregion
}
}
