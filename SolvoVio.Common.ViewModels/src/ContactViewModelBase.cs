/*
 * Holds the contact screen's bindable values and commands and leaves the command actions to a
 * subclass. Each property keeps its value in a private field and sends reads and writes through
 * the inherited GetValue and SetValue, which receive the field accessors, a name constant and a
 * before/after hook pair. OnInitialize creates three DelegateCommand objects. Their execute paths
 * go through private wrappers to the abstract On..._Execute methods, and their can-execute paths
 * reach virtual methods that return true unless overridden. A subclass has to call this
 * OnInitialize, or the commands are never created.
 */
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel for ContactView
    /// </summary>
    public abstract class ContactViewModelBase : ViewModel
    {

        #region common constants
        /// <summary>
        /// Name strings passed to SetValue. Each one equals its property's name, so renaming a
        /// property means changing its constant as well.
        /// </summary>
        public const string SelectedHomeZr_PROPERTYNAME = "SelectedHomeZr";
        public const string ClientNomFormated_PROPERTYNAME = "ClientNomFormated";
        public const string ZrNom_PROPERTYNAME = "ZrNom";
        public const string ZrDescription_PROPERTYNAME = "ZrDescription";
        public const string ZrContactText_PROPERTYNAME = "ZrContactText";
        public const string ZrOpeningHours_PROPERTYNAME = "ZrOpeningHours";
        public const string ZrImage_PROPERTYNAME = "ZrImage";
        public const string GerantImage_PROPERTYNAME = "GerantImage";
        public const string GerantPrenom_PROPERTYNAME = "GerantPrenom";
        public const string GerantNom_PROPERTYNAME = "GerantNom";
        public const string GerantMail_PROPERTYNAME = "GerantMail";
        public const string GerantTelephone_PROPERTYNAME = "GerantTelephone";
        public const string GerantMobile_PROPERTYNAME = "GerantMobile";
        public const string IsVisibleGerantMobile_PROPERTYNAME = "IsVisibleGerantMobile";
        public const string AvisQuestionLabel_PROPERTYNAME = "AvisQuestionLabel";
        public const string AvisAccessible_PROPERTYNAME = "AvisAccessible";
        public const string OpenEmailCommand_PROPERTYNAME = "OpenEmailCommand";
        public const string OpenDialerCommand_PROPERTYNAME = "OpenDialerCommand";
        public const string AvisSettingCommand_PROPERTYNAME = "AvisSettingCommand";
        #endregion common constants

        #region fields holder for properties
        /// <summary>
        /// Backing fields, read and written only through the lambdas passed to GetValue and
        /// SetValue.
        /// </summary>
        private HomeZRViewModel _SelectedHomeZr;
        private string _ClientNomFormated;
        private string _ZrNom;
        private string _ZrDescription;
        private string _ZrContactText;
        private string _ZrOpeningHours;
        private string _ZrImage;
        private string _GerantImage;
        private string _GerantPrenom;
        private string _GerantNom;
        private string _GerantMail;
        private string _GerantTelephone;
        private string _GerantMobile;
        private bool _IsVisibleGerantMobile;
        private string _AvisQuestionLabel;
        private bool _AvisAccessible;
        /// <summary>
        /// The command fields are assigned only in OnInitialize, through the private setters.
        /// </summary>
        private IDelegateCommand _OpenEmailCommand;
        private IDelegateCommand _OpenDialerCommand;
        private IDelegateCommand _AvisSettingCommand;
        #endregion fields holder for properties


        #region execute methods
        /// <summary>
        /// Called to execute logic for command 'OpenEmailCommand'
        /// </summary>
        protected abstract void OnOpenEmailCommand_Execute(object p_Parameter);

        /// <summary>
        /// Called to execute logic for command 'OpenDialerCommand'
        /// </summary>
        protected abstract void OnOpenDialerCommand_Execute(object p_Parameter);

        /// <summary>
        /// Called to execute logic for command 'AvisSettingCommand'
        /// </summary>
        protected abstract void OnAvisSettingCommand_Execute(object p_Parameter);
        #endregion execute methods


        #region Initialization

        /// <summary>
        /// Called by framework to initialize this instance.
        /// </summary>
        protected override void OnInitialize()
        {
            // The inherited initialization runs before any command is created.
            base.OnInitialize();
            // Each command gets a private can-execute wrapper and a private execute wrapper, and
            // both forward to the overridable On... methods.
            OpenEmailCommand = new DelegateCommand(OpenEmailCommand_CanExecute, OpenEmailCommand_Execute);
            OpenDialerCommand = new DelegateCommand(OpenDialerCommand_CanExecute, OpenDialerCommand_Execute);
            AvisSettingCommand = new DelegateCommand(AvisSettingCommand_CanExecute, AvisSettingCommand_Execute);
        }
        #endregion Initialization


        #region Properties

        /// <summary>
        /// Home ZR view model.
        /// </summary>
        /// <value>
        /// The selected home zr.
        /// </value>
        public HomeZRViewModel SelectedHomeZr
        {
            // ContactViewModel's avis command reads ZoneRestaurationId and ZrName from this value.
            get
            {
                // Every getter in this class reads its field through GetValue with a lambda in the
                // same way.
                return GetValue(() => _SelectedHomeZr);
            }
            set
            {
                // The setter passes the field reader, the field writer, the new value, the name
                // constant and both hooks to the inherited SetValue, which decides how the write
                // is applied.
                SetValue(() => _SelectedHomeZr,
                         v => _SelectedHomeZr = v,
                         value,
                         SelectedHomeZr_PROPERTYNAME,
                         DoSelectedHomeZrBeforeSet,
                         DoSelectedHomeZrAfterSet);
            }
        }
        /// <summary>
        /// Receives the property name and the old and new values from SetValue. The body is empty,
        /// so changing the selected zone triggers nothing here.
        /// </summary>
        private void DoSelectedHomeZrBeforeSet(string p_PropertyName,
                                           HomeZRViewModel p_OldValue,
                                           HomeZRViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Empty after-hook. Code added here would run with the zone that was just stored.
        /// </summary>
        private void DoSelectedHomeZrAfterSet(string p_PropertyName,
                                          HomeZRViewModel p_OldValue,
                                          HomeZRViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the IsInitialized guard, so a call does nothing either before or after
        /// initialization.
        /// </summary>
        private void NotifySelectedHomeZrDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Client's formated name.
        /// </summary>
        /// <value>
        /// The client nom formated.
        /// </value>
        public string ClientNomFormated
        {
            // Nothing in the contact view model writes this value; its getter works like the
            // others.
            get
            {
                return GetValue(() => _ClientNomFormated);
            }
            set
            {
                // Uses the same SetValue call as the other properties, with this property's own
                // name constant and hooks.
                SetValue(() => _ClientNomFormated,
                         v => _ClientNomFormated = v,
                         value,
                         ClientNomFormated_PROPERTYNAME,
                         DoClientNomFormatedBeforeSet,
                         DoClientNomFormatedAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the formatted client name.
        /// </summary>
        private void DoClientNomFormatedBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoClientNomFormatedAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Apart from the early return before initialization, this method has no statements.
        /// </summary>
        private void NotifyClientNomFormatedDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Name.
        /// </summary>
        /// <value>
        /// The zr nom.
        /// </value>
        public string ZrNom
        {
            // Zone name read from its backing field.
            get
            {
                return GetValue(() => _ZrNom);
            }
            set
            {
                SetValue(() => _ZrNom,
                         v => _ZrNom = v,
                         value,
                         ZrNom_PROPERTYNAME,
                         DoZrNomBeforeSet,
                         DoZrNomAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook. It gets the old and new zone name, so comparing them would be
        /// possible here.
        /// </summary>
        private void DoZrNomBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoZrNomAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Has the same single IsInitialized guard as the other Notify methods.
        /// </summary>
        private void NotifyZrNomDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Description.
        /// </summary>
        /// <value>
        /// The zr description.
        /// </value>
        public string ZrDescription
        {
            // Zone description read from its backing field.
            get
            {
                return GetValue(() => _ZrDescription);
            }
            set
            {
                SetValue(() => _ZrDescription,
                         v => _ZrDescription = v,
                         value,
                         ZrDescription_PROPERTYNAME,
                         DoZrDescriptionBeforeSet,
                         DoZrDescriptionAfterSet);
            }
        }
        /// <summary>
        /// Empty hook. Setting the description has no extra effect.
        /// </summary>
        private void DoZrDescriptionBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoZrDescriptionAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Returns early when not initialized and otherwise does nothing.
        /// </summary>
        private void NotifyZrDescriptionDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's ContactText.
        /// </summary>
        /// <value>
        /// The zr contact text.
        /// </value>
        public string ZrContactText
        {
            // Contact text read from its backing field.
            get
            {
                return GetValue(() => _ZrContactText);
            }
            set
            {
                SetValue(() => _ZrContactText,
                         v => _ZrContactText = v,
                         value,
                         ZrContactText_PROPERTYNAME,
                         DoZrContactTextBeforeSet,
                         DoZrContactTextAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the contact text.
        /// </summary>
        private void DoZrContactTextBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoZrContactTextAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Only the IsInitialized check is present.
        /// </summary>
        private void NotifyZrContactTextDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's OpeningHours.
        /// </summary>
        /// <value>
        /// The zr opening hours.
        /// </value>
        public string ZrOpeningHours
        {
            // Opening-hours text as stored. This class does not parse or reformat it.
            get
            {
                return GetValue(() => _ZrOpeningHours);
            }
            set
            {
                SetValue(() => _ZrOpeningHours,
                         v => _ZrOpeningHours = v,
                         value,
                         ZrOpeningHours_PROPERTYNAME,
                         DoZrOpeningHoursBeforeSet,
                         DoZrOpeningHoursAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the opening hours.
        /// </summary>
        private void DoZrOpeningHoursBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoZrOpeningHoursAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Guarded by IsInitialized, with no other statements.
        /// </summary>
        private void NotifyZrOpeningHoursDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's image.
        /// </summary>
        /// <value>
        /// The zr image.
        /// </value>
        public string ZrImage
        {
            // Zone image value kept as a plain string.
            get
            {
                return GetValue(() => _ZrImage);
            }
            set
            {
                SetValue(() => _ZrImage,
                         v => _ZrImage = v,
                         value,
                         ZrImage_PROPERTYNAME,
                         DoZrImageBeforeSet,
                         DoZrImageAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the zone image.
        /// </summary>
        private void DoZrImageBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoZrImageAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the IsInitialized early return.
        /// </summary>
        private void NotifyZrImageDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Gérant image.
        /// </summary>
        /// <value>
        /// The gerant image.
        /// </value>
        public string GerantImage
        {
            // Manager image value kept as a plain string.
            get
            {
                return GetValue(() => _GerantImage);
            }
            set
            {
                SetValue(() => _GerantImage,
                         v => _GerantImage = v,
                         value,
                         GerantImage_PROPERTYNAME,
                         DoGerantImageBeforeSet,
                         DoGerantImageAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the manager image.
        /// </summary>
        private void DoGerantImageBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoGerantImageAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Has no effect beyond the IsInitialized check.
        /// </summary>
        private void NotifyGerantImageDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Gérant Prenom.
        /// </summary>
        /// <value>
        /// The gerant prenom.
        /// </value>
        public string GerantPrenom
        {
            // Manager first name read from its backing field.
            get
            {
                return GetValue(() => _GerantPrenom);
            }
            set
            {
                SetValue(() => _GerantPrenom,
                         v => _GerantPrenom = v,
                         value,
                         GerantPrenom_PROPERTYNAME,
                         DoGerantPrenomBeforeSet,
                         DoGerantPrenomAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the first name.
        /// </summary>
        private void DoGerantPrenomBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoGerantPrenomAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the initialization guard.
        /// </summary>
        private void NotifyGerantPrenomDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Gérant Nom.
        /// </summary>
        /// <value>
        /// The gerant nom.
        /// </value>
        public string GerantNom
        {
            // Manager last name read from its backing field.
            get
            {
                return GetValue(() => _GerantNom);
            }
            set
            {
                SetValue(() => _GerantNom,
                         v => _GerantNom = v,
                         value,
                         GerantNom_PROPERTYNAME,
                         DoGerantNomBeforeSet,
                         DoGerantNomAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the last name.
        /// </summary>
        private void DoGerantNomBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoGerantNomAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Returns early before initialization and does nothing otherwise.
        /// </summary>
        private void NotifyGerantNomDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Gérant Mail.
        /// </summary>
        /// <value>
        /// The gerant mail.
        /// </value>
        public string GerantMail
        {
            // ContactViewModel's email command passes this value unchanged to the mail service.
            get
            {
                return GetValue(() => _GerantMail);
            }
            set
            {
                // A new address stored here is used by the next email command. The command reads
                // the property each time it runs.
                SetValue(() => _GerantMail,
                         v => _GerantMail = v,
                         value,
                         GerantMail_PROPERTYNAME,
                         DoGerantMailBeforeSet,
                         DoGerantMailAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook. Checking the address here would affect every later email command.
        /// </summary>
        private void DoGerantMailBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoGerantMailAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the IsInitialized guard.
        /// </summary>
        private void NotifyGerantMailDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Gérant Téléphone.
        /// </summary>
        /// <value>
        /// The gerant telephone.
        /// </value>
        public string GerantTelephone
        {
            // ContactViewModel.OnInitialize may return this value in spaced form, and the dialer
            // command strips the spaces before dialing.
            get
            {
                return GetValue(() => _GerantTelephone);
            }
            set
            {
                // ContactViewModel.OnInitialize also writes through this setter when it inserts
                // spaces into a numeric value.
                SetValue(() => _GerantTelephone,
                         v => _GerantTelephone = v,
                         value,
                         GerantTelephone_PROPERTYNAME,
                         DoGerantTelephoneBeforeSet,
                         DoGerantTelephoneAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook. Code added here would also run for the spaced value written during
        /// initialization.
        /// </summary>
        private void DoGerantTelephoneBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        /// <summary>
        /// Empty after-hook. It would get the unspaced and spaced numbers as old and new values
        /// during that reformat.
        /// </summary>
        private void DoGerantTelephoneAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Has no effect beyond its initialization guard.
        /// </summary>
        private void NotifyGerantTelephoneDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// ZR's Gérant Téléphone Mobile.
        /// </summary>
        /// <value>
        /// The gerant mobile.
        /// </value>
        public string GerantMobile
        {
            // Spaced during ContactViewModel initialization like the landline number, but no
            // command in that class dials it.
            get
            {
                return GetValue(() => _GerantMobile);
            }
            set
            {
                // Written back through this setter by ContactViewModel.OnInitialize when the
                // stored value parses as a number.
                SetValue(() => _GerantMobile,
                         v => _GerantMobile = v,
                         value,
                         GerantMobile_PROPERTYNAME,
                         DoGerantMobileBeforeSet,
                         DoGerantMobileAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the mobile number.
        /// </summary>
        private void DoGerantMobileBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoGerantMobileAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the IsInitialized early return.
        /// </summary>
        private void NotifyGerantMobileDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Is visible GerantMobile textbox.
        /// </summary>
        /// <value>
        /// The is visible gerant mobile.
        /// </value>
        public bool IsVisibleGerantMobile
        {
            // Visibility flag for the mobile number field. ContactViewModel does not set it.
            get
            {
                return GetValue(() => _IsVisibleGerantMobile);
            }
            set
            {
                // Same SetValue call as the string properties, with bool old and new values.
                SetValue(() => _IsVisibleGerantMobile,
                         v => _IsVisibleGerantMobile = v,
                         value,
                         IsVisibleGerantMobile_PROPERTYNAME,
                         DoIsVisibleGerantMobileBeforeSet,
                         DoIsVisibleGerantMobileAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook that receives the old and new visibility.
        /// </summary>
        private void DoIsVisibleGerantMobileBeforeSet(string p_PropertyName,
                                           bool p_OldValue,
                                           bool p_NewValue)
        {
        }
        private void DoIsVisibleGerantMobileAfterSet(string p_PropertyName,
                                          bool p_OldValue,
                                          bool p_NewValue)
        {
        }
        /// <summary>
        /// Only the initialization guard is present.
        /// </summary>
        private void NotifyIsVisibleGerantMobileDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Label of Question Button.
        /// </summary>
        /// <value>
        /// The avis question label.
        /// </value>
        public string AvisQuestionLabel
        {
            // PrepareContactVm sets this from the resources according to the context's
            // ConfigLogicValue.
            get
            {
                return GetValue(() => _AvisQuestionLabel);
            }
            set
            {
                // Written once on each PrepareContactVm run.
                SetValue(() => _AvisQuestionLabel,
                         v => _AvisQuestionLabel = v,
                         value,
                         AvisQuestionLabel_PROPERTYNAME,
                         DoAvisQuestionLabelBeforeSet,
                         DoAvisQuestionLabelAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook. It would run on every PrepareContactVm call.
        /// </summary>
        private void DoAvisQuestionLabelBeforeSet(string p_PropertyName,
                                           string p_OldValue,
                                           string p_NewValue)
        {
        }
        private void DoAvisQuestionLabelAfterSet(string p_PropertyName,
                                          string p_OldValue,
                                          string p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the IsInitialized check.
        /// </summary>
        private void NotifyAvisQuestionLabelDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Is visible AvisSetting button.
        /// </summary>
        /// <value>
        /// The avis accessible.
        /// </value>
        public bool AvisAccessible
        {
            // PrepareContactVm sets this to false and then copies the context's
            // IsAvisAccessAvailable flag into it.
            get
            {
                return GetValue(() => _AvisAccessible);
            }
            set
            {
                // Each PrepareContactVm run therefore writes this property twice, first false and
                // then the context value.
                SetValue(() => _AvisAccessible,
                         v => _AvisAccessible = v,
                         value,
                         AvisAccessible_PROPERTYNAME,
                         DoAvisAccessibleBeforeSet,
                         DoAvisAccessibleAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook. It would see both writes from PrepareContactVm.
        /// </summary>
        private void DoAvisAccessibleBeforeSet(string p_PropertyName,
                                           bool p_OldValue,
                                           bool p_NewValue)
        {
        }
        private void DoAvisAccessibleAfterSet(string p_PropertyName,
                                          bool p_OldValue,
                                          bool p_NewValue)
        {
        }
        /// <summary>
        /// Has no effect beyond the IsInitialized guard.
        /// </summary>
        private void NotifyAvisAccessibleDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Open default email client.
        /// </summary>
        /// <value>
        /// The open email command.
        /// </value>
        public IDelegateCommand OpenEmailCommand
        {
            // Null until OnInitialize assigns the email command.
            get
            {
                return GetValue(() => _OpenEmailCommand);
            }
            // Private, so only this class can replace the command. A subclass changes the
            // behaviour by overriding the On... methods.
            private set
            {
                SetValue(() => _OpenEmailCommand,
                         v => _OpenEmailCommand = v,
                         value,
                         OpenEmailCommand_PROPERTYNAME,
                         DoOpenEmailCommandBeforeSet,
                         DoOpenEmailCommandAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook that receives the old and new command objects.
        /// </summary>
        private void DoOpenEmailCommandBeforeSet(string p_PropertyName,
                                           IDelegateCommand p_OldValue,
                                           IDelegateCommand p_NewValue)
        {
        }
        private void DoOpenEmailCommandAfterSet(string p_PropertyName,
                                          IDelegateCommand p_OldValue,
                                          IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the initialization guard.
        /// </summary>
        private void NotifyOpenEmailCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Open phone dialer.
        /// </summary>
        /// <value>
        /// The open dialer command.
        /// </value>
        public IDelegateCommand OpenDialerCommand
        {
            // Null until OnInitialize assigns the dialer command.
            get
            {
                return GetValue(() => _OpenDialerCommand);
            }
            // Private setter, assigned only in OnInitialize.
            private set
            {
                SetValue(() => _OpenDialerCommand,
                         v => _OpenDialerCommand = v,
                         value,
                         OpenDialerCommand_PROPERTYNAME,
                         DoOpenDialerCommandBeforeSet,
                         DoOpenDialerCommandAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the dialer command.
        /// </summary>
        private void DoOpenDialerCommandBeforeSet(string p_PropertyName,
                                           IDelegateCommand p_OldValue,
                                           IDelegateCommand p_NewValue)
        {
        }
        private void DoOpenDialerCommandAfterSet(string p_PropertyName,
                                          IDelegateCommand p_OldValue,
                                          IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Only the IsInitialized early return is present.
        /// </summary>
        private void NotifyOpenDialerCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Open avis settings.
        /// </summary>
        /// <value>
        /// The avis setting command.
        /// </value>
        public IDelegateCommand AvisSettingCommand
        {
            // Null until OnInitialize assigns the avis command.
            get
            {
                return GetValue(() => _AvisSettingCommand);
            }
            private set
            {
                // Private setter, assigned only in OnInitialize.
                SetValue(() => _AvisSettingCommand,
                         v => _AvisSettingCommand = v,
                         value,
                         AvisSettingCommand_PROPERTYNAME,
                         DoAvisSettingCommandBeforeSet,
                         DoAvisSettingCommandAfterSet);
            }
        }
        /// <summary>
        /// Empty before-hook for the avis command.
        /// </summary>
        private void DoAvisSettingCommandBeforeSet(string p_PropertyName,
                                           IDelegateCommand p_OldValue,
                                           IDelegateCommand p_NewValue)
        {
        }
        private void DoAvisSettingCommandAfterSet(string p_PropertyName,
                                          IDelegateCommand p_OldValue,
                                          IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Contains only the initialization guard.
        /// </summary>
        private void NotifyAvisSettingCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }
        #endregion Properties


        #region Commands CanExecute and Execute

        /// <summary>
        /// Check if the conditions are present to execute OpenEmailCommand.
        /// </summary>
        private bool OpenEmailCommand_CanExecute(object p_Parameter)
        {
            // Forwards to the virtual check so that a subclass can disable the command.
            return OnOpenEmailCommand_CanExecute(p_Parameter);
        }

        /// <summary>
        /// Execute logic for command OpenEmailCommand.
        /// </summary>
        private void OpenEmailCommand_Execute(object p_Parameter)
        {
            // Calls the abstract action. In ContactViewModel this sends the email to GerantMail.
            OnOpenEmailCommand_Execute(p_Parameter);
        }

        /// <summary>
        /// Check if conditions are present to execute OpenEmailCommand.
        /// </summary>
        protected virtual bool OnOpenEmailCommand_CanExecute(object p_Parameter /* parameter, default=null */)
        {
            // Always true here. ContactViewModel does not override it, so the email command is
            // always enabled.
            return true;
        }

        /// <summary>
        /// Check if the conditions are present to execute OpenDialerCommand.
        /// </summary>
        private bool OpenDialerCommand_CanExecute(object p_Parameter)
        {
            // Forwards to the overridable dialer check.
            return OnOpenDialerCommand_CanExecute(p_Parameter);
        }

        /// <summary>
        /// Execute logic for command OpenDialerCommand.
        /// </summary>
        private void OpenDialerCommand_Execute(object p_Parameter)
        {
            // Calls the abstract action. In ContactViewModel this dials GerantTelephone with its
            // spaces removed.
            OnOpenDialerCommand_Execute(p_Parameter);
        }

        /// <summary>
        /// Check if conditions are present to execute OpenDialerCommand.
        /// </summary>
        protected virtual bool OnOpenDialerCommand_CanExecute(object p_Parameter /* parameter, default=null */)
        {
            // Always true unless a subclass overrides it, and ContactViewModel does not.
            return true;
        }

        /// <summary>
        /// Check if the conditions are present to execute AvisSettingCommand.
        /// </summary>
        private bool AvisSettingCommand_CanExecute(object p_Parameter)
        {
            // Forwards to the overridable avis check.
            return OnAvisSettingCommand_CanExecute(p_Parameter);
        }

        /// <summary>
        /// Execute logic for command AvisSettingCommand.
        /// </summary>
        private void AvisSettingCommand_Execute(object p_Parameter)
        {
            // Calls the abstract action. ContactViewModel's version handles its own errors and
            // shows them in an alert.
            OnAvisSettingCommand_Execute(p_Parameter);
        }

        /// <summary>
        /// Check if conditions are present to execute AvisSettingCommand.
        /// </summary>
        protected virtual bool OnAvisSettingCommand_CanExecute(object p_Parameter /* parameter, default=null */)
        {
            // Always true unless overridden. ContactViewModel's override checks the view list
            // itself instead.
            return true;
        }
        #endregion Commands CanExecute and Execute

    }
}
