/*
 * Defines an abstract view model whose state is a set of string and bool properties: identifiers,
 * names, image and icon references, contact text, formatted hour strings and a background colour.
 * Every property follows one pattern. A public constant holds its name, and a private field starts
 * at its type's default. The getter reads through the inherited GetValue with a lambda over the
 * field. The setter hands the inherited SetValue a field reader, a field writer, the new value,
 * the name constant and a before-set and after-set hook. Each property's Notify...Dependencies
 * method puts any work behind the inherited IsInitialized flag.
 */
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract, so it is used only through a subclass such as HomeZRViewModel, which adds no
    /// members. New properties belong here and should copy the constant, field, getter, setter and
    /// hook pattern below, so that SetValue gets the same kind of arguments for each one.
    /// </summary>
    public abstract class HomeZRViewModelBase : ViewModel
    {
        #region ViewModel properties

        #region IconZrName
        /// <summary>
        /// Name string handed to SetValue for IconZrName. It is a literal equal to the property's
        /// identifier, so renaming the property means updating this string too, or SetValue will
        /// get a name that no longer matches.
        /// </summary>
        public const string IconZrName_PROPERTYNAME = "IconZrName";
        /// <summary>
        /// Holds null until a value is set. Reads and writes reach it only through the lambdas
        /// given to GetValue and SetValue.
        /// </summary>
        private string _IconZrName = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="IconZrName_PROPERTYNAME"/>)
        /// </summary>
        public string IconZrName
        {
            get
            {
                // GetValue gets a lambda rather than the field's current value, so the inherited
                // method decides how and when the field is read.
                return GetValue<string>(() => _IconZrName);
            }
            set
            {
                // SetValue takes its arguments in this order: field reader, field writer, incoming
                // value, property name, before-set hook, after-set hook. Assigning _IconZrName
                // directly would bypass whatever SetValue does with the name and the hooks.
                SetValue<string>(() => _IconZrName,
                                 v => _IconZrName = v,
                                 value, 
                                 IconZrName_PROPERTYNAME,
                                 DoIconZrNameBeforeSet, 
                                 DoIconZrNameAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook passed to SetValue. Its parameters are a property name and then old and
        /// new string values, matching the string type argument of the call above.
        /// </summary>
        private void DoIconZrNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// After-set hook, with the same signature as the before-set hook but passed to SetValue in
        /// the last position. Its body holds no statements, so it adds nothing to a set of
        /// IconZrName.
        /// </summary>
        private void DoIconZrNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Any statement placed in the IsInitialized block runs only while the inherited
        /// IsInitialized flag is true. Work put there is therefore skipped until that flag is set.
        /// </summary>
        private void NotifyIconZrNameDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion IconZrName

        #region ZrName
        /// <summary>
        /// Literal equal to the property's identifier; it is passed to SetValue as the name of
        /// ZrName.
        /// </summary>
        public const string ZrName_PROPERTYNAME = "ZrName";
        /// <summary>
        /// Starts as null (default(string)), so a reader of ZrName before any set gets null, not an
        /// empty string.
        /// </summary>
        private string _ZrName = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZrName_PROPERTYNAME"/>)
        /// </summary>
        public string ZrName
        {
            get
            {
                return GetValue<string>(() => _ZrName);
            }
            set
            {
                // Same six-argument call as every other property here. The writer lambda is the
                // only place in this class where _ZrName changes.
                SetValue<string>(() => _ZrName,
                                 v => _ZrName = v,
                                 value, 
                                 ZrName_PROPERTYNAME,
                                 DoZrNameBeforeSet, 
                                 DoZrNameAfterSet);
            }
        }
        /// <summary>
        /// Takes a property name first, then the old and new string values, which is the hook shape
        /// SetValue is given for string properties in this class.
        /// </summary>
        private void DoZrNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZrNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyZrNameDependencies()
        {
            // Guarded by IsInitialized, so anything added here does not run while the flag is
            // false.
            if (IsInitialized)
            {
            }
        }
        #endregion ZrName

        #region ZrId
        /// <summary>
        /// Public, so outside code can name the ZrId property through this constant instead of
        /// repeating the literal.
        /// </summary>
        public const string ZrId_PROPERTYNAME = "ZrId";
        /// <summary>
        /// The identifier is kept as a string, not a number; it is null until assigned.
        /// </summary>
        private string _ZrId = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZrId_PROPERTYNAME"/>)
        /// </summary>
        public string ZrId
        {
            get
            {
                // A read goes through GetValue, not straight to _ZrId, like every getter in this
                // class.
                return GetValue<string>(() => _ZrId);
            }
            set
            {
                // DoZrIdBeforeSet and DoZrIdAfterSet are passed as method groups, which ties this
                // property to its own hooks. Passing another property's hooks would run that
                // property's logic on ZrId changes.
                SetValue<string>(() => _ZrId,
                                 v => _ZrId = v,
                                 value, 
                                 ZrId_PROPERTYNAME,
                                 DoZrIdBeforeSet, 
                                 DoZrIdAfterSet);
            }
        }
        private void DoZrIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZrIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyZrIdDependencies()
        {
            // Work here is skipped while IsInitialized is false.
            if (IsInitialized)
            {
            }
        }
        #endregion ZrId

        #region ZrClientLogic
        /// <summary>
        /// Name constant for ZrClientLogic, spelled exactly as the property.
        /// </summary>
        public const string ZrClientLogic_PROPERTYNAME = "ZrClientLogic";
        /// <summary>
        /// String field; null until assigned.
        /// </summary>
        private string _ZrClientLogic = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZrClientLogic_PROPERTYNAME"/>)
        /// </summary>
        public string ZrClientLogic
        {
            get
            {
                return GetValue<string>(() => _ZrClientLogic);
            }
            set
            {
                // The field is written only through the writer lambda given to SetValue, along
                // with the name and both hooks.
                SetValue<string>(() => _ZrClientLogic,
                                 v => _ZrClientLogic = v,
                                 value, 
                                 ZrClientLogic_PROPERTYNAME,
                                 DoZrClientLogicBeforeSet, 
                                 DoZrClientLogicAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook for ZrClientLogic, with string old and new values to match
        /// SetValue&lt;string&gt;.
        /// </summary>
        private void DoZrClientLogicBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZrClientLogicAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyZrClientLogicDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ZrClientLogic

        #region HasAffluence
        /// <summary>
        /// Name constant for HasAffluence, handed to SetValue with each set.
        /// </summary>
        public const string HasAffluence_PROPERTYNAME = "HasAffluence";
        /// <summary>
        /// A bool, so it starts false (default(bool)). A reader before any set sees false, and
        /// there is no separate unset state.
        /// </summary>
        private bool _HasAffluence = default(bool);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="HasAffluence_PROPERTYNAME"/>)
        /// </summary>
        public bool HasAffluence
        {
            get
            {
                return GetValue<bool>(() => _HasAffluence);
            }
            set
            {
                // Uses the SetValue<bool> form, so the hooks below take bool old and new values
                // instead of strings.
                SetValue<bool>(() => _HasAffluence,
                                 v => _HasAffluence = v,
                                 value, 
                                 HasAffluence_PROPERTYNAME,
                                 DoHasAffluenceBeforeSet, 
                                 DoHasAffluenceAfterSet);
            }
        }
        /// <summary>
        /// Hook parameters are bool, matching the type argument of the SetValue&lt;bool&gt; call
        /// above.
        /// </summary>
        private void DoHasAffluenceBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void DoHasAffluenceAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// The same IsInitialized guard as the string properties, so a bool flag is handled the
        /// same way here.
        /// </summary>
        private void NotifyHasAffluenceDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion HasAffluence

        #region IconAffluence
        /// <summary>
        /// Name constant for IconAffluence.
        /// </summary>
        public const string IconAffluence_PROPERTYNAME = "IconAffluence";
        /// <summary>
        /// Icon reference kept as a string; null until set.
        /// </summary>
        private string _IconAffluence = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="IconAffluence_PROPERTYNAME"/>)
        /// </summary>
        public string IconAffluence
        {
            get
            {
                return GetValue<string>(() => _IconAffluence);
            }
            set
            {
                // Passes the IconAffluence hooks and name constant; mixing these up with
                // TextAffluence's would attach the wrong hooks to this property.
                SetValue<string>(() => _IconAffluence,
                                 v => _IconAffluence = v,
                                 value, 
                                 IconAffluence_PROPERTYNAME,
                                 DoIconAffluenceBeforeSet, 
                                 DoIconAffluenceAfterSet);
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
        #endregion IconAffluence

        #region TextAffluence
        /// <summary>
        /// Name constant for TextAffluence, separate from IconAffluence's even though the two sit
        /// side by side.
        /// </summary>
        public const string TextAffluence_PROPERTYNAME = "TextAffluence";
        /// <summary>
        /// String text; null by default.
        /// </summary>
        private string _TextAffluence = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="TextAffluence_PROPERTYNAME"/>)
        /// </summary>
        public string TextAffluence
        {
            get
            {
                return GetValue<string>(() => _TextAffluence);
            }
            set
            {
                // Same SetValue<string> pattern; the writer lambda is the only path that changes
                // _TextAffluence.
                SetValue<string>(() => _TextAffluence,
                                 v => _TextAffluence = v,
                                 value, 
                                 TextAffluence_PROPERTYNAME,
                                 DoTextAffluenceBeforeSet, 
                                 DoTextAffluenceAfterSet);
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
        #endregion TextAffluence

        #region ShowMenuDetail
        /// <summary>
        /// Name constant for ShowMenuDetail.
        /// </summary>
        public const string ShowMenuDetail_PROPERTYNAME = "ShowMenuDetail";
        /// <summary>
        /// Bool, false by default, so a reader before any set gets false.
        /// </summary>
        private bool _ShowMenuDetail = default(bool);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ShowMenuDetail_PROPERTYNAME"/>)
        /// </summary>
        public bool ShowMenuDetail
        {
            get
            {
                return GetValue<bool>(() => _ShowMenuDetail);
            }
            set
            {
                // The bool form of SetValue; its hooks take bool old and new values.
                SetValue<bool>(() => _ShowMenuDetail,
                                 v => _ShowMenuDetail = v,
                                 value, 
                                 ShowMenuDetail_PROPERTYNAME,
                                 DoShowMenuDetailBeforeSet, 
                                 DoShowMenuDetailAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook with bool parameters, to match SetValue&lt;bool&gt;.
        /// </summary>
        private void DoShowMenuDetailBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void DoShowMenuDetailAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void NotifyShowMenuDetailDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ShowMenuDetail

        #region ZoneRestaurationId
        /// <summary>
        /// Name constant for ZoneRestaurationId.
        /// </summary>
        public const string ZoneRestaurationId_PROPERTYNAME = "ZoneRestaurationId";
        /// <summary>
        /// Kept as a string, like ZrId; null until assigned.
        /// </summary>
        private string _ZoneRestaurationId = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZoneRestaurationId_PROPERTYNAME"/>)
        /// </summary>
        public string ZoneRestaurationId
        {
            get
            {
                return GetValue<string>(() => _ZoneRestaurationId);
            }
            set
            {
                // Passes this property's own hooks and name; the field changes only through the
                // writer lambda.
                SetValue<string>(() => _ZoneRestaurationId,
                                 v => _ZoneRestaurationId = v,
                                 value, 
                                 ZoneRestaurationId_PROPERTYNAME,
                                 DoZoneRestaurationIdBeforeSet, 
                                 DoZoneRestaurationIdAfterSet);
            }
        }
        private void DoZoneRestaurationIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZoneRestaurationIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Anything added here runs only while IsInitialized is true.
        /// </summary>
        private void NotifyZoneRestaurationIdDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ZoneRestaurationId

        #region ZoneRestaurationNom
        /// <summary>
        /// Name constant for ZoneRestaurationNom.
        /// </summary>
        public const string ZoneRestaurationNom_PROPERTYNAME = "ZoneRestaurationNom";
        /// <summary>
        /// String, null by default.
        /// </summary>
        private string _ZoneRestaurationNom = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZoneRestaurationNom_PROPERTYNAME"/>)
        /// </summary>
        public string ZoneRestaurationNom
        {
            get
            {
                return GetValue<string>(() => _ZoneRestaurationNom);
            }
            set
            {
                // Standard six-argument SetValue call for a string property.
                SetValue<string>(() => _ZoneRestaurationNom,
                                 v => _ZoneRestaurationNom = v,
                                 value, 
                                 ZoneRestaurationNom_PROPERTYNAME,
                                 DoZoneRestaurationNomBeforeSet, 
                                 DoZoneRestaurationNomAfterSet);
            }
        }
        private void DoZoneRestaurationNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZoneRestaurationNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyZoneRestaurationNomDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ZoneRestaurationNom

        #region OpeningHours
        /// <summary>
        /// Name constant for OpeningHours.
        /// </summary>
        public const string OpeningHours_PROPERTYNAME = "OpeningHours";
        /// <summary>
        /// Kept as free text rather than a time type; null until set.
        /// </summary>
        private string _OpeningHours = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="OpeningHours_PROPERTYNAME"/>)
        /// </summary>
        public string OpeningHours
        {
            get
            {
                return GetValue<string>(() => _OpeningHours);
            }
            set
            {
                // This class does no parsing or checking of the text before SetValue gets it, so
                // any format rule has to be applied by whoever sets the property.
                SetValue<string>(() => _OpeningHours,
                                 v => _OpeningHours = v,
                                 value, 
                                 OpeningHours_PROPERTYNAME,
                                 DoOpeningHoursBeforeSet, 
                                 DoOpeningHoursAfterSet);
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
        #endregion OpeningHours

        #region IsArticificiel
        /// <summary>
        /// The literal matches the property identifier IsArticificiel letter for letter; the two
        /// must be changed together.
        /// </summary>
        public const string IsArticificiel_PROPERTYNAME = "IsArticificiel";
        /// <summary>
        /// Bool, false by default.
        /// </summary>
        private bool _IsArticificiel = default(bool);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="IsArticificiel_PROPERTYNAME"/>)
        /// </summary>
        public bool IsArticificiel
        {
            get
            {
                return GetValue<bool>(() => _IsArticificiel);
            }
            set
            {
                // Bool form of SetValue, with bool-typed hooks.
                SetValue<bool>(() => _IsArticificiel,
                                 v => _IsArticificiel = v,
                                 value, 
                                 IsArticificiel_PROPERTYNAME,
                                 DoIsArticificielBeforeSet, 
                                 DoIsArticificielAfterSet);
            }
        }
        /// <summary>
        /// Hook parameters are bool, following SetValue&lt;bool&gt;.
        /// </summary>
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
        #endregion IsArticificiel

        #region ShowInfoPicto
        /// <summary>
        /// Name constant for ShowInfoPicto.
        /// </summary>
        public const string ShowInfoPicto_PROPERTYNAME = "ShowInfoPicto";
        /// <summary>
        /// Bool, false by default, so a reader before any set sees false.
        /// </summary>
        private bool _ShowInfoPicto = default(bool);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ShowInfoPicto_PROPERTYNAME"/>)
        /// </summary>
        public bool ShowInfoPicto
        {
            get
            {
                return GetValue<bool>(() => _ShowInfoPicto);
            }
            set
            {
                // SetValue<bool> call wired to the ShowInfoPicto hooks and name constant.
                SetValue<bool>(() => _ShowInfoPicto,
                                 v => _ShowInfoPicto = v,
                                 value, 
                                 ShowInfoPicto_PROPERTYNAME,
                                 DoShowInfoPictoBeforeSet, 
                                 DoShowInfoPictoAfterSet);
            }
        }
        private void DoShowInfoPictoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void DoShowInfoPictoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        /// <summary>
        /// Work placed here is skipped until IsInitialized is true.
        /// </summary>
        private void NotifyShowInfoPictoDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ShowInfoPicto

        #region ZRImage
        /// <summary>
        /// Name constant for ZRImage; note the upper-case R, matching the property rather than the
        /// Zr spelling used elsewhere.
        /// </summary>
        public const string ZRImage_PROPERTYNAME = "ZRImage";
        /// <summary>
        /// Image reference kept as a string; null until set.
        /// </summary>
        private string _ZRImage = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZRImage_PROPERTYNAME"/>)
        /// </summary>
        public string ZRImage
        {
            get
            {
                return GetValue<string>(() => _ZRImage);
            }
            set
            {
                // Same SetValue<string> pattern as the other string properties.
                SetValue<string>(() => _ZRImage,
                                 v => _ZRImage = v,
                                 value, 
                                 ZRImage_PROPERTYNAME,
                                 DoZRImageBeforeSet, 
                                 DoZRImageAfterSet);
            }
        }
        private void DoZRImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZRImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyZRImageDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ZRImage

        #region ZrContactText
        /// <summary>
        /// Name constant for ZrContactText.
        /// </summary>
        public const string ZrContactText_PROPERTYNAME = "ZrContactText";
        /// <summary>
        /// String, null by default.
        /// </summary>
        private string _ZrContactText = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZrContactText_PROPERTYNAME"/>)
        /// </summary>
        public string ZrContactText
        {
            get
            {
                return GetValue<string>(() => _ZrContactText);
            }
            set
            {
                // The writer lambda is the only place _ZrContactText changes.
                SetValue<string>(() => _ZrContactText,
                                 v => _ZrContactText = v,
                                 value, 
                                 ZrContactText_PROPERTYNAME,
                                 DoZrContactTextBeforeSet, 
                                 DoZrContactTextAfterSet);
            }
        }
        private void DoZrContactTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZrContactTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyZrContactTextDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ZrContactText

        #region GerantImage
        /// <summary>
        /// Name constant for GerantImage, the first of the Gerant properties, each of which has its
        /// own constant, field and hooks.
        /// </summary>
        public const string GerantImage_PROPERTYNAME = "GerantImage";
        /// <summary>
        /// Image reference as a string; null until set.
        /// </summary>
        private string _GerantImage = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantImage_PROPERTYNAME"/>)
        /// </summary>
        public string GerantImage
        {
            get
            {
                return GetValue<string>(() => _GerantImage);
            }
            set
            {
                // Passes the GerantImage hooks and name constant.
                SetValue<string>(() => _GerantImage,
                                 v => _GerantImage = v,
                                 value, 
                                 GerantImage_PROPERTYNAME,
                                 DoGerantImageBeforeSet, 
                                 DoGerantImageAfterSet);
            }
        }
        private void DoGerantImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantImageDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantImage

        #region GerantPrenom
        /// <summary>
        /// Name constant for GerantPrenom.
        /// </summary>
        public const string GerantPrenom_PROPERTYNAME = "GerantPrenom";
        /// <summary>
        /// String, null by default.
        /// </summary>
        private string _GerantPrenom = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantPrenom_PROPERTYNAME"/>)
        /// </summary>
        public string GerantPrenom
        {
            get
            {
                return GetValue<string>(() => _GerantPrenom);
            }
            set
            {
                // SetValue<string> call with the GerantPrenom hooks.
                SetValue<string>(() => _GerantPrenom,
                                 v => _GerantPrenom = v,
                                 value, 
                                 GerantPrenom_PROPERTYNAME,
                                 DoGerantPrenomBeforeSet, 
                                 DoGerantPrenomAfterSet);
            }
        }
        private void DoGerantPrenomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantPrenomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantPrenomDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantPrenom

        #region GerantNom
        /// <summary>
        /// Name constant for GerantNom, separate from GerantPrenom's.
        /// </summary>
        public const string GerantNom_PROPERTYNAME = "GerantNom";
        /// <summary>
        /// String, null until assigned.
        /// </summary>
        private string _GerantNom = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantNom_PROPERTYNAME"/>)
        /// </summary>
        public string GerantNom
        {
            get
            {
                return GetValue<string>(() => _GerantNom);
            }
            set
            {
                // Passes the GerantNom writer and hooks; swapping them with GerantPrenom's would
                // store a value in the wrong field.
                SetValue<string>(() => _GerantNom,
                                 v => _GerantNom = v,
                                 value, 
                                 GerantNom_PROPERTYNAME,
                                 DoGerantNomBeforeSet, 
                                 DoGerantNomAfterSet);
            }
        }
        private void DoGerantNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantNomDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantNom

        #region GerantMail
        /// <summary>
        /// Name constant for GerantMail.
        /// </summary>
        public const string GerantMail_PROPERTYNAME = "GerantMail";
        /// <summary>
        /// Stored as plain text; null until set.
        /// </summary>
        private string _GerantMail = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantMail_PROPERTYNAME"/>)
        /// </summary>
        public string GerantMail
        {
            get
            {
                return GetValue<string>(() => _GerantMail);
            }
            set
            {
                // This class applies no check to the address before it reaches SetValue.
                SetValue<string>(() => _GerantMail,
                                 v => _GerantMail = v,
                                 value, 
                                 GerantMail_PROPERTYNAME,
                                 DoGerantMailBeforeSet, 
                                 DoGerantMailAfterSet);
            }
        }
        private void DoGerantMailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantMailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantMailDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantMail

        #region GerantTelephone
        /// <summary>
        /// Name constant for GerantTelephone.
        /// </summary>
        public const string GerantTelephone_PROPERTYNAME = "GerantTelephone";
        /// <summary>
        /// Number kept as a string, with no numeric parsing here; null until set.
        /// </summary>
        private string _GerantTelephone = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantTelephone_PROPERTYNAME"/>)
        /// </summary>
        public string GerantTelephone
        {
            get
            {
                return GetValue<string>(() => _GerantTelephone);
            }
            set
            {
                // Standard SetValue<string> call for GerantTelephone.
                SetValue<string>(() => _GerantTelephone,
                                 v => _GerantTelephone = v,
                                 value, 
                                 GerantTelephone_PROPERTYNAME,
                                 DoGerantTelephoneBeforeSet, 
                                 DoGerantTelephoneAfterSet);
            }
        }
        private void DoGerantTelephoneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantTelephoneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantTelephoneDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantTelephone

        #region GerantFonction
        /// <summary>
        /// Name constant for GerantFonction.
        /// </summary>
        public const string GerantFonction_PROPERTYNAME = "GerantFonction";
        /// <summary>
        /// String, null by default.
        /// </summary>
        private string _GerantFonction = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantFonction_PROPERTYNAME"/>)
        /// </summary>
        public string GerantFonction
        {
            get
            {
                return GetValue<string>(() => _GerantFonction);
            }
            set
            {
                // Passes the GerantFonction hooks and name.
                SetValue<string>(() => _GerantFonction,
                                 v => _GerantFonction = v,
                                 value, 
                                 GerantFonction_PROPERTYNAME,
                                 DoGerantFonctionBeforeSet, 
                                 DoGerantFonctionAfterSet);
            }
        }
        private void DoGerantFonctionBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantFonctionAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantFonctionDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantFonction

        #region GerantMobile
        /// <summary>
        /// Name constant for GerantMobile, distinct from GerantTelephone's.
        /// </summary>
        public const string GerantMobile_PROPERTYNAME = "GerantMobile";
        /// <summary>
        /// A separate string from GerantTelephone; null until set.
        /// </summary>
        private string _GerantMobile = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="GerantMobile_PROPERTYNAME"/>)
        /// </summary>
        public string GerantMobile
        {
            get
            {
                return GetValue<string>(() => _GerantMobile);
            }
            set
            {
                // Writes only through the GerantMobile writer lambda.
                SetValue<string>(() => _GerantMobile,
                                 v => _GerantMobile = v,
                                 value, 
                                 GerantMobile_PROPERTYNAME,
                                 DoGerantMobileBeforeSet, 
                                 DoGerantMobileAfterSet);
            }
        }
        private void DoGerantMobileBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoGerantMobileAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyGerantMobileDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion GerantMobile

        #region TypeLogicValue
        /// <summary>
        /// Name constant for TypeLogicValue.
        /// </summary>
        public const string TypeLogicValue_PROPERTYNAME = "TypeLogicValue";
        /// <summary>
        /// Kept as a string; null until assigned.
        /// </summary>
        private string _TypeLogicValue = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="TypeLogicValue_PROPERTYNAME"/>)
        /// </summary>
        public string TypeLogicValue
        {
            get
            {
                return GetValue<string>(() => _TypeLogicValue);
            }
            set
            {
                // Standard SetValue<string> call for TypeLogicValue.
                SetValue<string>(() => _TypeLogicValue,
                                 v => _TypeLogicValue = v,
                                 value, 
                                 TypeLogicValue_PROPERTYNAME,
                                 DoTypeLogicValueBeforeSet, 
                                 DoTypeLogicValueAfterSet);
            }
        }
        private void DoTypeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoTypeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyTypeLogicValueDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion TypeLogicValue

        #region HoraireFermeturePrecommandeFormat
        /// <summary>
        /// Name constant for HoraireFermeturePrecommandeFormat.
        /// </summary>
        public const string HoraireFermeturePrecommandeFormat_PROPERTYNAME = "HoraireFermeturePrecommandeFormat";
        /// <summary>
        /// A string, not a time type; null until set.
        /// </summary>
        private string _HoraireFermeturePrecommandeFormat = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="HoraireFermeturePrecommandeFormat_PROPERTYNAME"/>)
        /// </summary>
        public string HoraireFermeturePrecommandeFormat
        {
            get
            {
                return GetValue<string>(() => _HoraireFermeturePrecommandeFormat);
            }
            set
            {
                // This class does no formatting, so the value must already be in display form when
                // it is set.
                SetValue<string>(() => _HoraireFermeturePrecommandeFormat,
                                 v => _HoraireFermeturePrecommandeFormat = v,
                                 value, 
                                 HoraireFermeturePrecommandeFormat_PROPERTYNAME,
                                 DoHoraireFermeturePrecommandeFormatBeforeSet, 
                                 DoHoraireFermeturePrecommandeFormatAfterSet);
            }
        }
        private void DoHoraireFermeturePrecommandeFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoHoraireFermeturePrecommandeFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyHoraireFermeturePrecommandeFormatDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion HoraireFermeturePrecommandeFormat

        #region HoraireLimiteAnnulationFormat
        /// <summary>
        /// Name constant for HoraireLimiteAnnulationFormat.
        /// </summary>
        public const string HoraireLimiteAnnulationFormat_PROPERTYNAME = "HoraireLimiteAnnulationFormat";
        /// <summary>
        /// String, null until assigned; this class does no formatting of it.
        /// </summary>
        private string _HoraireLimiteAnnulationFormat = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="HoraireLimiteAnnulationFormat_PROPERTYNAME"/>)
        /// </summary>
        public string HoraireLimiteAnnulationFormat
        {
            get
            {
                return GetValue<string>(() => _HoraireLimiteAnnulationFormat);
            }
            set
            {
                // Standard SetValue<string> call with this property's hooks.
                SetValue<string>(() => _HoraireLimiteAnnulationFormat,
                                 v => _HoraireLimiteAnnulationFormat = v,
                                 value, 
                                 HoraireLimiteAnnulationFormat_PROPERTYNAME,
                                 DoHoraireLimiteAnnulationFormatBeforeSet, 
                                 DoHoraireLimiteAnnulationFormatAfterSet);
            }
        }
        private void DoHoraireLimiteAnnulationFormatBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoHoraireLimiteAnnulationFormatAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void NotifyHoraireLimiteAnnulationFormatDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion HoraireLimiteAnnulationFormat

        #region IsPrecommande
        /// <summary>
        /// Name constant for IsPrecommande.
        /// </summary>
        public const string IsPrecommande_PROPERTYNAME = "IsPrecommande";
        /// <summary>
        /// Bool, false by default, so a reader before any set sees false.
        /// </summary>
        private bool _IsPrecommande = default(bool);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="IsPrecommande_PROPERTYNAME"/>)
        /// </summary>
        public bool IsPrecommande
        {
            get
            {
                return GetValue<bool>(() => _IsPrecommande);
            }
            set
            {
                // Bool form of SetValue; the hooks below take bool old and new values.
                SetValue<bool>(() => _IsPrecommande,
                                 v => _IsPrecommande = v,
                                 value, 
                                 IsPrecommande_PROPERTYNAME,
                                 DoIsPrecommandeBeforeSet, 
                                 DoIsPrecommandeAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook with bool parameters, matching SetValue&lt;bool&gt;.
        /// </summary>
        private void DoIsPrecommandeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void DoIsPrecommandeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void NotifyIsPrecommandeDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion IsPrecommande

        #region ZRItemListViewBackGroundColor
        /// <summary>
        /// Name constant for ZRItemListViewBackGroundColor, written with the same capitals as the
        /// property.
        /// </summary>
        public const string ZRItemListViewBackGroundColor_PROPERTYNAME = "ZRItemListViewBackGroundColor";
        /// <summary>
        /// Colour kept as a string; null until set.
        /// </summary>
        private string _ZRItemListViewBackGroundColor = default(string);
        ///<summary>
        /// Gets or sets the value of the property (see <see cref="ZRItemListViewBackGroundColor_PROPERTYNAME"/>)
        /// </summary>
        public string ZRItemListViewBackGroundColor
        {
            get
            {
                return GetValue<string>(() => _ZRItemListViewBackGroundColor);
            }
            set
            {
                // This class does no conversion or validation of the colour string before handing
                // it to SetValue.
                SetValue<string>(() => _ZRItemListViewBackGroundColor,
                                 v => _ZRItemListViewBackGroundColor = v,
                                 value, 
                                 ZRItemListViewBackGroundColor_PROPERTYNAME,
                                 DoZRItemListViewBackGroundColorBeforeSet, 
                                 DoZRItemListViewBackGroundColorAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook with string old and new values.
        /// </summary>
        private void DoZRItemListViewBackGroundColorBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoZRItemListViewBackGroundColorAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Last of the per-property guards; like the others, anything added here runs only while
        /// IsInitialized is true.
        /// </summary>
        private void NotifyZRItemListViewBackGroundColorDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion ZRItemListViewBackGroundColor

        #endregion ViewModel properties
    }
}
