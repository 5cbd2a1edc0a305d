/*
 * Exposes a client's settings to bindings as change-notifying properties, split into two groups.
 * HamBurgerImagePath, NameForManageAccount, Token, ClientItemListViewBackGroundColor, ClientId and
 * ClientNom live in private fields of the view model itself. Every other property reads and writes
 * straight through to a wrapped Client model, using private accessor pairs that throw when no
 * model is attached. All properties go through the base GetValue and SetValue, and each setter
 * passes its name constant and a pair of empty before/after hooks. SetClientViewModelEncapsulation
 * swaps the wrapped model and, once the base IsInitialized flag is true, raises an old/new change
 * event for each wrapped property, so a model must be attached before any wrapped property is
 * touched.
 */
namespace SolvoVio.Common.ViewModels
{
    using SolvoVio.Common.Models;
    using Mivetia;
    using System.Collections.Generic;
    
	/// <summary>
	/// Abstract base holding the client-level state for a view model that
	/// SetClientViewModelEncapsulation returns as ClientViewModel. Its state has two parts: six
	/// values held in fields here, and a single Client reference behind which every other property
	/// sits. Replacing that reference is the only path shown that raises change events for more
	/// than one property at once. Field-backed values are untouched by a model swap and keep
	/// whatever was last set.
	/// </summary>
	public abstract class ClientViewModelBase : ViewModel
	{
		#region Properties

		/// <summary>
		/// The <see cref="HamBurgerImagePath" /> property's name.
		/// </summary>
		public const string HamBurgerImagePath_PROPERTYNAME = "HamBurgerImagePath";

		/// <summary>
		/// Backing store for HamBurgerImagePath and the only place its value lives; it starts as
		/// null and is not stored in the wrapped Client model. A call to
		/// SetClientViewModelEncapsulation neither reads nor resets it.
		/// </summary>
		private string _HamBurgerImagePath = null;

		/// <summary>
		/// Sets and gets the HamBurgerImagePath property.
		/// </summary>
		public string HamBurgerImagePath
		{
			get
			{
				// Reads the field through the base GetValue, passing a lambda rather than the
				// value itself, so any handling GetValue applies to reads is shared by every
				// property of this class.
				return GetValue<string>(() => _HamBurgerImagePath);
			}

			set
			{
				// Passes five things to the base SetValue: a getter lambda for the current value,
				// a setter lambda that writes the field, the incoming value, the property name
				// constant, and the two hooks below. Whether and when the field is written, and
				// whether a change event is raised, are decided inside SetValue, not here.
				SetValue(() => _HamBurgerImagePath, v => _HamBurgerImagePath = v, value, HamBurgerImagePath_PROPERTYNAME, DoHamBurgerImagePathBeforeSet, DoHamBurgerImagePathAfterSet);
			}
		}

		/// <summary>
		/// Empty hook matching SetValue's callback shape of property name, old value and new value.
		/// Code added here runs on every HamBurgerImagePath assignment that SetValue forwards to
		/// its first callback.
		/// </summary>
		private void DoHamBurgerImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Empty second hook for HamBurgerImagePath. It receives the same name, old value and new
		/// value triple as the first hook, so follow-up work that depends on the new value can be
		/// placed here.
		/// </summary>
		private void DoHamBurgerImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Dependency hook for HamBurgerImagePath. After the initialization guard its body is
		/// empty, so it currently has no effect in either state.
		/// </summary>
		private void NotifyHamBurgerImagePathDependencies()
		{
			// The guard makes anything added after it run only once the base IsInitialized flag is
			// true. Before initialization the method returns at once, so dependents are not
			// notified while the object is still being set up.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="NameForManageAccount" /> property's name.
		/// </summary>
		public const string NameForManageAccount_PROPERTYNAME = "NameForManageAccount";

		/// <summary>
		/// Field-backed store for NameForManageAccount, starting at null. Because it is independent
		/// of the Client model, it keeps its value when the wrapped model is replaced or cleared.
		/// </summary>
		private string _NameForManageAccount = null;

		/// <summary>
		/// Sets and gets the NameForManageAccount property.
		/// </summary>
		public string NameForManageAccount
		{
			get
			{
				// Like the other field-backed getters, it never throws for a missing model, since
				// it touches only this instance's field.
				return GetValue<string>(() => _NameForManageAccount);
			}

			set
			{
				// Same SetValue pattern as HamBurgerImagePath. Here the setter lambda writes
				// _NameForManageAccount, so reading the property back returns whatever SetValue
				// chose to store.
				SetValue(() => _NameForManageAccount, v => _NameForManageAccount = v, value, NameForManageAccount_PROPERTYNAME, DoNameForManageAccountBeforeSet, DoNameForManageAccountAfterSet);
			}
		}

		/// <summary>
		/// Empty pre-assignment hook for NameForManageAccount. Its old and new values are strings
		/// and may be null, because the field starts as null.
		/// </summary>
		private void DoNameForManageAccountBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Empty post-assignment hook for NameForManageAccount. Nothing in this class reacts to the
		/// new value here.
		/// </summary>
		private void DoNameForManageAccountAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyNameForManageAccountDependencies()
		{
			// Returns when IsInitialized is false. No statements follow, so the method has no
			// effect either way until dependent notifications are added below the guard.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="Token" /> property's name.
		/// </summary>
		public const string Token_PROPERTYNAME = "Token";

		/// <summary>
		/// Field-backed Token value, null until assigned through the property. It is kept on the
		/// view model rather than in the Client model, so swapping clients does not clear it.
		/// </summary>
		private string _Token = null;

		/// <summary>
		/// Sets and gets the Token property.
		/// </summary>
		public string Token
		{
			get
			{
				// Token is read from the field through GetValue. A null result means the property
				// has not been assigned yet, or was assigned null.
				return GetValue<string>(() => _Token);
			}

			set
			{
				// Token's setter routes through SetValue like the others. No check on format or
				// emptiness is applied in this class, so an empty or null string is handed to
				// SetValue as given.
				SetValue(() => _Token, v => _Token = v, value, Token_PROPERTYNAME, DoTokenBeforeSet, DoTokenAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for Token, receiving the previous and incoming strings.
		/// </summary>
		private void DoTokenBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Empty after-set hook for Token. Code that must respond to a new token value belongs here
		/// or in the dependency method below.
		/// </summary>
		private void DoTokenAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyTokenDependencies()
		{
			// Same initialization guard as the other dependency hooks. Any notification added
			// after it is skipped until IsInitialized is true.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ClientItemListViewBackGroundColor" /> property's name.
		/// </summary>
		public const string ClientItemListViewBackGroundColor_PROPERTYNAME = "ClientItemListViewBackGroundColor";

		/// <summary>
		/// Backing field for ClientItemListViewBackGroundColor, held as a plain string with null as
		/// its starting value. No parsing or validation of the colour text happens in this class.
		/// </summary>
		private string _ClientItemListViewBackGroundColor = null;

		/// <summary>
		/// Sets and gets the ClientItemListViewBackGroundColor property.
		/// </summary>
		public string ClientItemListViewBackGroundColor
		{
			get
			{
				return GetValue<string>(() => _ClientItemListViewBackGroundColor);
			}

			set
			{
				// Hands the colour string to SetValue unchanged, so a malformed value is stored
				// just as a valid one would be.
				SetValue(() => _ClientItemListViewBackGroundColor, v => _ClientItemListViewBackGroundColor = v, value, ClientItemListViewBackGroundColor_PROPERTYNAME, DoClientItemListViewBackGroundColorBeforeSet, DoClientItemListViewBackGroundColorAfterSet);
			}
		}

		/// <summary>
		/// Empty hook called with the old and new colour strings.
		/// </summary>
		private void DoClientItemListViewBackGroundColorBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoClientItemListViewBackGroundColorAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Dependency hook for the list background colour. It does nothing beyond its
		/// initialization guard.
		/// </summary>
		private void NotifyClientItemListViewBackGroundColorDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ClientId" /> property's name.
		/// </summary>
		public const string ClientId_PROPERTYNAME = "ClientId";

		/// <summary>
		/// Field-backed ClientId, initialised to default(int), which is 0. A read before any
		/// assignment therefore yields 0 rather than throwing. It is separate from Id, which reads
		/// the wrapped Client model, and the two are never synchronised here: setting ClientId to
		/// 12 leaves Id unchanged.
		/// </summary>
		private int _ClientId = default(int);

		/// <summary>
		/// Sets and gets the ClientId property.
		/// </summary>
		public int ClientId
		{
			get
			{
				// Reads the int field through GetValue<int>. It never depends on the wrapped
				// model, so it is safe to read before SetClientViewModelEncapsulation has been
				// called.
				return GetValue<int>(() => _ClientId);
			}

			set
			{
				// Uses the same SetValue call shape with int-typed lambdas and hooks. Assigning 0
				// stores 0, which cannot be told apart from the unassigned default.
				SetValue(() => _ClientId, v => _ClientId = v, value, ClientId_PROPERTYNAME, DoClientIdBeforeSet, DoClientIdAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for ClientId, taking int old and new values.
		/// </summary>
		private void DoClientIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Empty after-set hook for ClientId.
		/// </summary>
		private void DoClientIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void NotifyClientIdDependencies()
		{
			// Dependency hook guarded by IsInitialized, with nothing to run after the guard.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ClientNom" /> property's name.
		/// </summary>
		public const string ClientNom_PROPERTYNAME = "ClientNom";

		/// <summary>
		/// Field-backed ClientNom, null by default. Like ClientId, it is independent of the wrapped
		/// model's Nom, so the two can differ, for example ClientNom "A" while Nom reads "B" from
		/// the model.
		/// </summary>
		private string _ClientNom = null;

		/// <summary>
		/// Sets and gets the ClientNom property.
		/// </summary>
		public string ClientNom
		{
			get
			{
				// Read from the field through GetValue<string>, with no model dependency.
				return GetValue<string>(() => _ClientNom);
			}

			set
			{
				// Writes go through SetValue into _ClientNom only. The wrapped Client model is not
				// updated by this setter.
				SetValue(() => _ClientNom, v => _ClientNom = v, value, ClientNom_PROPERTYNAME, DoClientNomBeforeSet, DoClientNomAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for ClientNom.
		/// </summary>
		private void DoClientNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Empty after-set hook for ClientNom.
		/// </summary>
		private void DoClientNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyClientNomDependencies()
		{
			// Same IsInitialized guard as the other dependency methods. It is not reached from
			// SetClientViewModelEncapsulation, which notifies only the properties backed by the
			// model.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="Id" /> property's name.
		/// </summary>
		public const string Id_PROPERTYNAME = "Id";

		/// <summary>
		/// Sets and gets the Id property.
		/// </summary>
		public int Id
		{
			get
			{
				// First of the model-backed properties. The lambda calls
				// ClientViewModelEncapsulation_Id_GetValue, so if GetValue invokes it while no
				// Client is attached, a System.Exception is thrown instead of a default being
				// returned. Read Id only after a model has been set.
				return GetValue<int>(() => ClientViewModelEncapsulation_Id_GetValue());
			}

			set
			{
				// Both lambdas go through the model accessors. The getter lambda reads the current
				// Id from the Client, and the setter lambda writes the new one into it. With no
				// model attached, either lambda throws when invoked.
				SetValue(() => ClientViewModelEncapsulation_Id_GetValue(), v => ClientViewModelEncapsulation_Id_SetValue(v), value, Id_PROPERTYNAME, DoIdBeforeSet, DoIdAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for Id. It is not called by SetClientViewModelEncapsulation, which
		/// builds its own events instead of going through SetValue.
		/// </summary>
		private void DoIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Empty after-set hook for Id. Like the before hook, it only takes part in direct
		/// assignments to the Id property.
		/// </summary>
		private void DoIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Called by SetClientViewModelEncapsulation right after Id's change event. The guard is
		/// redundant on that path because the caller has already returned when IsInitialized is
		/// false, but it still applies if the method is called from elsewhere.
		/// </summary>
		private void NotifyIdDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="Nom" /> property's name.
		/// </summary>
		public const string Nom_PROPERTYNAME = "Nom";

		/// <summary>
		/// Sets and gets the Nom property.
		/// </summary>
		public string Nom
		{
			get
			{
				// Nom comes from the wrapped Client model. With no model attached, the accessor
				// throws instead of yielding null.
				return GetValue<string>(() => ClientViewModelEncapsulation_Nom_GetValue());
			}

			set
			{
				// Passes the model-backed getter and setter for Nom to SetValue, so a successful
				// write changes the Client object itself. Any other holder of the same Client
				// reference sees the new Nom too.
				SetValue(() => ClientViewModelEncapsulation_Nom_GetValue(), v => ClientViewModelEncapsulation_Nom_SetValue(v), value, Nom_PROPERTYNAME, DoNomBeforeSet, DoNomAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for Nom.
		/// </summary>
		private void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Dependency hook for Nom, run during a model swap after Nom's change event.
		/// </summary>
		private void NotifyNomDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ClientLogoURL" /> property's name.
		/// </summary>
		public const string ClientLogoURL_PROPERTYNAME = "ClientLogoURL";

		/// <summary>
		/// Sets and gets the ClientLogoURL property.
		/// </summary>
		public string ClientLogoURL
		{
			get
			{
				// ClientLogoURL is read straight from the Client model. No URL validation or
				// normalising happens in this class.
				return GetValue<string>(() => ClientViewModelEncapsulation_ClientLogoURL_GetValue());
			}

			set
			{
				// Any string, null included, is forwarded through SetValue to the model's
				// ClientLogoURL.
				SetValue(() => ClientViewModelEncapsulation_ClientLogoURL_GetValue(), v => ClientViewModelEncapsulation_ClientLogoURL_SetValue(v), value, ClientLogoURL_PROPERTYNAME, DoClientLogoURLBeforeSet, DoClientLogoURLAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for ClientLogoURL.
		/// </summary>
		private void DoClientLogoURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoClientLogoURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Dependency hook for ClientLogoURL, called third in the swap sequence.
		/// </summary>
		private void NotifyClientLogoURLDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ThemeMobileLabel" /> property's name.
		/// </summary>
		public const string ThemeMobileLabel_PROPERTYNAME = "ThemeMobileLabel";

		/// <summary>
		/// Sets and gets the ThemeMobileLabel property.
		/// </summary>
		public string ThemeMobileLabel
		{
			get
			{
				// ThemeMobileLabel is read from the model. The label is stored separately from
				// ThemeMobile, and nothing here keeps the two consistent.
				return GetValue<string>(() => ClientViewModelEncapsulation_ThemeMobileLabel_GetValue());
			}

			set
			{
				// Writes ThemeMobileLabel into the model. ThemeMobile is left unchanged by this
				// setter.
				SetValue(() => ClientViewModelEncapsulation_ThemeMobileLabel_GetValue(), v => ClientViewModelEncapsulation_ThemeMobileLabel_SetValue(v), value, ThemeMobileLabel_PROPERTYNAME, DoThemeMobileLabelBeforeSet, DoThemeMobileLabelAfterSet);
			}
		}

		private void DoThemeMobileLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoThemeMobileLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Dependency hook for ThemeMobileLabel. It currently does nothing after the guard.
		/// </summary>
		private void NotifyThemeMobileLabelDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ThemeMobile" /> property's name.
		/// </summary>
		public const string ThemeMobile_PROPERTYNAME = "ThemeMobile";

		/// <summary>
		/// Sets and gets the ThemeMobile property.
		/// </summary>
		public string ThemeMobile
		{
			get
			{
				// ThemeMobile is model-backed, so its value follows whichever Client is attached
				// and changes wholesale when SetClientViewModelEncapsulation swaps models.
				return GetValue<string>(() => ClientViewModelEncapsulation_ThemeMobile_GetValue());
			}

			set
			{
				// Forwards ThemeMobile writes to the model through SetValue.
				SetValue(() => ClientViewModelEncapsulation_ThemeMobile_GetValue(), v => ClientViewModelEncapsulation_ThemeMobile_SetValue(v), value, ThemeMobile_PROPERTYNAME, DoThemeMobileBeforeSet, DoThemeMobileAfterSet);
			}
		}

		private void DoThemeMobileBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoThemeMobileAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyThemeMobileDependencies()
		{
			// Same IsInitialized guard as the other dependency hooks, with an empty body after it.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ConfigLogicValue" /> property's name.
		/// </summary>
		public const string ConfigLogicValue_PROPERTYNAME = "ConfigLogicValue";

		/// <summary>
		/// Sets and gets the ConfigLogicValue property.
		/// </summary>
		public string ConfigLogicValue
		{
			get
			{
				// ConfigLogicValue is read from the model as an uninterpreted string. No parsing
				// of it happens in this class.
				return GetValue<string>(() => ClientViewModelEncapsulation_ConfigLogicValue_GetValue());
			}

			set
			{
				// ConfigLogicValue writes go to the model. The string is stored as given, without
				// checking it against any set of allowed values.
				SetValue(() => ClientViewModelEncapsulation_ConfigLogicValue_GetValue(), v => ClientViewModelEncapsulation_ConfigLogicValue_SetValue(v), value, ConfigLogicValue_PROPERTYNAME, DoConfigLogicValueBeforeSet, DoConfigLogicValueAfterSet);
			}
		}

		private void DoConfigLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoConfigLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyConfigLogicValueDependencies()
		{
			// Dependency hook for ConfigLogicValue, called sixth in the swap notifications.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="RechargementMethodLogicValue" /> property's name.
		/// </summary>
		public const string RechargementMethodLogicValue_PROPERTYNAME = "RechargementMethodLogicValue";

		/// <summary>
		/// Sets and gets the RechargementMethodLogicValue property.
		/// </summary>
		public string RechargementMethodLogicValue
		{
			get
			{
				// Model-backed string read for RechargementMethodLogicValue.
				return GetValue<string>(() => ClientViewModelEncapsulation_RechargementMethodLogicValue_GetValue());
			}

			set
			{
				// Stores RechargementMethodLogicValue on the model through SetValue.
				SetValue(() => ClientViewModelEncapsulation_RechargementMethodLogicValue_GetValue(), v => ClientViewModelEncapsulation_RechargementMethodLogicValue_SetValue(v), value, RechargementMethodLogicValue_PROPERTYNAME, DoRechargementMethodLogicValueBeforeSet, DoRechargementMethodLogicValueAfterSet);
			}
		}

		private void DoRechargementMethodLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRechargementMethodLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRechargementMethodLogicValueDependencies()
		{
			// Empty apart from the initialization guard.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsBadgeAccessAvailable" /> property's name.
		/// </summary>
		public const string IsBadgeAccessAvailable_PROPERTYNAME = "IsBadgeAccessAvailable";

		/// <summary>
		/// Sets and gets the IsBadgeAccessAvailable property.
		/// </summary>
		public bool IsBadgeAccessAvailable
		{
			get
			{
				// First of the boolean flags. With a model attached it returns the model's value;
				// with none attached the accessor throws, so a read never silently falls back to
				// false.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsBadgeAccessAvailable_GetValue());
			}

			set
			{
				// The boolean is written to the model through SetValue. This class has no link
				// between this flag and the other access flags, so each one is set independently.
				SetValue(() => ClientViewModelEncapsulation_IsBadgeAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsBadgeAccessAvailable_SetValue(v), value, IsBadgeAccessAvailable_PROPERTYNAME, DoIsBadgeAccessAvailableBeforeSet, DoIsBadgeAccessAvailableAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook taking the old and new boolean values.
		/// </summary>
		private void DoIsBadgeAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsBadgeAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsBadgeAccessAvailableDependencies()
		{
			// Dependency hook for IsBadgeAccessAvailable, with no work after the guard.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsCompanyAccessAvailable" /> property's name.
		/// </summary>
		public const string IsCompanyAccessAvailable_PROPERTYNAME = "IsCompanyAccessAvailable";

		/// <summary>
		/// Sets and gets the IsCompanyAccessAvailable property.
		/// </summary>
		public bool IsCompanyAccessAvailable
		{
			get
			{
				// Reads IsCompanyAccessAvailable from the model. It is kept apart from
				// IsUserCompanyRequired, and neither is derived from the other.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsCompanyAccessAvailable_GetValue());
			}

			set
			{
				// Writes IsCompanyAccessAvailable into the model.
				SetValue(() => ClientViewModelEncapsulation_IsCompanyAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsCompanyAccessAvailable_SetValue(v), value, IsCompanyAccessAvailable_PROPERTYNAME, DoIsCompanyAccessAvailableBeforeSet, DoIsCompanyAccessAvailableAfterSet);
			}
		}

		private void DoIsCompanyAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsCompanyAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsCompanyAccessAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsChildAccessAvailable" /> property's name.
		/// </summary>
		public const string IsChildAccessAvailable_PROPERTYNAME = "IsChildAccessAvailable";

		/// <summary>
		/// Sets and gets the IsChildAccessAvailable property.
		/// </summary>
		public bool IsChildAccessAvailable
		{
			get
			{
				// Model-backed read of IsChildAccessAvailable. It throws if no Client is attached.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsChildAccessAvailable_GetValue());
			}

			set
			{
				// Forwards the IsChildAccessAvailable write to the model.
				SetValue(() => ClientViewModelEncapsulation_IsChildAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsChildAccessAvailable_SetValue(v), value, IsChildAccessAvailable_PROPERTYNAME, DoIsChildAccessAvailableBeforeSet, DoIsChildAccessAvailableAfterSet);
			}
		}

		private void DoIsChildAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsChildAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsChildAccessAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsUmealAvailable" /> property's name.
		/// </summary>
		public const string IsUmealAvailable_PROPERTYNAME = "IsUmealAvailable";

		/// <summary>
		/// Sets and gets the IsUmealAvailable property.
		/// </summary>
		public bool IsUmealAvailable
		{
			get
			{
				// Model-backed read of IsUmealAvailable.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsUmealAvailable_GetValue());
			}

			set
			{
				// Forwards writes of IsUmealAvailable to the model through SetValue.
				SetValue(() => ClientViewModelEncapsulation_IsUmealAvailable_GetValue(), v => ClientViewModelEncapsulation_IsUmealAvailable_SetValue(v), value, IsUmealAvailable_PROPERTYNAME, DoIsUmealAvailableBeforeSet, DoIsUmealAvailableAfterSet);
			}
		}

		private void DoIsUmealAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsUmealAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsUmealAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsUserCompanyRequired" /> property's name.
		/// </summary>
		public const string IsUserCompanyRequired_PROPERTYNAME = "IsUserCompanyRequired";

		/// <summary>
		/// Sets and gets the IsUserCompanyRequired property.
		/// </summary>
		public bool IsUserCompanyRequired
		{
			get
			{
				// Reads IsUserCompanyRequired from the model. Setting it to true does not turn on
				// IsCompanyAccessAvailable; any rule linking the two is not kept here.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsUserCompanyRequired_GetValue());
			}

			set
			{
				// Forwards IsUserCompanyRequired to the model.
				SetValue(() => ClientViewModelEncapsulation_IsUserCompanyRequired_GetValue(), v => ClientViewModelEncapsulation_IsUserCompanyRequired_SetValue(v), value, IsUserCompanyRequired_PROPERTYNAME, DoIsUserCompanyRequiredBeforeSet, DoIsUserCompanyRequiredAfterSet);
			}
		}

		private void DoIsUserCompanyRequiredBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsUserCompanyRequiredAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsUserCompanyRequiredDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsMenuManagementAccessAvailable" /> property's name.
		/// </summary>
		public const string IsMenuManagementAccessAvailable_PROPERTYNAME = "IsMenuManagementAccessAvailable";

		/// <summary>
		/// Sets and gets the IsMenuManagementAccessAvailable property.
		/// </summary>
		public bool IsMenuManagementAccessAvailable
		{
			get
			{
				// Model-backed read of IsMenuManagementAccessAvailable.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsMenuManagementAccessAvailable_GetValue());
			}

			set
			{
				// Writes IsMenuManagementAccessAvailable through to the model.
				SetValue(() => ClientViewModelEncapsulation_IsMenuManagementAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsMenuManagementAccessAvailable_SetValue(v), value, IsMenuManagementAccessAvailable_PROPERTYNAME, DoIsMenuManagementAccessAvailableBeforeSet, DoIsMenuManagementAccessAvailableAfterSet);
			}
		}

		private void DoIsMenuManagementAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsMenuManagementAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsMenuManagementAccessAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="ClientImageInfoBadge" /> property's name.
		/// </summary>
		public const string ClientImageInfoBadge_PROPERTYNAME = "ClientImageInfoBadge";

		/// <summary>
		/// Sets and gets the ClientImageInfoBadge property.
		/// </summary>
		public string ClientImageInfoBadge
		{
			get
			{
				// ClientImageInfoBadge is one of the string properties read from the model, not
				// from a field.
				return GetValue<string>(() => ClientViewModelEncapsulation_ClientImageInfoBadge_GetValue());
			}

			set
			{
				// Writes ClientImageInfoBadge into the model unchanged.
				SetValue(() => ClientViewModelEncapsulation_ClientImageInfoBadge_GetValue(), v => ClientViewModelEncapsulation_ClientImageInfoBadge_SetValue(v), value, ClientImageInfoBadge_PROPERTYNAME, DoClientImageInfoBadgeBeforeSet, DoClientImageInfoBadgeAfterSet);
			}
		}

		private void DoClientImageInfoBadgeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoClientImageInfoBadgeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyClientImageInfoBadgeDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsRechargementAccessAvailable" /> property's name.
		/// </summary>
		public const string IsRechargementAccessAvailable_PROPERTYNAME = "IsRechargementAccessAvailable";

		/// <summary>
		/// Sets and gets the IsRechargementAccessAvailable property.
		/// </summary>
		public bool IsRechargementAccessAvailable
		{
			get
			{
				// Model-backed read of IsRechargementAccessAvailable. It is independent of the
				// minimum, maximum and URL values that follow.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsRechargementAccessAvailable_GetValue());
			}

			set
			{
				// Writes the flag to the model. It does not clear or validate RechargementURL or
				// the amount limits.
				SetValue(() => ClientViewModelEncapsulation_IsRechargementAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsRechargementAccessAvailable_SetValue(v), value, IsRechargementAccessAvailable_PROPERTYNAME, DoIsRechargementAccessAvailableBeforeSet, DoIsRechargementAccessAvailableAfterSet);
			}
		}

		private void DoIsRechargementAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsRechargementAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsRechargementAccessAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="RechargementMinAmount" /> property's name.
		/// </summary>
		public const string RechargementMinAmount_PROPERTYNAME = "RechargementMinAmount";

		/// <summary>
		/// Sets and gets the RechargementMinAmount property.
		/// </summary>
		public double RechargementMinAmount
		{
			get
			{
				// RechargementMinAmount is a double read from the model. No unit or rounding is
				// applied here, so the model's value comes back exactly as stored.
				return GetValue<double>(() => ClientViewModelEncapsulation_RechargementMinAmount_GetValue());
			}

			set
			{
				// No range check is applied before the value reaches SetValue. Setting 50 here
				// while RechargementMaxAmount is 20 stores 50 as given, and the pair is then
				// inverted.
				SetValue(() => ClientViewModelEncapsulation_RechargementMinAmount_GetValue(), v => ClientViewModelEncapsulation_RechargementMinAmount_SetValue(v), value, RechargementMinAmount_PROPERTYNAME, DoRechargementMinAmountBeforeSet, DoRechargementMinAmountAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook for RechargementMinAmount, receiving the old and new doubles.
		/// </summary>
		private void DoRechargementMinAmountBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void DoRechargementMinAmountAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void NotifyRechargementMinAmountDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="RechargementMaxAmount" /> property's name.
		/// </summary>
		public const string RechargementMaxAmount_PROPERTYNAME = "RechargementMaxAmount";

		/// <summary>
		/// Sets and gets the RechargementMaxAmount property.
		/// </summary>
		public double RechargementMaxAmount
		{
			get
			{
				// Model-backed read of RechargementMaxAmount, independent of the minimum.
				return GetValue<double>(() => ClientViewModelEncapsulation_RechargementMaxAmount_GetValue());
			}

			set
			{
				// Passes the maximum through to the model with no comparison against
				// RechargementMinAmount.
				SetValue(() => ClientViewModelEncapsulation_RechargementMaxAmount_GetValue(), v => ClientViewModelEncapsulation_RechargementMaxAmount_SetValue(v), value, RechargementMaxAmount_PROPERTYNAME, DoRechargementMaxAmountBeforeSet, DoRechargementMaxAmountAfterSet);
			}
		}

		private void DoRechargementMaxAmountBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void DoRechargementMaxAmountAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void NotifyRechargementMaxAmountDependencies()
		{
			// Dependency hook for RechargementMaxAmount, which does nothing after its guard.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="RechargementURL" /> property's name.
		/// </summary>
		public const string RechargementURL_PROPERTYNAME = "RechargementURL";

		/// <summary>
		/// Sets and gets the RechargementURL property.
		/// </summary>
		public string RechargementURL
		{
			get
			{
				// Model-backed string read of RechargementURL.
				return GetValue<string>(() => ClientViewModelEncapsulation_RechargementURL_GetValue());
			}

			set
			{
				// Stores RechargementURL on the model through SetValue without any format check.
				SetValue(() => ClientViewModelEncapsulation_RechargementURL_GetValue(), v => ClientViewModelEncapsulation_RechargementURL_SetValue(v), value, RechargementURL_PROPERTYNAME, DoRechargementURLBeforeSet, DoRechargementURLAfterSet);
			}
		}

		private void DoRechargementURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoRechargementURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyRechargementURLDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsFluiditeAvailable" /> property's name.
		/// </summary>
		public const string IsFluiditeAvailable_PROPERTYNAME = "IsFluiditeAvailable";

		/// <summary>
		/// Sets and gets the IsFluiditeAvailable property.
		/// </summary>
		public bool IsFluiditeAvailable
		{
			get
			{
				// Model-backed read of IsFluiditeAvailable. It has no effect on whether
				// FluidityZoneTypes or FluidityCreneaux are populated.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsFluiditeAvailable_GetValue());
			}

			set
			{
				// Forwards IsFluiditeAvailable writes to the model.
				SetValue(() => ClientViewModelEncapsulation_IsFluiditeAvailable_GetValue(), v => ClientViewModelEncapsulation_IsFluiditeAvailable_SetValue(v), value, IsFluiditeAvailable_PROPERTYNAME, DoIsFluiditeAvailableBeforeSet, DoIsFluiditeAvailableAfterSet);
			}
		}

		private void DoIsFluiditeAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsFluiditeAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsFluiditeAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="FluidityZoneTypes" /> property's name.
		/// </summary>
		public const string FluidityZoneTypes_PROPERTYNAME = "FluidityZoneTypes";

		/// <summary>
		/// Sets and gets the FluidityZoneTypes property.
		/// </summary>
		public List<FluidityZoneType> FluidityZoneTypes
		{
			get
			{
				// Returns the model's list object for FluidityZoneTypes. The result can be null if
				// the model holds no list, so callers should check before enumerating.
				return GetValue<List<FluidityZoneType>>(() => ClientViewModelEncapsulation_FluidityZoneTypes_GetValue());
			}

			set
			{
				// Only replacing the whole list goes through SetValue. Adding to or removing from
				// the list returned by the getter changes it in place without passing through this
				// setter, so such edits get no per-property change handling here.
				SetValue(() => ClientViewModelEncapsulation_FluidityZoneTypes_GetValue(), v => ClientViewModelEncapsulation_FluidityZoneTypes_SetValue(v), value, FluidityZoneTypes_PROPERTYNAME, DoFluidityZoneTypesBeforeSet, DoFluidityZoneTypesAfterSet);
			}
		}

		/// <summary>
		/// Empty before-set hook, receiving the old and new list references.
		/// </summary>
		private void DoFluidityZoneTypesBeforeSet(string p_PropertyName, List<FluidityZoneType> p_OldValue, List<FluidityZoneType> p_NewValue)
		{
		}

		/// <summary>
		/// Empty after-set hook for FluidityZoneTypes, called with list references rather than with
		/// their contents.
		/// </summary>
		private void DoFluidityZoneTypesAfterSet(string p_PropertyName, List<FluidityZoneType> p_OldValue, List<FluidityZoneType> p_NewValue)
		{
		}

		private void NotifyFluidityZoneTypesDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="FluidityCreneaux" /> property's name.
		/// </summary>
		public const string FluidityCreneaux_PROPERTYNAME = "FluidityCreneaux";

		/// <summary>
		/// Sets and gets the FluidityCreneaux property.
		/// </summary>
		public List<FluidityCreneau> FluidityCreneaux
		{
			get
			{
				// Returns the model's FluidityCreneaux list as it is held, or null if the model
				// holds none.
				return GetValue<List<FluidityCreneau>>(() => ClientViewModelEncapsulation_FluidityCreneaux_GetValue());
			}

			set
			{
				// As with FluidityZoneTypes, only assigning a new list goes through SetValue.
				// Item-level edits bypass this setter.
				SetValue(() => ClientViewModelEncapsulation_FluidityCreneaux_GetValue(), v => ClientViewModelEncapsulation_FluidityCreneaux_SetValue(v), value, FluidityCreneaux_PROPERTYNAME, DoFluidityCreneauxBeforeSet, DoFluidityCreneauxAfterSet);
			}
		}

		private void DoFluidityCreneauxBeforeSet(string p_PropertyName, List<FluidityCreneau> p_OldValue, List<FluidityCreneau> p_NewValue)
		{
		}

		private void DoFluidityCreneauxAfterSet(string p_PropertyName, List<FluidityCreneau> p_OldValue, List<FluidityCreneau> p_NewValue)
		{
		}

		private void NotifyFluidityCreneauxDependencies()
		{
			// Dependency hook for FluidityCreneaux, guarded and otherwise empty.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="MenuSourceDonneeLogicValue" /> property's name.
		/// </summary>
		public const string MenuSourceDonneeLogicValue_PROPERTYNAME = "MenuSourceDonneeLogicValue";

		/// <summary>
		/// Sets and gets the MenuSourceDonneeLogicValue property.
		/// </summary>
		public string MenuSourceDonneeLogicValue
		{
			get
			{
				// Model-backed string read of MenuSourceDonneeLogicValue.
				return GetValue<string>(() => ClientViewModelEncapsulation_MenuSourceDonneeLogicValue_GetValue());
			}

			set
			{
				// Writes MenuSourceDonneeLogicValue to the model through SetValue.
				SetValue(() => ClientViewModelEncapsulation_MenuSourceDonneeLogicValue_GetValue(), v => ClientViewModelEncapsulation_MenuSourceDonneeLogicValue_SetValue(v), value, MenuSourceDonneeLogicValue_PROPERTYNAME, DoMenuSourceDonneeLogicValueBeforeSet, DoMenuSourceDonneeLogicValueAfterSet);
			}
		}

		private void DoMenuSourceDonneeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoMenuSourceDonneeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyMenuSourceDonneeLogicValueDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="StaticPageCGVURL" /> property's name.
		/// </summary>
		public const string StaticPageCGVURL_PROPERTYNAME = "StaticPageCGVURL";

		/// <summary>
		/// Sets and gets the StaticPageCGVURL property.
		/// </summary>
		public string StaticPageCGVURL
		{
			get
			{
				// Model-backed read of StaticPageCGVURL. It is kept separate from
				// StaticPageCGUURL.
				return GetValue<string>(() => ClientViewModelEncapsulation_StaticPageCGVURL_GetValue());
			}

			set
			{
				// Writes StaticPageCGVURL to the model. StaticPageCGUURL is untouched.
				SetValue(() => ClientViewModelEncapsulation_StaticPageCGVURL_GetValue(), v => ClientViewModelEncapsulation_StaticPageCGVURL_SetValue(v), value, StaticPageCGVURL_PROPERTYNAME, DoStaticPageCGVURLBeforeSet, DoStaticPageCGVURLAfterSet);
			}
		}

		private void DoStaticPageCGVURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoStaticPageCGVURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyStaticPageCGVURLDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="StaticPageCGUURL" /> property's name.
		/// </summary>
		public const string StaticPageCGUURL_PROPERTYNAME = "StaticPageCGUURL";

		/// <summary>
		/// Sets and gets the StaticPageCGUURL property.
		/// </summary>
		public string StaticPageCGUURL
		{
			get
			{
				// Model-backed read of StaticPageCGUURL.
				return GetValue<string>(() => ClientViewModelEncapsulation_StaticPageCGUURL_GetValue());
			}

			set
			{
				// Writes StaticPageCGUURL to the model through SetValue.
				SetValue(() => ClientViewModelEncapsulation_StaticPageCGUURL_GetValue(), v => ClientViewModelEncapsulation_StaticPageCGUURL_SetValue(v), value, StaticPageCGUURL_PROPERTYNAME, DoStaticPageCGUURLBeforeSet, DoStaticPageCGUURLAfterSet);
			}
		}

		private void DoStaticPageCGUURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoStaticPageCGUURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyStaticPageCGUURLDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="DistanceKm" /> property's name.
		/// </summary>
		public const string DistanceKm_PROPERTYNAME = "DistanceKm";

		/// <summary>
		/// Sets and gets the DistanceKm property.
		/// </summary>
		public double DistanceKm
		{
			get
			{
				// DistanceKm is a double taken from the model. No conversion is done here, so the
				// value is exactly what the model stores.
				return GetValue<double>(() => ClientViewModelEncapsulation_DistanceKm_GetValue());
			}

			set
			{
				// Writes DistanceKm to the model. Negative values are not rejected in this class.
				SetValue(() => ClientViewModelEncapsulation_DistanceKm_GetValue(), v => ClientViewModelEncapsulation_DistanceKm_SetValue(v), value, DistanceKm_PROPERTYNAME, DoDistanceKmBeforeSet, DoDistanceKmAfterSet);
			}
		}

		private void DoDistanceKmBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void DoDistanceKmAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void NotifyDistanceKmDependencies()
		{
			// Dependency hook for DistanceKm, with nothing after the guard.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsWalletAvailable" /> property's name.
		/// </summary>
		public const string IsWalletAvailable_PROPERTYNAME = "IsWalletAvailable";

		/// <summary>
		/// Sets and gets the IsWalletAvailable property.
		/// </summary>
		public bool IsWalletAvailable
		{
			get
			{
				// Model-backed read of IsWalletAvailable.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsWalletAvailable_GetValue());
			}

			set
			{
				// Forwards IsWalletAvailable to the model.
				SetValue(() => ClientViewModelEncapsulation_IsWalletAvailable_GetValue(), v => ClientViewModelEncapsulation_IsWalletAvailable_SetValue(v), value, IsWalletAvailable_PROPERTYNAME, DoIsWalletAvailableBeforeSet, DoIsWalletAvailableAfterSet);
			}
		}

		private void DoIsWalletAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsWalletAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsWalletAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsCommandesAvailable" /> property's name.
		/// </summary>
		public const string IsCommandesAvailable_PROPERTYNAME = "IsCommandesAvailable";

		/// <summary>
		/// Sets and gets the IsCommandesAvailable property.
		/// </summary>
		public bool IsCommandesAvailable
		{
			get
			{
				// Model-backed read of IsCommandesAvailable.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsCommandesAvailable_GetValue());
			}

			set
			{
				// Forwards IsCommandesAvailable to the model.
				SetValue(() => ClientViewModelEncapsulation_IsCommandesAvailable_GetValue(), v => ClientViewModelEncapsulation_IsCommandesAvailable_SetValue(v), value, IsCommandesAvailable_PROPERTYNAME, DoIsCommandesAvailableBeforeSet, DoIsCommandesAvailableAfterSet);
			}
		}

		private void DoIsCommandesAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsCommandesAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsCommandesAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsPaiementLibreAccessAvailable" /> property's name.
		/// </summary>
		public const string IsPaiementLibreAccessAvailable_PROPERTYNAME = "IsPaiementLibreAccessAvailable";

		/// <summary>
		/// Sets and gets the IsPaiementLibreAccessAvailable property.
		/// </summary>
		public bool IsPaiementLibreAccessAvailable
		{
			get
			{
				// Model-backed read of IsPaiementLibreAccessAvailable. It is independent of
				// MinAmount and MaxAmount below.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsPaiementLibreAccessAvailable_GetValue());
			}

			set
			{
				// Forwards IsPaiementLibreAccessAvailable to the model.
				SetValue(() => ClientViewModelEncapsulation_IsPaiementLibreAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsPaiementLibreAccessAvailable_SetValue(v), value, IsPaiementLibreAccessAvailable_PROPERTYNAME, DoIsPaiementLibreAccessAvailableBeforeSet, DoIsPaiementLibreAccessAvailableAfterSet);
			}
		}

		private void DoIsPaiementLibreAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsPaiementLibreAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsPaiementLibreAccessAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="MinAmount" /> property's name.
		/// </summary>
		public const string MinAmount_PROPERTYNAME = "MinAmount";

		/// <summary>
		/// Sets and gets the MinAmount property.
		/// </summary>
		public double MinAmount
		{
			get
			{
				// MinAmount is a separate value from RechargementMinAmount; each reads its own
				// member of the model.
				return GetValue<double>(() => ClientViewModelEncapsulation_MinAmount_GetValue());
			}

			set
			{
				// Stores MinAmount with no check against MaxAmount, so for example 30 over a
				// maximum of 10 is kept as is.
				SetValue(() => ClientViewModelEncapsulation_MinAmount_GetValue(), v => ClientViewModelEncapsulation_MinAmount_SetValue(v), value, MinAmount_PROPERTYNAME, DoMinAmountBeforeSet, DoMinAmountAfterSet);
			}
		}

		private void DoMinAmountBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void DoMinAmountAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void NotifyMinAmountDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="MaxAmount" /> property's name.
		/// </summary>
		public const string MaxAmount_PROPERTYNAME = "MaxAmount";

		/// <summary>
		/// Sets and gets the MaxAmount property.
		/// </summary>
		public double MaxAmount
		{
			get
			{
				// Model-backed read of MaxAmount, separate from RechargementMaxAmount.
				return GetValue<double>(() => ClientViewModelEncapsulation_MaxAmount_GetValue());
			}

			set
			{
				// Writes MaxAmount to the model with no comparison against MinAmount.
				SetValue(() => ClientViewModelEncapsulation_MaxAmount_GetValue(), v => ClientViewModelEncapsulation_MaxAmount_SetValue(v), value, MaxAmount_PROPERTYNAME, DoMaxAmountBeforeSet, DoMaxAmountAfterSet);
			}
		}

		private void DoMaxAmountBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void DoMaxAmountAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}

		private void NotifyMaxAmountDependencies()
		{
			// Dependency hook for MaxAmount, guarded and empty.
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsUserBadgeValidRequired" /> property's name.
		/// </summary>
		public const string IsUserBadgeValidRequired_PROPERTYNAME = "IsUserBadgeValidRequired";

		/// <summary>
		/// Sets and gets the IsUserBadgeValidRequired property.
		/// </summary>
		public bool IsUserBadgeValidRequired
		{
			get
			{
				// Model-backed read of IsUserBadgeValidRequired. It is not tied to
				// IsBadgeAccessAvailable or IsBadgeVerificationAvailable in this class.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsUserBadgeValidRequired_GetValue());
			}

			set
			{
				// Forwards IsUserBadgeValidRequired to the model.
				SetValue(() => ClientViewModelEncapsulation_IsUserBadgeValidRequired_GetValue(), v => ClientViewModelEncapsulation_IsUserBadgeValidRequired_SetValue(v), value, IsUserBadgeValidRequired_PROPERTYNAME, DoIsUserBadgeValidRequiredBeforeSet, DoIsUserBadgeValidRequiredAfterSet);
			}
		}

		private void DoIsUserBadgeValidRequiredBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsUserBadgeValidRequiredAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsUserBadgeValidRequiredDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsAvisAccessAvailable" /> property's name.
		/// </summary>
		public const string IsAvisAccessAvailable_PROPERTYNAME = "IsAvisAccessAvailable";

		/// <summary>
		/// Sets and gets the IsAvisAccessAvailable property.
		/// </summary>
		public bool IsAvisAccessAvailable
		{
			get
			{
				// Model-backed read of IsAvisAccessAvailable.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsAvisAccessAvailable_GetValue());
			}

			set
			{
				// Forwards IsAvisAccessAvailable to the model.
				SetValue(() => ClientViewModelEncapsulation_IsAvisAccessAvailable_GetValue(), v => ClientViewModelEncapsulation_IsAvisAccessAvailable_SetValue(v), value, IsAvisAccessAvailable_PROPERTYNAME, DoIsAvisAccessAvailableBeforeSet, DoIsAvisAccessAvailableAfterSet);
			}
		}

		private void DoIsAvisAccessAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsAvisAccessAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsAvisAccessAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsAllergenesManaged" /> property's name.
		/// </summary>
		public const string IsAllergenesManaged_PROPERTYNAME = "IsAllergenesManaged";

		/// <summary>
		/// Sets and gets the IsAllergenesManaged property.
		/// </summary>
		public bool IsAllergenesManaged
		{
			get
			{
				// Model-backed read of IsAllergenesManaged. The two display flags that follow are
				// stored separately and are not forced off when this is false.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsAllergenesManaged_GetValue());
			}

			set
			{
				// Writes IsAllergenesManaged to the model without touching IsAllergensDisplayed or
				// IsAllergensFullDisplay.
				SetValue(() => ClientViewModelEncapsulation_IsAllergenesManaged_GetValue(), v => ClientViewModelEncapsulation_IsAllergenesManaged_SetValue(v), value, IsAllergenesManaged_PROPERTYNAME, DoIsAllergenesManagedBeforeSet, DoIsAllergenesManagedAfterSet);
			}
		}

		private void DoIsAllergenesManagedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsAllergenesManagedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsAllergenesManagedDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsAllergensDisplayed" /> property's name.
		/// </summary>
		public const string IsAllergensDisplayed_PROPERTYNAME = "IsAllergensDisplayed";

		/// <summary>
		/// Sets and gets the IsAllergensDisplayed property.
		/// </summary>
		public bool IsAllergensDisplayed
		{
			get
			{
				// Model-backed read of IsAllergensDisplayed.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsAllergensDisplayed_GetValue());
			}

			set
			{
				// Forwards IsAllergensDisplayed to the model.
				SetValue(() => ClientViewModelEncapsulation_IsAllergensDisplayed_GetValue(), v => ClientViewModelEncapsulation_IsAllergensDisplayed_SetValue(v), value, IsAllergensDisplayed_PROPERTYNAME, DoIsAllergensDisplayedBeforeSet, DoIsAllergensDisplayedAfterSet);
			}
		}

		private void DoIsAllergensDisplayedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsAllergensDisplayedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsAllergensDisplayedDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsAllergensFullDisplay" /> property's name.
		/// </summary>
		public const string IsAllergensFullDisplay_PROPERTYNAME = "IsAllergensFullDisplay";

		/// <summary>
		/// Sets and gets the IsAllergensFullDisplay property.
		/// </summary>
		public bool IsAllergensFullDisplay
		{
			get
			{
				// Model-backed read of IsAllergensFullDisplay. It is independent of
				// IsAllergensDisplayed, so both can be true, both false, or either one alone.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsAllergensFullDisplay_GetValue());
			}

			set
			{
				// Forwards IsAllergensFullDisplay to the model.
				SetValue(() => ClientViewModelEncapsulation_IsAllergensFullDisplay_GetValue(), v => ClientViewModelEncapsulation_IsAllergensFullDisplay_SetValue(v), value, IsAllergensFullDisplay_PROPERTYNAME, DoIsAllergensFullDisplayBeforeSet, DoIsAllergensFullDisplayAfterSet);
			}
		}

		private void DoIsAllergensFullDisplayBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsAllergensFullDisplayAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsAllergensFullDisplayDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsNewsHistoryAvailable" /> property's name.
		/// </summary>
		public const string IsNewsHistoryAvailable_PROPERTYNAME = "IsNewsHistoryAvailable";

		/// <summary>
		/// Sets and gets the IsNewsHistoryAvailable property.
		/// </summary>
		public bool IsNewsHistoryAvailable
		{
			get
			{
				// Model-backed read of IsNewsHistoryAvailable.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsNewsHistoryAvailable_GetValue());
			}

			set
			{
				// Forwards IsNewsHistoryAvailable to the model.
				SetValue(() => ClientViewModelEncapsulation_IsNewsHistoryAvailable_GetValue(), v => ClientViewModelEncapsulation_IsNewsHistoryAvailable_SetValue(v), value, IsNewsHistoryAvailable_PROPERTYNAME, DoIsNewsHistoryAvailableBeforeSet, DoIsNewsHistoryAvailableAfterSet);
			}
		}

		private void DoIsNewsHistoryAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsNewsHistoryAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsNewsHistoryAvailableDependencies()
		{
			if (IsInitialized == false) return;
		}

		/// <summary>
		/// The <see cref="IsBadgeVerificationAvailable" /> property's name.
		/// </summary>
		public const string IsBadgeVerificationAvailable_PROPERTYNAME = "IsBadgeVerificationAvailable";

		/// <summary>
		/// Sets and gets the IsBadgeVerificationAvailable property.
		/// </summary>
		public bool IsBadgeVerificationAvailable
		{
			get
			{
				// Last model-backed flag, read from the model like the others.
				return GetValue<bool>(() => ClientViewModelEncapsulation_IsBadgeVerificationAvailable_GetValue());
			}

			set
			{
				// Forwards IsBadgeVerificationAvailable to the model.
				SetValue(() => ClientViewModelEncapsulation_IsBadgeVerificationAvailable_GetValue(), v => ClientViewModelEncapsulation_IsBadgeVerificationAvailable_SetValue(v), value, IsBadgeVerificationAvailable_PROPERTYNAME, DoIsBadgeVerificationAvailableBeforeSet, DoIsBadgeVerificationAvailableAfterSet);
			}
		}

		private void DoIsBadgeVerificationAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsBadgeVerificationAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsBadgeVerificationAvailableDependencies()
		{
			// Dependency hook for the last property, called at the very end of a model swap. It
			// does nothing after its guard.
			if (IsInitialized == false) return;
		}

		#endregion Properties

		#region Data Model

		#region Encapsulation

		/// <summary>
		/// The wrapped Client model, null until SetClientViewModelEncapsulation assigns one. While
		/// it is null, every model-backed accessor throws, so it is the precondition for reading or
		/// writing any property from Id onward.
		/// </summary>
		private Client _ClientViewModelEncapsulation = null;

		/// <summary>
		/// Gets the Client data model.
		/// </summary>
		public Client GetClientViewModelEncapsulation()
		{
			// Returns the stored reference itself, or null if none has been set. No exception is
			// thrown here even when the model is missing.
			return _ClientViewModelEncapsulation;
		}

		/// <summary>
		/// Sets the Client data model.
		/// </summary>
		public ClientViewModel SetClientViewModelEncapsulation(Client p_Value)
		{
			// Snapshots the old value of each model-backed property before the swap. When there is
			// no current model, or IsInitialized is false, it substitutes the type's default
			// instead of calling the getter, which would otherwise throw on a missing model.
			// Example: first attachment after initialization records Id 0 and Nom null as the old
			// values.
			var oldValuePropertyId = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(int) : Id;
			var oldValuePropertyNom = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : Nom;
			var oldValuePropertyClientLogoURL = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : ClientLogoURL;
			var oldValuePropertyThemeMobileLabel = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : ThemeMobileLabel;
			var oldValuePropertyThemeMobile = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : ThemeMobile;
			var oldValuePropertyConfigLogicValue = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : ConfigLogicValue;
			var oldValuePropertyRechargementMethodLogicValue = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : RechargementMethodLogicValue;
			var oldValuePropertyIsBadgeAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsBadgeAccessAvailable;
			var oldValuePropertyIsCompanyAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsCompanyAccessAvailable;
			var oldValuePropertyIsChildAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsChildAccessAvailable;
			var oldValuePropertyIsUmealAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsUmealAvailable;
			var oldValuePropertyIsUserCompanyRequired = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsUserCompanyRequired;
			var oldValuePropertyIsMenuManagementAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsMenuManagementAccessAvailable;
			var oldValuePropertyClientImageInfoBadge = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : ClientImageInfoBadge;
			var oldValuePropertyIsRechargementAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsRechargementAccessAvailable;
			var oldValuePropertyRechargementMinAmount = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(double) : RechargementMinAmount;
			var oldValuePropertyRechargementMaxAmount = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(double) : RechargementMaxAmount;
			var oldValuePropertyRechargementURL = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : RechargementURL;
			var oldValuePropertyIsFluiditeAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsFluiditeAvailable;
			// The list snapshots hold the old model's list references, or null through default, so
			// the event reports the previous and new list objects rather than their items.
			var oldValuePropertyFluidityZoneTypes = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(List<FluidityZoneType>) : FluidityZoneTypes;
			var oldValuePropertyFluidityCreneaux = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(List<FluidityCreneau>) : FluidityCreneaux;
			var oldValuePropertyMenuSourceDonneeLogicValue = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : MenuSourceDonneeLogicValue;
			var oldValuePropertyStaticPageCGVURL = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : StaticPageCGVURL;
			var oldValuePropertyStaticPageCGUURL = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(string) : StaticPageCGUURL;
			var oldValuePropertyDistanceKm = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(double) : DistanceKm;
			var oldValuePropertyIsWalletAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsWalletAvailable;
			var oldValuePropertyIsCommandesAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsCommandesAvailable;
			var oldValuePropertyIsPaiementLibreAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsPaiementLibreAccessAvailable;
			var oldValuePropertyMinAmount = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(double) : MinAmount;
			var oldValuePropertyMaxAmount = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(double) : MaxAmount;
			var oldValuePropertyIsUserBadgeValidRequired = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsUserBadgeValidRequired;
			var oldValuePropertyIsAvisAccessAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsAvisAccessAvailable;
			var oldValuePropertyIsAllergenesManaged = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsAllergenesManaged;
			var oldValuePropertyIsAllergensDisplayed = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsAllergensDisplayed;
			var oldValuePropertyIsAllergensFullDisplay = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsAllergensFullDisplay;
			var oldValuePropertyIsNewsHistoryAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsNewsHistoryAvailable;
			var oldValuePropertyIsBadgeVerificationAvailable = (_ClientViewModelEncapsulation == null || !IsInitialized) ? default(bool) : IsBadgeVerificationAvailable;

			// Set the model and the properties

			_ClientViewModelEncapsulation = p_Value;

			// Before initialization the new model is stored and the method returns without reading
			// any property or raising events. The snapshots above are discarded in that case. The
			// result is this instance cast with as, which is null if the runtime type is not
			// ClientViewModel.
			if (IsInitialized == false) return this as ClientViewModel;


			// Reads the new values after assignment. Only a null model needs guarding here,
			// because the early return guarantees IsInitialized is true. Example: clearing the
			// model with null yields Id 0, every flag false and every string and list null.
			var newValuePropertyId = (_ClientViewModelEncapsulation == null) ? default(int) : Id;
			var newValuePropertyNom = (_ClientViewModelEncapsulation == null) ? default(string) : Nom;
			var newValuePropertyClientLogoURL = (_ClientViewModelEncapsulation == null) ? default(string) : ClientLogoURL;
			var newValuePropertyThemeMobileLabel = (_ClientViewModelEncapsulation == null) ? default(string) : ThemeMobileLabel;
			var newValuePropertyThemeMobile = (_ClientViewModelEncapsulation == null) ? default(string) : ThemeMobile;
			var newValuePropertyConfigLogicValue = (_ClientViewModelEncapsulation == null) ? default(string) : ConfigLogicValue;
			var newValuePropertyRechargementMethodLogicValue = (_ClientViewModelEncapsulation == null) ? default(string) : RechargementMethodLogicValue;
			var newValuePropertyIsBadgeAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsBadgeAccessAvailable;
			var newValuePropertyIsCompanyAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsCompanyAccessAvailable;
			var newValuePropertyIsChildAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsChildAccessAvailable;
			var newValuePropertyIsUmealAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsUmealAvailable;
			var newValuePropertyIsUserCompanyRequired = (_ClientViewModelEncapsulation == null) ? default(bool) : IsUserCompanyRequired;
			var newValuePropertyIsMenuManagementAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsMenuManagementAccessAvailable;
			var newValuePropertyClientImageInfoBadge = (_ClientViewModelEncapsulation == null) ? default(string) : ClientImageInfoBadge;
			var newValuePropertyIsRechargementAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsRechargementAccessAvailable;
			var newValuePropertyRechargementMinAmount = (_ClientViewModelEncapsulation == null) ? default(double) : RechargementMinAmount;
			var newValuePropertyRechargementMaxAmount = (_ClientViewModelEncapsulation == null) ? default(double) : RechargementMaxAmount;
			var newValuePropertyRechargementURL = (_ClientViewModelEncapsulation == null) ? default(string) : RechargementURL;
			var newValuePropertyIsFluiditeAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsFluiditeAvailable;
			var newValuePropertyFluidityZoneTypes = (_ClientViewModelEncapsulation == null) ? default(List<FluidityZoneType>) : FluidityZoneTypes;
			var newValuePropertyFluidityCreneaux = (_ClientViewModelEncapsulation == null) ? default(List<FluidityCreneau>) : FluidityCreneaux;
			var newValuePropertyMenuSourceDonneeLogicValue = (_ClientViewModelEncapsulation == null) ? default(string) : MenuSourceDonneeLogicValue;
			var newValuePropertyStaticPageCGVURL = (_ClientViewModelEncapsulation == null) ? default(string) : StaticPageCGVURL;
			var newValuePropertyStaticPageCGUURL = (_ClientViewModelEncapsulation == null) ? default(string) : StaticPageCGUURL;
			var newValuePropertyDistanceKm = (_ClientViewModelEncapsulation == null) ? default(double) : DistanceKm;
			var newValuePropertyIsWalletAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsWalletAvailable;
			var newValuePropertyIsCommandesAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsCommandesAvailable;
			var newValuePropertyIsPaiementLibreAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsPaiementLibreAccessAvailable;
			var newValuePropertyMinAmount = (_ClientViewModelEncapsulation == null) ? default(double) : MinAmount;
			var newValuePropertyMaxAmount = (_ClientViewModelEncapsulation == null) ? default(double) : MaxAmount;
			var newValuePropertyIsUserBadgeValidRequired = (_ClientViewModelEncapsulation == null) ? default(bool) : IsUserBadgeValidRequired;
			var newValuePropertyIsAvisAccessAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsAvisAccessAvailable;
			var newValuePropertyIsAllergenesManaged = (_ClientViewModelEncapsulation == null) ? default(bool) : IsAllergenesManaged;
			var newValuePropertyIsAllergensDisplayed = (_ClientViewModelEncapsulation == null) ? default(bool) : IsAllergensDisplayed;
			var newValuePropertyIsAllergensFullDisplay = (_ClientViewModelEncapsulation == null) ? default(bool) : IsAllergensFullDisplay;
			var newValuePropertyIsNewsHistoryAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsNewsHistoryAvailable;
			var newValuePropertyIsBadgeVerificationAvailable = (_ClientViewModelEncapsulation == null) ? default(bool) : IsBadgeVerificationAvailable;

			// Raises one change event per property, with the snapshotted old and new values,
			// followed by its dependency hook. There is no equality check, so an event fires even
			// when a value is unchanged, for example swapping in a model whose Id is 7 when the
			// old model's Id was also 7.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Id_PROPERTYNAME, oldValuePropertyId, newValuePropertyId));
			NotifyIdDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(Nom_PROPERTYNAME, oldValuePropertyNom, newValuePropertyNom));
			NotifyNomDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ClientLogoURL_PROPERTYNAME, oldValuePropertyClientLogoURL, newValuePropertyClientLogoURL));
			NotifyClientLogoURLDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ThemeMobileLabel_PROPERTYNAME, oldValuePropertyThemeMobileLabel, newValuePropertyThemeMobileLabel));
			NotifyThemeMobileLabelDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ThemeMobile_PROPERTYNAME, oldValuePropertyThemeMobile, newValuePropertyThemeMobile));
			NotifyThemeMobileDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ConfigLogicValue_PROPERTYNAME, oldValuePropertyConfigLogicValue, newValuePropertyConfigLogicValue));
			NotifyConfigLogicValueDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RechargementMethodLogicValue_PROPERTYNAME, oldValuePropertyRechargementMethodLogicValue, newValuePropertyRechargementMethodLogicValue));
			NotifyRechargementMethodLogicValueDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsBadgeAccessAvailable_PROPERTYNAME, oldValuePropertyIsBadgeAccessAvailable, newValuePropertyIsBadgeAccessAvailable));
			NotifyIsBadgeAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsCompanyAccessAvailable_PROPERTYNAME, oldValuePropertyIsCompanyAccessAvailable, newValuePropertyIsCompanyAccessAvailable));
			NotifyIsCompanyAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsChildAccessAvailable_PROPERTYNAME, oldValuePropertyIsChildAccessAvailable, newValuePropertyIsChildAccessAvailable));
			NotifyIsChildAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsUmealAvailable_PROPERTYNAME, oldValuePropertyIsUmealAvailable, newValuePropertyIsUmealAvailable));
			NotifyIsUmealAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsUserCompanyRequired_PROPERTYNAME, oldValuePropertyIsUserCompanyRequired, newValuePropertyIsUserCompanyRequired));
			NotifyIsUserCompanyRequiredDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsMenuManagementAccessAvailable_PROPERTYNAME, oldValuePropertyIsMenuManagementAccessAvailable, newValuePropertyIsMenuManagementAccessAvailable));
			NotifyIsMenuManagementAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ClientImageInfoBadge_PROPERTYNAME, oldValuePropertyClientImageInfoBadge, newValuePropertyClientImageInfoBadge));
			NotifyClientImageInfoBadgeDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsRechargementAccessAvailable_PROPERTYNAME, oldValuePropertyIsRechargementAccessAvailable, newValuePropertyIsRechargementAccessAvailable));
			NotifyIsRechargementAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RechargementMinAmount_PROPERTYNAME, oldValuePropertyRechargementMinAmount, newValuePropertyRechargementMinAmount));
			NotifyRechargementMinAmountDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RechargementMaxAmount_PROPERTYNAME, oldValuePropertyRechargementMaxAmount, newValuePropertyRechargementMaxAmount));
			NotifyRechargementMaxAmountDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(RechargementURL_PROPERTYNAME, oldValuePropertyRechargementURL, newValuePropertyRechargementURL));
			NotifyRechargementURLDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsFluiditeAvailable_PROPERTYNAME, oldValuePropertyIsFluiditeAvailable, newValuePropertyIsFluiditeAvailable));
			NotifyIsFluiditeAvailableDependencies();
			// FluidityZoneTypes is notified with list references. If the old and new models share
			// the same list object, the event carries the same reference as both old and new.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FluidityZoneTypes_PROPERTYNAME, oldValuePropertyFluidityZoneTypes, newValuePropertyFluidityZoneTypes));
			NotifyFluidityZoneTypesDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(FluidityCreneaux_PROPERTYNAME, oldValuePropertyFluidityCreneaux, newValuePropertyFluidityCreneaux));
			NotifyFluidityCreneauxDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MenuSourceDonneeLogicValue_PROPERTYNAME, oldValuePropertyMenuSourceDonneeLogicValue, newValuePropertyMenuSourceDonneeLogicValue));
			NotifyMenuSourceDonneeLogicValueDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(StaticPageCGVURL_PROPERTYNAME, oldValuePropertyStaticPageCGVURL, newValuePropertyStaticPageCGVURL));
			NotifyStaticPageCGVURLDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(StaticPageCGUURL_PROPERTYNAME, oldValuePropertyStaticPageCGUURL, newValuePropertyStaticPageCGUURL));
			NotifyStaticPageCGUURLDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(DistanceKm_PROPERTYNAME, oldValuePropertyDistanceKm, newValuePropertyDistanceKm));
			NotifyDistanceKmDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsWalletAvailable_PROPERTYNAME, oldValuePropertyIsWalletAvailable, newValuePropertyIsWalletAvailable));
			NotifyIsWalletAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsCommandesAvailable_PROPERTYNAME, oldValuePropertyIsCommandesAvailable, newValuePropertyIsCommandesAvailable));
			NotifyIsCommandesAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsPaiementLibreAccessAvailable_PROPERTYNAME, oldValuePropertyIsPaiementLibreAccessAvailable, newValuePropertyIsPaiementLibreAccessAvailable));
			NotifyIsPaiementLibreAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MinAmount_PROPERTYNAME, oldValuePropertyMinAmount, newValuePropertyMinAmount));
			NotifyMinAmountDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(MaxAmount_PROPERTYNAME, oldValuePropertyMaxAmount, newValuePropertyMaxAmount));
			NotifyMaxAmountDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsUserBadgeValidRequired_PROPERTYNAME, oldValuePropertyIsUserBadgeValidRequired, newValuePropertyIsUserBadgeValidRequired));
			NotifyIsUserBadgeValidRequiredDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsAvisAccessAvailable_PROPERTYNAME, oldValuePropertyIsAvisAccessAvailable, newValuePropertyIsAvisAccessAvailable));
			NotifyIsAvisAccessAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsAllergenesManaged_PROPERTYNAME, oldValuePropertyIsAllergenesManaged, newValuePropertyIsAllergenesManaged));
			NotifyIsAllergenesManagedDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsAllergensDisplayed_PROPERTYNAME, oldValuePropertyIsAllergensDisplayed, newValuePropertyIsAllergensDisplayed));
			NotifyIsAllergensDisplayedDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsAllergensFullDisplay_PROPERTYNAME, oldValuePropertyIsAllergensFullDisplay, newValuePropertyIsAllergensFullDisplay));
			NotifyIsAllergensFullDisplayDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsNewsHistoryAvailable_PROPERTYNAME, oldValuePropertyIsNewsHistoryAvailable, newValuePropertyIsNewsHistoryAvailable));
			NotifyIsNewsHistoryAvailableDependencies();
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(IsBadgeVerificationAvailable_PROPERTYNAME, oldValuePropertyIsBadgeVerificationAvailable, newValuePropertyIsBadgeVerificationAvailable));
			NotifyIsBadgeVerificationAvailableDependencies();
			// Returns the instance for chaining, after every model-backed property has raised its
			// event. The six field-backed properties are not notified by a swap.
			return this as ClientViewModel;
		}

		/// <summary>
		/// Getter used by Id. It throws a System.Exception instead of returning 0 when no model is
		/// attached, so a missing model shows up as an error rather than a plausible default.
		/// </summary>
		private int ClientViewModelEncapsulation_Id_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.Id;
		}

		/// <summary>
		/// Setter used by Id's SetValue lambda. It refuses to write when no model is attached, so a
		/// value is never held anywhere else in the meantime.
		/// </summary>
		private void ClientViewModelEncapsulation_Id_SetValue(int p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.Id = p_Value;
		}
		/// <summary>
		/// Same guard-then-read shape as the Id accessor. Every accessor below follows it, with a
		/// message stating whether a get or a set failed.
		/// </summary>
		private string ClientViewModelEncapsulation_Nom_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.Nom;
		}

		/// <summary>
		/// Writes Nom into the current model. After a swap it affects only the newly attached
		/// Client.
		/// </summary>
		private void ClientViewModelEncapsulation_Nom_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.Nom = p_Value;
		}
		/// <summary>
		/// Reads ClientLogoURL from the model, or throws if none is attached.
		/// </summary>
		private string ClientViewModelEncapsulation_ClientLogoURL_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.ClientLogoURL;
		}

		private void ClientViewModelEncapsulation_ClientLogoURL_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.ClientLogoURL = p_Value;
		}
		/// <summary>
		/// Reads ThemeMobileLabel from the model, with the same missing-model exception.
		/// </summary>
		private string ClientViewModelEncapsulation_ThemeMobileLabel_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.ThemeMobileLabel;
		}

		private void ClientViewModelEncapsulation_ThemeMobileLabel_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.ThemeMobileLabel = p_Value;
		}
		private string ClientViewModelEncapsulation_ThemeMobile_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.ThemeMobile;
		}

		private void ClientViewModelEncapsulation_ThemeMobile_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.ThemeMobile = p_Value;
		}
		/// <summary>
		/// Reads ConfigLogicValue from the model after the null check.
		/// </summary>
		private string ClientViewModelEncapsulation_ConfigLogicValue_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.ConfigLogicValue;
		}

		private void ClientViewModelEncapsulation_ConfigLogicValue_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.ConfigLogicValue = p_Value;
		}
		private string ClientViewModelEncapsulation_RechargementMethodLogicValue_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.RechargementMethodLogicValue;
		}

		private void ClientViewModelEncapsulation_RechargementMethodLogicValue_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.RechargementMethodLogicValue = p_Value;
		}
		/// <summary>
		/// First boolean accessor. Because it throws on a missing model, it cannot report false for
		/// an absent client, and SetClientViewModelEncapsulation guards its own reads for that
		/// reason.
		/// </summary>
		private bool ClientViewModelEncapsulation_IsBadgeAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsBadgeAccessAvailable;
		}

		/// <summary>
		/// Writes IsBadgeAccessAvailable into the model after the null check.
		/// </summary>
		private void ClientViewModelEncapsulation_IsBadgeAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsBadgeAccessAvailable = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsCompanyAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsCompanyAccessAvailable;
		}

		private void ClientViewModelEncapsulation_IsCompanyAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsCompanyAccessAvailable = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsChildAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsChildAccessAvailable;
		}

		private void ClientViewModelEncapsulation_IsChildAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsChildAccessAvailable = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsUmealAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsUmealAvailable;
		}

		private void ClientViewModelEncapsulation_IsUmealAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsUmealAvailable = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsUserCompanyRequired_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsUserCompanyRequired;
		}

		private void ClientViewModelEncapsulation_IsUserCompanyRequired_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsUserCompanyRequired = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsMenuManagementAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsMenuManagementAccessAvailable;
		}

		private void ClientViewModelEncapsulation_IsMenuManagementAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsMenuManagementAccessAvailable = p_Value;
		}
		private string ClientViewModelEncapsulation_ClientImageInfoBadge_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.ClientImageInfoBadge;
		}

		private void ClientViewModelEncapsulation_ClientImageInfoBadge_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.ClientImageInfoBadge = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsRechargementAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsRechargementAccessAvailable;
		}

		private void ClientViewModelEncapsulation_IsRechargementAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsRechargementAccessAvailable = p_Value;
		}
		/// <summary>
		/// Reads RechargementMinAmount from the model as a double.
		/// </summary>
		private double ClientViewModelEncapsulation_RechargementMinAmount_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.RechargementMinAmount;
		}

		/// <summary>
		/// Writes RechargementMinAmount into the model unchanged.
		/// </summary>
		private void ClientViewModelEncapsulation_RechargementMinAmount_SetValue(double p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.RechargementMinAmount = p_Value;
		}
		private double ClientViewModelEncapsulation_RechargementMaxAmount_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.RechargementMaxAmount;
		}

		private void ClientViewModelEncapsulation_RechargementMaxAmount_SetValue(double p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.RechargementMaxAmount = p_Value;
		}
		private string ClientViewModelEncapsulation_RechargementURL_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.RechargementURL;
		}

		private void ClientViewModelEncapsulation_RechargementURL_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.RechargementURL = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsFluiditeAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsFluiditeAvailable;
		}

		private void ClientViewModelEncapsulation_IsFluiditeAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsFluiditeAvailable = p_Value;
		}
		/// <summary>
		/// Returns the model's list reference for FluidityZoneTypes, which may itself be null.
		/// </summary>
		private List<FluidityZoneType> ClientViewModelEncapsulation_FluidityZoneTypes_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.FluidityZoneTypes;
		}

		/// <summary>
		/// Assigns the given list, null included, to the model's FluidityZoneTypes.
		/// </summary>
		private void ClientViewModelEncapsulation_FluidityZoneTypes_SetValue(List<FluidityZoneType> p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.FluidityZoneTypes = p_Value;
		}
		/// <summary>
		/// Returns the model's FluidityCreneaux list reference after the null check.
		/// </summary>
		private List<FluidityCreneau> ClientViewModelEncapsulation_FluidityCreneaux_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.FluidityCreneaux;
		}

		private void ClientViewModelEncapsulation_FluidityCreneaux_SetValue(List<FluidityCreneau> p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.FluidityCreneaux = p_Value;
		}
		private string ClientViewModelEncapsulation_MenuSourceDonneeLogicValue_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.MenuSourceDonneeLogicValue;
		}

		private void ClientViewModelEncapsulation_MenuSourceDonneeLogicValue_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.MenuSourceDonneeLogicValue = p_Value;
		}
		private string ClientViewModelEncapsulation_StaticPageCGVURL_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.StaticPageCGVURL;
		}

		private void ClientViewModelEncapsulation_StaticPageCGVURL_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.StaticPageCGVURL = p_Value;
		}
		private string ClientViewModelEncapsulation_StaticPageCGUURL_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.StaticPageCGUURL;
		}

		private void ClientViewModelEncapsulation_StaticPageCGUURL_SetValue(string p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.StaticPageCGUURL = p_Value;
		}
		/// <summary>
		/// Reads DistanceKm from the model, throwing if none is attached.
		/// </summary>
		private double ClientViewModelEncapsulation_DistanceKm_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.DistanceKm;
		}

		private void ClientViewModelEncapsulation_DistanceKm_SetValue(double p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.DistanceKm = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsWalletAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsWalletAvailable;
		}

		private void ClientViewModelEncapsulation_IsWalletAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsWalletAvailable = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsCommandesAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsCommandesAvailable;
		}

		private void ClientViewModelEncapsulation_IsCommandesAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsCommandesAvailable = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsPaiementLibreAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsPaiementLibreAccessAvailable;
		}

		private void ClientViewModelEncapsulation_IsPaiementLibreAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsPaiementLibreAccessAvailable = p_Value;
		}
		/// <summary>
		/// Reads MinAmount from the model, a different member from RechargementMinAmount.
		/// </summary>
		private double ClientViewModelEncapsulation_MinAmount_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.MinAmount;
		}

		private void ClientViewModelEncapsulation_MinAmount_SetValue(double p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.MinAmount = p_Value;
		}
		/// <summary>
		/// Reads MaxAmount from the model.
		/// </summary>
		private double ClientViewModelEncapsulation_MaxAmount_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.MaxAmount;
		}

		private void ClientViewModelEncapsulation_MaxAmount_SetValue(double p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.MaxAmount = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsUserBadgeValidRequired_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsUserBadgeValidRequired;
		}

		private void ClientViewModelEncapsulation_IsUserBadgeValidRequired_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsUserBadgeValidRequired = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsAvisAccessAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsAvisAccessAvailable;
		}

		private void ClientViewModelEncapsulation_IsAvisAccessAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsAvisAccessAvailable = p_Value;
		}
		/// <summary>
		/// Reads IsAllergenesManaged from the model.
		/// </summary>
		private bool ClientViewModelEncapsulation_IsAllergenesManaged_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsAllergenesManaged;
		}

		private void ClientViewModelEncapsulation_IsAllergenesManaged_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsAllergenesManaged = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsAllergensDisplayed_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsAllergensDisplayed;
		}

		private void ClientViewModelEncapsulation_IsAllergensDisplayed_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsAllergensDisplayed = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsAllergensFullDisplay_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsAllergensFullDisplay;
		}

		private void ClientViewModelEncapsulation_IsAllergensFullDisplay_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsAllergensFullDisplay = p_Value;
		}
		private bool ClientViewModelEncapsulation_IsNewsHistoryAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsNewsHistoryAvailable;
		}

		private void ClientViewModelEncapsulation_IsNewsHistoryAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsNewsHistoryAvailable = p_Value;
		}
		/// <summary>
		/// Final getter, for IsBadgeVerificationAvailable, with the same throw-on-missing-model
		/// rule.
		/// </summary>
		private bool ClientViewModelEncapsulation_IsBadgeVerificationAvailable_GetValue()
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Get impossible sur ClientViewModelEncapsulation.");
			return _ClientViewModelEncapsulation.IsBadgeVerificationAvailable;
		}

		/// <summary>
		/// Final setter. Like every other model accessor, it writes only to the currently attached
		/// Client and throws before any write if none is set.
		/// </summary>
		private void ClientViewModelEncapsulation_IsBadgeVerificationAvailable_SetValue(bool p_Value)
		{
			if(_ClientViewModelEncapsulation == null) throw new System.Exception("Le model d'encapsulation n'est pas défini. Set impossible sur ClientViewModelEncapsulation.");
			_ClientViewModelEncapsulation.IsBadgeVerificationAvailable = p_Value;
		}

		#endregion Encapsulation

		#endregion Data Model
	}
}
