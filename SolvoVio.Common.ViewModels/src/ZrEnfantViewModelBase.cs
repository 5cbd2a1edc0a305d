/*
 * Presents one child entry as a bindable view model that combines its own state with values read
 * from and written to a wrapped UserMenu model. Eight properties keep their value in a private
 * field of this class. Eleven others have no field and forward every get and set to the wrapped
 * model through paired accessor methods, which throw when no model is wrapped. Every property goes
 * through the inherited GetValue and SetValue, and each setter passes its name constant and a pair
 * of before/after hooks. SetEnfantEncapsulation swaps the wrapped model and, once the view model
 * is initialized, raises one change notification per forwarded property with its old and new
 * value.
 */
using SolvoVio.Common.Models;
using Mivetia;
using System;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Abstract base for the child view model. SetEnfantEncapsulation returns the instance cast
	/// with as to ZrEnfantViewModel, so chaining on that result gives a non-null value only when
	/// the runtime type is ZrEnfantViewModel or derives from it.
	/// </summary>
	public abstract class ZrEnfantViewModelBase
		: ViewModel
	{
		/// <summary>
		/// Property names passed to SetValue and to AdvancedPropertyChangeEventArgs. Each string
		/// equals its property's name, so if a property is renamed without updating its constant,
		/// listeners receive a name that no longer matches any member.
		/// </summary>
		public const string HasAffluence_PROPERTYNAME = "HasAffluence";
		public const string IconAffluence_PROPERTYNAME = "IconAffluence";
		public const string TextAffluence_PROPERTYNAME = "TextAffluence";
		public const string ZrId_PROPERTYNAME = "ZrId";
		public const string ZrName_PROPERTYNAME = "ZrName";
		public const string OpeningHours_PROPERTYNAME = "OpeningHours";
		public const string IsArticificiel_PROPERTYNAME = "IsArticificiel";
		public const string ShowInfoPicto_PROPERTYNAME = "ShowInfoPicto";
		public const string UserMenuId_PROPERTYNAME = "UserMenuId";
		public const string UserMenuNom_PROPERTYNAME = "UserMenuNom";
		public const string ArtificialZoneRestaurationId_PROPERTYNAME = "ArtificialZoneRestaurationId";
		/// <summary>
		/// Lower-case like the property and the UserMenu member it forwards to. The constant's text
		/// must match the property name exactly, so it must not be recased to match the other
		/// constants.
		/// </summary>
		public const string userMenuSelection2Value_PROPERTYNAME = "userMenuSelection2Value";
		public const string ArtificialZoneRestaurationNom_PROPERTYNAME = "ArtificialZoneRestaurationNom";
		public const string UserMenuSelection2Label_PROPERTYNAME = "UserMenuSelection2Label";
		public const string UserMenuSelection1Value_PROPERTYNAME = "UserMenuSelection1Value";
		public const string UserMenuSelection1Label_PROPERTYNAME = "UserMenuSelection1Label";
		public const string ArtificialZoneRestaurationInfos_PROPERTYNAME = "ArtificialZoneRestaurationInfos";
		public const string ArtificialZoneRestaurationImagePath_PROPERTYNAME = "ArtificialZoneRestaurationImagePath";
		public const string ImageFormatted_PROPERTYNAME = "ImageFormatted";
#region Properties

		/// <summary>
		/// Backing field for a locally stored property. The getter and setter give the base class
		/// lambdas over this field rather than the field itself, so reads and writes pass through
		/// GetValue and SetValue.
		/// </summary>
		private bool _HasAffluence = default(bool);
		public bool HasAffluence
		{
			get
			{
				return GetValue<bool>(() => _HasAffluence);
			}
			set
			{
				// SetValue receives a reader and a writer for the field, the incoming value, the
				// name constant and the two hooks. Any comparison or change notification is done
				// by the inherited ViewModel, not in this class.
				SetValue(() => _HasAffluence, (v) => _HasAffluence = v, value, HasAffluence_PROPERTYNAME, DoHasAffluenceBeforeSet, DoHasAffluenceAfterSet);
			}
		}

		/// <summary>
		/// Passed to SetValue as the before-hook with the property name and the old and new values.
		/// The body is empty, so it adds no behaviour. Because it is private, a derived class
		/// cannot replace it and must change this body to react.
		/// </summary>
		private void DoHasAffluenceBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		/// <summary>
		/// After-hook paired with the one above, with the same signature. Put logic here that needs
		/// the new HasAffluence value already stored.
		/// </summary>
		private void DoHasAffluenceAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		/// <summary>
		/// Place for notifying properties that depend on HasAffluence. The IsInitialized check
		/// keeps any such notification from running before initialization, and the guarded block is
		/// empty.
		/// </summary>
		private void NotifyHasAffluenceDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Holds its own text, starting as null rather than an empty string, until a value is
		/// assigned.
		/// </summary>
		private string _IconAffluence = default(string);
		public string IconAffluence
		{
			get
			{
				return GetValue<string>(() => _IconAffluence);
			}
			set
			{
				SetValue(() => _IconAffluence, (v) => _IconAffluence = v, value, IconAffluence_PROPERTYNAME, DoIconAffluenceBeforeSet, DoIconAffluenceAfterSet);
			}
		}

		private void DoIconAffluenceBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoIconAffluenceAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyIconAffluenceDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Stored locally like IconAffluence. Its name constant is what change listeners receive.
		/// </summary>
		private string _TextAffluence = default(string);
		public string TextAffluence
		{
			get
			{
				return GetValue<string>(() => _TextAffluence);
			}
			set
			{
				SetValue(() => _TextAffluence, (v) => _TextAffluence = v, value, TextAffluence_PROPERTYNAME, DoTextAffluenceBeforeSet, DoTextAffluenceAfterSet);
			}
		}

		private void DoTextAffluenceBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoTextAffluenceAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyTextAffluenceDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Local integer that starts at 0. It is separate from UserMenuId, which lives on the
		/// wrapped model.
		/// </summary>
		private int _ZrId = default(int);
		public int ZrId
		{
			get
			{
				return GetValue<int>(() => _ZrId);
			}
			set
			{
				SetValue(() => _ZrId, (v) => _ZrId = v, value, ZrId_PROPERTYNAME, DoZrIdBeforeSet, DoZrIdAfterSet);
			}
		}

		private void DoZrIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoZrIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void NotifyZrIdDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Stored in this view model, not on the wrapped UserMenu, so it keeps its value when
		/// SetEnfantEncapsulation replaces the model.
		/// </summary>
		private string _ZrName = default(string);
		public string ZrName
		{
			get
			{
				return GetValue<string>(() => _ZrName);
			}
			set
			{
				SetValue(() => _ZrName, (v) => _ZrName = v, value, ZrName_PROPERTYNAME, DoZrNameBeforeSet, DoZrNameAfterSet);
			}
		}

		private void DoZrNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoZrNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyZrNameDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Plain string held locally. Nothing in this class parses or formats it.
		/// </summary>
		private string _OpeningHours = default(string);
		public string OpeningHours
		{
			get
			{
				return GetValue<string>(() => _OpeningHours);
			}
			set
			{
				SetValue(() => _OpeningHours, (v) => _OpeningHours = v, value, OpeningHours_PROPERTYNAME, DoOpeningHoursBeforeSet, DoOpeningHoursAfterSet);
			}
		}

		private void DoOpeningHoursBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoOpeningHoursAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyOpeningHoursDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Local flag, false by default. It is not derived from the wrapped model and is not
		/// touched by SetEnfantEncapsulation.
		/// </summary>
		private bool _IsArticificiel = default(bool);
		public bool IsArticificiel
		{
			get
			{
				return GetValue<bool>(() => _IsArticificiel);
			}
			set
			{
				SetValue(() => _IsArticificiel, (v) => _IsArticificiel = v, value, IsArticificiel_PROPERTYNAME, DoIsArticificielBeforeSet, DoIsArticificielAfterSet);
			}
		}

		private void DoIsArticificielBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsArticificielAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsArticificielDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Last of the eight locally stored properties. Each one below has no backing field.
		/// </summary>
		private bool _ShowInfoPicto = default(bool);
		public bool ShowInfoPicto
		{
			get
			{
				return GetValue<bool>(() => _ShowInfoPicto);
			}
			set
			{
				SetValue(() => _ShowInfoPicto, (v) => _ShowInfoPicto = v, value, ShowInfoPicto_PROPERTYNAME, DoShowInfoPictoBeforeSet, DoShowInfoPictoAfterSet);
			}
		}

		private void DoShowInfoPictoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoShowInfoPictoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyShowInfoPictoDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded property with no field here. GetValue and SetValue receive the accessor
		/// methods that read and write UserMenuId on the wrapped model, and those methods throw
		/// when no model is wrapped.
		/// </summary>
		public int UserMenuId
		{
			get
			{
				return GetValue<int>(EnfantEncapsulation_UserMenuId_GetValue);
			}
			set
			{
				// The model getter is passed to SetValue alongside the model setter, in the same
				// position where local properties pass their field reader.
				SetValue(EnfantEncapsulation_UserMenuId_GetValue, EnfantEncapsulation_UserMenuId_SetValue, value, UserMenuId_PROPERTYNAME, DoUserMenuIdBeforeSet, DoUserMenuIdAfterSet);
			}
		}

		private void DoUserMenuIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		private void DoUserMenuIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}

		/// <summary>
		/// Called by SetEnfantEncapsulation right after the UserMenuId change notification. The
		/// IsInitialized check repeats the one there, and notifications for dependent properties
		/// would go inside the empty block.
		/// </summary>
		private void NotifyUserMenuIdDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwards to UserMenuNom on the wrapped model, so two view models wrapping the same model
		/// object read the same value.
		/// </summary>
		public string UserMenuNom
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_UserMenuNom_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_UserMenuNom_GetValue, EnfantEncapsulation_UserMenuNom_SetValue, value, UserMenuNom_PROPERTYNAME, DoUserMenuNomBeforeSet, DoUserMenuNomAfterSet);
			}
		}

		private void DoUserMenuNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoUserMenuNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyUserMenuNomDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Despite the Id suffix this is a string, unlike UserMenuId. Its default when no model is
		/// wrapped is null, not 0.
		/// </summary>
		public string ArtificialZoneRestaurationId
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_ArtificialZoneRestaurationId_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_ArtificialZoneRestaurationId_GetValue, EnfantEncapsulation_ArtificialZoneRestaurationId_SetValue, value, ArtificialZoneRestaurationId_PROPERTYNAME, DoArtificialZoneRestaurationIdBeforeSet, DoArtificialZoneRestaurationIdAfterSet);
			}
		}

		private void DoArtificialZoneRestaurationIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoArtificialZoneRestaurationIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyArtificialZoneRestaurationIdDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Lower-case name kept as is, because the accessor reads the same-cased member of
		/// UserMenu.
		/// </summary>
		public string userMenuSelection2Value
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_userMenuSelection2Value_GetValue);
			}
			set
			{
				// The hooks follow the same lower-case naming, so all parts of this property keep
				// one spelling.
				SetValue(EnfantEncapsulation_userMenuSelection2Value_GetValue, EnfantEncapsulation_userMenuSelection2Value_SetValue, value, userMenuSelection2Value_PROPERTYNAME, DouserMenuSelection2ValueBeforeSet, DouserMenuSelection2ValueAfterSet);
			}
		}

		private void DouserMenuSelection2ValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DouserMenuSelection2ValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyuserMenuSelection2ValueDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded string, notified fifth by SetEnfantEncapsulation, matching the declaration
		/// order.
		/// </summary>
		public string ArtificialZoneRestaurationNom
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_ArtificialZoneRestaurationNom_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_ArtificialZoneRestaurationNom_GetValue, EnfantEncapsulation_ArtificialZoneRestaurationNom_SetValue, value, ArtificialZoneRestaurationNom_PROPERTYNAME, DoArtificialZoneRestaurationNomBeforeSet, DoArtificialZoneRestaurationNomAfterSet);
			}
		}

		private void DoArtificialZoneRestaurationNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoArtificialZoneRestaurationNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyArtificialZoneRestaurationNomDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded like the others. The getter reaches the model only through its accessor.
		/// </summary>
		public string UserMenuSelection2Label
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_UserMenuSelection2Label_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_UserMenuSelection2Label_GetValue, EnfantEncapsulation_UserMenuSelection2Label_SetValue, value, UserMenuSelection2Label_PROPERTYNAME, DoUserMenuSelection2LabelBeforeSet, DoUserMenuSelection2LabelAfterSet);
			}
		}

		private void DoUserMenuSelection2LabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoUserMenuSelection2LabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyUserMenuSelection2LabelDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded string. A model must be wrapped before this is set, because the setter's
		/// accessor throws on a null model.
		/// </summary>
		public string UserMenuSelection1Value
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_UserMenuSelection1Value_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_UserMenuSelection1Value_GetValue, EnfantEncapsulation_UserMenuSelection1Value_SetValue, value, UserMenuSelection1Value_PROPERTYNAME, DoUserMenuSelection1ValueBeforeSet, DoUserMenuSelection1ValueAfterSet);
			}
		}

		private void DoUserMenuSelection1ValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoUserMenuSelection1ValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyUserMenuSelection1ValueDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded string, notified eighth when the wrapped model changes.
		/// </summary>
		public string UserMenuSelection1Label
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_UserMenuSelection1Label_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_UserMenuSelection1Label_GetValue, EnfantEncapsulation_UserMenuSelection1Label_SetValue, value, UserMenuSelection1Label_PROPERTYNAME, DoUserMenuSelection1LabelBeforeSet, DoUserMenuSelection1LabelAfterSet);
			}
		}

		private void DoUserMenuSelection1LabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoUserMenuSelection1LabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyUserMenuSelection1LabelDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded text. Reading it with no model wrapped reaches an accessor that throws.
		/// </summary>
		public string ArtificialZoneRestaurationInfos
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_ArtificialZoneRestaurationInfos_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_ArtificialZoneRestaurationInfos_GetValue, EnfantEncapsulation_ArtificialZoneRestaurationInfos_SetValue, value, ArtificialZoneRestaurationInfos_PROPERTYNAME, DoArtificialZoneRestaurationInfosBeforeSet, DoArtificialZoneRestaurationInfosAfterSet);
			}
		}

		private void DoArtificialZoneRestaurationInfosBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoArtificialZoneRestaurationInfosAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyArtificialZoneRestaurationInfosDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded path string, taken as stored on the model without any check here.
		/// </summary>
		public string ArtificialZoneRestaurationImagePath
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_ArtificialZoneRestaurationImagePath_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_ArtificialZoneRestaurationImagePath_GetValue, EnfantEncapsulation_ArtificialZoneRestaurationImagePath_SetValue, value, ArtificialZoneRestaurationImagePath_PROPERTYNAME, DoArtificialZoneRestaurationImagePathBeforeSet, DoArtificialZoneRestaurationImagePathAfterSet);
			}
		}

		private void DoArtificialZoneRestaurationImagePathBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoArtificialZoneRestaurationImagePathAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyArtificialZoneRestaurationImagePathDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		/// <summary>
		/// Forwarded like the others, so the value comes from the wrapped model. This class does no
		/// formatting of its own.
		/// </summary>
		public string ImageFormatted
		{
			get
			{
				return GetValue<string>(EnfantEncapsulation_ImageFormatted_GetValue);
			}
			set
			{
				SetValue(EnfantEncapsulation_ImageFormatted_GetValue, EnfantEncapsulation_ImageFormatted_SetValue, value, ImageFormatted_PROPERTYNAME, DoImageFormattedBeforeSet, DoImageFormattedAfterSet);
			}
		}

		private void DoImageFormattedBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoImageFormattedAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		/// <summary>
		/// Last of the dependency hooks, called at the end of SetEnfantEncapsulation's notification
		/// sequence.
		/// </summary>
		private void NotifyImageFormattedDependencies()
		{
			if (IsInitialized)
			{
			}
		}

#endregion // Properties

#region Encapsulated model methods

		/// <summary>
		/// The wrapped model shared by all eleven forwarded properties. It is null until
		/// SetEnfantEncapsulation receives a model, and it can be set back to null.
		/// </summary>
		private UserMenu _EnfantEncapsulation = default(UserMenu);
		/// <summary>
		/// Returns the wrapped model object itself, so changes a caller makes through it do not
		/// pass through this class's setters or hooks.
		/// </summary>
		public UserMenu GetEnfantEncapsulation()
		{
			return _EnfantEncapsulation;
		}

		/// <summary>
		/// Replaces the wrapped model and returns this instance cast to ZrEnfantViewModel for
		/// chaining. It reads all eleven forwarded values before and after the swap, then notifies
		/// each change, but only when IsInitialized is true.
		/// </summary>
		public ZrEnfantViewModel SetEnfantEncapsulation(UserMenu p_Value)
		{
			// Old values are read before the assignment below, because the properties read through
			// _EnfantEncapsulation and would otherwise return the new model's values. With no
			// model wrapped, or before initialization, they fall back to defaults and do not call
			// the accessors that throw on a null model.
			int _old_UserMenuId = _EnfantEncapsulation == null || !IsInitialized ? default(int) : UserMenuId;
			string _old_UserMenuNom = _EnfantEncapsulation == null || !IsInitialized ? default(string) : UserMenuNom;
			string _old_ArtificialZoneRestaurationId = _EnfantEncapsulation == null || !IsInitialized ? default(string) : ArtificialZoneRestaurationId;
			string _old_userMenuSelection2Value = _EnfantEncapsulation == null || !IsInitialized ? default(string) : userMenuSelection2Value;
			string _old_ArtificialZoneRestaurationNom = _EnfantEncapsulation == null || !IsInitialized ? default(string) : ArtificialZoneRestaurationNom;
			string _old_UserMenuSelection2Label = _EnfantEncapsulation == null || !IsInitialized ? default(string) : UserMenuSelection2Label;
			string _old_UserMenuSelection1Value = _EnfantEncapsulation == null || !IsInitialized ? default(string) : UserMenuSelection1Value;
			string _old_UserMenuSelection1Label = _EnfantEncapsulation == null || !IsInitialized ? default(string) : UserMenuSelection1Label;
			string _old_ArtificialZoneRestaurationInfos = _EnfantEncapsulation == null || !IsInitialized ? default(string) : ArtificialZoneRestaurationInfos;
			string _old_ArtificialZoneRestaurationImagePath = _EnfantEncapsulation == null || !IsInitialized ? default(string) : ArtificialZoneRestaurationImagePath;
			string _old_ImageFormatted = _EnfantEncapsulation == null || !IsInitialized ? default(string) : ImageFormatted;

			// Stored whether or not the view model is initialized, so a model assigned early is in
			// place but announces nothing.
			_EnfantEncapsulation = p_Value;

			// Before initialization the method skips all reads and notifications and only returns.
			if (IsInitialized)
			{
				// New values are read only after the swap. A null p_Value gives defaults (0 for
				// the id, null for the strings) without calling the accessors that throw. Example:
				// replacing a model whose UserMenuId is 3 with one whose UserMenuId is 5 gives old
				// 3 and new 5; clearing it then gives old 5 and new 0.
				int _new_UserMenuId = _EnfantEncapsulation == null ? default(int) : UserMenuId;
				string _new_UserMenuNom = _EnfantEncapsulation == null ? default(string) : UserMenuNom;
				string _new_ArtificialZoneRestaurationId = _EnfantEncapsulation == null ? default(string) : ArtificialZoneRestaurationId;
				string _new_userMenuSelection2Value = _EnfantEncapsulation == null ? default(string) : userMenuSelection2Value;
				string _new_ArtificialZoneRestaurationNom = _EnfantEncapsulation == null ? default(string) : ArtificialZoneRestaurationNom;
				string _new_UserMenuSelection2Label = _EnfantEncapsulation == null ? default(string) : UserMenuSelection2Label;
				string _new_UserMenuSelection1Value = _EnfantEncapsulation == null ? default(string) : UserMenuSelection1Value;
				string _new_UserMenuSelection1Label = _EnfantEncapsulation == null ? default(string) : UserMenuSelection1Label;
				string _new_ArtificialZoneRestaurationInfos = _EnfantEncapsulation == null ? default(string) : ArtificialZoneRestaurationInfos;
				string _new_ArtificialZoneRestaurationImagePath = _EnfantEncapsulation == null ? default(string) : ArtificialZoneRestaurationImagePath;
				string _new_ImageFormatted = _EnfantEncapsulation == null ? default(string) : ImageFormatted;

				// Each forwarded property gets one AdvancedPropertyChangeEventArgs with its name
				// constant and its old and new value, followed by its dependency hook, in
				// declaration order. No comparison is made here before notifying.
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(UserMenuId_PROPERTYNAME, _old_UserMenuId, _new_UserMenuId));
				NotifyUserMenuIdDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(UserMenuNom_PROPERTYNAME, _old_UserMenuNom, _new_UserMenuNom));
				NotifyUserMenuNomDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ArtificialZoneRestaurationId_PROPERTYNAME, _old_ArtificialZoneRestaurationId, _new_ArtificialZoneRestaurationId));
				NotifyArtificialZoneRestaurationIdDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(userMenuSelection2Value_PROPERTYNAME, _old_userMenuSelection2Value, _new_userMenuSelection2Value));
				NotifyuserMenuSelection2ValueDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ArtificialZoneRestaurationNom_PROPERTYNAME, _old_ArtificialZoneRestaurationNom, _new_ArtificialZoneRestaurationNom));
				NotifyArtificialZoneRestaurationNomDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(UserMenuSelection2Label_PROPERTYNAME, _old_UserMenuSelection2Label, _new_UserMenuSelection2Label));
				NotifyUserMenuSelection2LabelDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(UserMenuSelection1Value_PROPERTYNAME, _old_UserMenuSelection1Value, _new_UserMenuSelection1Value));
				NotifyUserMenuSelection1ValueDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(UserMenuSelection1Label_PROPERTYNAME, _old_UserMenuSelection1Label, _new_UserMenuSelection1Label));
				NotifyUserMenuSelection1LabelDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ArtificialZoneRestaurationInfos_PROPERTYNAME, _old_ArtificialZoneRestaurationInfos, _new_ArtificialZoneRestaurationInfos));
				NotifyArtificialZoneRestaurationInfosDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ArtificialZoneRestaurationImagePath_PROPERTYNAME, _old_ArtificialZoneRestaurationImagePath, _new_ArtificialZoneRestaurationImagePath));
				NotifyArtificialZoneRestaurationImagePathDependencies();
				NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ImageFormatted_PROPERTYNAME, _old_ImageFormatted, _new_ImageFormatted));
				NotifyImageFormattedDependencies();

				// Both exits return the same value. as gives null when the runtime type is not
				// ZrEnfantViewModel.
				return this as ZrEnfantViewModel;
			}

			return this as ZrEnfantViewModel;
		}
		/// <summary>
		/// Model reader behind UserMenuId. It throws a plain Exception when no model is wrapped, so
		/// a read with a null model fails instead of returning 0. SetEnfantEncapsulation avoids
		/// this by checking for null before reading.
		/// </summary>
		private int EnfantEncapsulation_UserMenuId_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", UserMenuId_PROPERTYNAME));
			}

			return _EnfantEncapsulation.UserMenuId;
		}

		/// <summary>
		/// Model writer behind UserMenuId. It refuses to run without a wrapped model, so setting
		/// the property before SetEnfantEncapsulation throws here.
		/// </summary>
		private void EnfantEncapsulation_UserMenuId_SetValue(int p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", UserMenuId_PROPERTYNAME));
			}

			// Writes into the wrapped model object, so anything else holding the same model sees
			// the new id.
			_EnfantEncapsulation.UserMenuId = p_Value;
		}

		/// <summary>
		/// Same null guard as the id reader. An unwrapped view model never yields a null name from
		/// here; it throws instead.
		/// </summary>
		private string EnfantEncapsulation_UserMenuNom_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", UserMenuNom_PROPERTYNAME));
			}

			return _EnfantEncapsulation.UserMenuNom;
		}

		private void EnfantEncapsulation_UserMenuNom_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", UserMenuNom_PROPERTYNAME));
			}

			// The write goes straight to the model. Any old-value comparison or notification is
			// left to SetValue, which called this writer.
			_EnfantEncapsulation.UserMenuNom = p_Value;
		}

		/// <summary>
		/// Reads the string id from the model after the usual null guard.
		/// </summary>
		private string EnfantEncapsulation_ArtificialZoneRestaurationId_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationId_PROPERTYNAME));
			}

			return _EnfantEncapsulation.ArtificialZoneRestaurationId;
		}

		private void EnfantEncapsulation_ArtificialZoneRestaurationId_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationId_PROPERTYNAME));
			}

			_EnfantEncapsulation.ArtificialZoneRestaurationId = p_Value;
		}

		/// <summary>
		/// Reader for the lower-case property. It must name the model member with the same casing,
		/// or it will not compile against UserMenu.
		/// </summary>
		private string EnfantEncapsulation_userMenuSelection2Value_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", userMenuSelection2Value_PROPERTYNAME));
			}

			return _EnfantEncapsulation.userMenuSelection2Value;
		}

		private void EnfantEncapsulation_userMenuSelection2Value_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", userMenuSelection2Value_PROPERTYNAME));
			}

			// Stores the value on the model. Nothing in this class validates or trims it.
			_EnfantEncapsulation.userMenuSelection2Value = p_Value;
		}

		/// <summary>
		/// Guarded reader. SetEnfantEncapsulation reaches it only when a model is present.
		/// </summary>
		private string EnfantEncapsulation_ArtificialZoneRestaurationNom_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationNom_PROPERTYNAME));
			}

			return _EnfantEncapsulation.ArtificialZoneRestaurationNom;
		}

		private void EnfantEncapsulation_ArtificialZoneRestaurationNom_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationNom_PROPERTYNAME));
			}

			_EnfantEncapsulation.ArtificialZoneRestaurationNom = p_Value;
		}

		/// <summary>
		/// Reader for the second selection label, guarded like every other accessor.
		/// </summary>
		private string EnfantEncapsulation_UserMenuSelection2Label_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", UserMenuSelection2Label_PROPERTYNAME));
			}

			return _EnfantEncapsulation.UserMenuSelection2Label;
		}

		private void EnfantEncapsulation_UserMenuSelection2Label_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", UserMenuSelection2Label_PROPERTYNAME));
			}

			_EnfantEncapsulation.UserMenuSelection2Label = p_Value;
		}

		/// <summary>
		/// Reader for the first selection value, guarded like every other accessor.
		/// </summary>
		private string EnfantEncapsulation_UserMenuSelection1Value_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", UserMenuSelection1Value_PROPERTYNAME));
			}

			return _EnfantEncapsulation.UserMenuSelection1Value;
		}

		private void EnfantEncapsulation_UserMenuSelection1Value_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", UserMenuSelection1Value_PROPERTYNAME));
			}

			// Writes the value through to the model object.
			_EnfantEncapsulation.UserMenuSelection1Value = p_Value;
		}

		private string EnfantEncapsulation_UserMenuSelection1Label_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", UserMenuSelection1Label_PROPERTYNAME));
			}

			return _EnfantEncapsulation.UserMenuSelection1Label;
		}

		private void EnfantEncapsulation_UserMenuSelection1Label_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", UserMenuSelection1Label_PROPERTYNAME));
			}

			_EnfantEncapsulation.UserMenuSelection1Label = p_Value;
		}

		/// <summary>
		/// Reader for the infos text. It throws instead of returning null when no model is wrapped.
		/// </summary>
		private string EnfantEncapsulation_ArtificialZoneRestaurationInfos_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationInfos_PROPERTYNAME));
			}

			return _EnfantEncapsulation.ArtificialZoneRestaurationInfos;
		}

		private void EnfantEncapsulation_ArtificialZoneRestaurationInfos_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationInfos_PROPERTYNAME));
			}

			_EnfantEncapsulation.ArtificialZoneRestaurationInfos = p_Value;
		}

		/// <summary>
		/// Reader for the image path, used both by the property getter and by SetValue.
		/// </summary>
		private string EnfantEncapsulation_ArtificialZoneRestaurationImagePath_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationImagePath_PROPERTYNAME));
			}

			return _EnfantEncapsulation.ArtificialZoneRestaurationImagePath;
		}

		private void EnfantEncapsulation_ArtificialZoneRestaurationImagePath_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", ArtificialZoneRestaurationImagePath_PROPERTYNAME));
			}

			// Stores the path on the model exactly as given.
			_EnfantEncapsulation.ArtificialZoneRestaurationImagePath = p_Value;
		}

		/// <summary>
		/// Reader behind ImageFormatted. It returns the model's value unchanged.
		/// </summary>
		private string EnfantEncapsulation_ImageFormatted_GetValue()
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Get impossible sur EnfantEncapsulation.", ImageFormatted_PROPERTYNAME));
			}

			return _EnfantEncapsulation.ImageFormatted;
		}

		/// <summary>
		/// Last model writer. Like the others, it needs a wrapped model and otherwise throws the
		/// shared Set message.
		/// </summary>
		private void EnfantEncapsulation_ImageFormatted_SetValue(string p_Value)
		{
			if (_EnfantEncapsulation == null)
			{
				throw new Exception(string.Format("Le model d'encapsulation n'est pas défini. Set impossible sur EnfantEncapsulation.", ImageFormatted_PROPERTYNAME));
			}

			_EnfantEncapsulation.ImageFormatted = p_Value;
		}

#endregion // Encapsulated model methods
	}
}
