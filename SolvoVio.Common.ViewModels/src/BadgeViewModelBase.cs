/*
 * Holds badge, société, recharge, card and sign-in state for a screen as change-notifying
 * properties, and exposes eleven delegate commands whose actions a derived class must supply. Each
 * property reads through GetValue and writes through SetValue from the ViewModel base, handing
 * over its backing-field lambdas, a name constant and a before-set and after-set hook.
 * OnInitialize creates the three observable collections and the commands. Assigning a collection
 * through its property runs its after-set hook, which subscribes to the collection and its items
 * so any change raises a "Name[]" notification. Only NumeroBadge, Nom and
 * CurrentSeletedSocieteIndex have dependencies: NumeroBadge and Nom re-query ValidateBadgeCommand,
 * and the index runs OnSocieteIdUpdate_Execute and then re-queries PassStepCommand, each behind a
 * lock and a re-entry flag. Every Notify method does nothing until IsInitialized, so
 * AfterInitialize replays those three once setup is over.
 */
using System;
using System.Linq;
using System.Collections.Specialized;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using Mivetia;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using SolvoVio.Common.ViewModels;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract: a derived class must implement OnSocieteIdUpdate_Execute and the eleven
    /// On...Command_Execute methods, and may override any On...Command_CanExecute, which return
    /// true by default, and the six collection item-added and item-removed hooks.
    /// </summary>
    public abstract class BadgeViewModelBase : ViewModel
    {
        /// <summary>
        /// Each _PROPERTYNAME constant spells its property's name exactly and is the name argument
        /// passed to SetValue, so renaming a property without renaming its constant makes SetValue
        /// receive a name that no longer matches the property.
        /// </summary>
        public const string IsBadgeValide_PROPERTYNAME = "IsBadgeValide";
        
        public const string Solde_PROPERTYNAME = "Solde";
        
        public const string NumeroBadge_PROPERTYNAME = "NumeroBadge";
        
        public const string DateOperationSolde_PROPERTYNAME = "DateOperationSolde";
        
        public const string Prenom_PROPERTYNAME = "Prenom";
        
        public const string Nom_PROPERTYNAME = "Nom";
        
        public const string NomComplet_PROPERTYNAME = "NomComplet";
        
        public const string SeuilAlerte_PROPERTYNAME = "SeuilAlerte";
        
        public const string NomPorteur_PROPERTYNAME = "NomPorteur";
        
        public const string IdentifiantBadge_PROPERTYNAME = "IdentifiantBadge";
        
        public const string SoldeDateMaj_PROPERTYNAME = "SoldeDateMaj";
        
        public const string SoldeColor_PROPERTYNAME = "SoldeColor";
        
        public const string NoHistoryAvailable_PROPERTYNAME = "NoHistoryAvailable";
        
        public const string CanUpdateListHisto_PROPERTYNAME = "CanUpdateListHisto";
        
        public const string IsBadgeAffiche_PROPERTYNAME = "IsBadgeAffiche";
        
        public const string SetBadgeInformations_PROPERTYNAME = "SetBadgeInformations";
        
        public const string ShowSetBadgeInformationsBlock_PROPERTYNAME = "ShowSetBadgeInformationsBlock";
        
        public const string BadgeValue_PROPERTYNAME = "BadgeValue";
        
        public const string CheckBoxOn_PROPERTYNAME = "CheckBoxOn";
        
        public const string CheckBoxOff_PROPERTYNAME = "CheckBoxOff";
        
        public const string BadgeImage_PROPERTYNAME = "BadgeImage";
        
        public const string BadgeVerifiedLabel_PROPERTYNAME = "BadgeVerifiedLabel";
        
        public const string BadgeNotVerifiedLabelOneNonUnderline_PROPERTYNAME = "BadgeNotVerifiedLabelOneNonUnderline";
        
        public const string BadgeNotVerifiedLabelTwoUnderline_PROPERTYNAME = "BadgeNotVerifiedLabelTwoUnderline";
        
        public const string BadgeNotVerifiedLabelThreeNonUnderline_PROPERTYNAME = "BadgeNotVerifiedLabelThreeNonUnderline";
        
        public const string BadgeNotVerifiedLabel_PROPERTYNAME = "BadgeNotVerifiedLabel";
        
        public const string IsNotEmptyBadgeImage_PROPERTYNAME = "IsNotEmptyBadgeImage";
        
        public const string IsBadgeVerified_PROPERTYNAME = "IsBadgeVerified";
        
        public const string IsBadgeVerificationAvailable_PROPERTYNAME = "IsBadgeVerificationAvailable";
        
        public const string IsEntrepriseListVisible_PROPERTYNAME = "IsEntrepriseListVisible";
        
        public const string AddBadgeLabel_PROPERTYNAME = "AddBadgeLabel";
        
        public const string IsOnAddSite_PROPERTYNAME = "IsOnAddSite";
        
        public const string IsOnEditSite_PROPERTYNAME = "IsOnEditSite";
        
        public const string IsOnUpdateBadge_PROPERTYNAME = "IsOnUpdateBadge";
        
        public const string SiteOfUpdate_PROPERTYNAME = "SiteOfUpdate";
        
        public const string CurrentSiteToEdit_PROPERTYNAME = "CurrentSiteToEdit";
        
        public const string CurrentSociete_PROPERTYNAME = "CurrentSociete";
        
        /// <summary>
        /// The constant keeps the property's spelling, CurrentSeletedSocieteIndex; correcting the
        /// spelling means changing the property, this constant and every binding that uses the
        /// name, together.
        /// </summary>
        public const string CurrentSeletedSocieteIndex_PROPERTYNAME = "CurrentSeletedSocieteIndex";
        
        public const string SocieteId_PROPERTYNAME = "SocieteId";
        
        public const string CurrentClient_PROPERTYNAME = "CurrentClient";
        
        public const string IsBadgeAvailableOfSelectedSite_PROPERTYNAME = "IsBadgeAvailableOfSelectedSite";
        
        public const string IsRechargementAccessAvailable_PROPERTYNAME = "IsRechargementAccessAvailable";
        
        public const string IsRechargementDisabled_PROPERTYNAME = "IsRechargementDisabled";
        
        public const string IsRechargementAccessible_PROPERTYNAME = "IsRechargementAccessible";
        
        public const string RechargementDisabledMessageHTML_PROPERTYNAME = "RechargementDisabledMessageHTML";
        
        public const string DateMiseAjourSolde_PROPERTYNAME = "DateMiseAjourSolde";
        
        public const string SMSRechargement_PROPERTYNAME = "SMSRechargement";
        
        public const string CanRechargeBadge_PROPERTYNAME = "CanRechargeBadge";
        
        public const string Montant_PROPERTYNAME = "Montant";
        
        public const string MinValue_PROPERTYNAME = "MinValue";
        
        public const string MaxValue_PROPERTYNAME = "MaxValue";
        
        public const string MontantPrefererValue_PROPERTYNAME = "MontantPrefererValue";
        
        public const string UrlRechargementPSP_PROPERTYNAME = "UrlRechargementPSP";
        
        public const string TicketCaisseUrl_PROPERTYNAME = "TicketCaisseUrl";
        
        public const string HasTicketCaisse_PROPERTYNAME = "HasTicketCaisse";
        
        public const string IsWalletAvailable_PROPERTYNAME = "IsWalletAvailable";
        
        public const string HasUserCreditCards_PROPERTYNAME = "HasUserCreditCards";
        
        public const string UserUsedNewCard_PROPERTYNAME = "UserUsedNewCard";
        
        public const string UserSavedCard_PROPERTYNAME = "UserSavedCard";
        
        public const string SelectedUserCard_PROPERTYNAME = "SelectedUserCard";
        
        public const string IsPopupVisible_PROPERTYNAME = "IsPopupVisible";
        
        public const string IsRechargementOk_PROPERTYNAME = "IsRechargementOk";
        
        public const string HamBurgerVM_PROPERTYNAME = "HamBurgerVM";
        
        public const string ManageAccountVM_PROPERTYNAME = "ManageAccountVM";
        
        public const string IsPassStepClicked_PROPERTYNAME = "IsPassStepClicked";
        
        public const string SoldeSize_PROPERTYNAME = "SoldeSize";
        
        public const string MoneWebUrl_PROPERTYNAME = "MoneWebUrl";
        
        public const string LoginOrMail_PROPERTYNAME = "LoginOrMail";
        
        public const string Pwd_PROPERTYNAME = "Pwd";
        
        public const string IsUserWithNoSite_PROPERTYNAME = "IsUserWithNoSite";
        
        public const string IsErrorNetwork_PROPERTYNAME = "IsErrorNetwork";
        
        public const string CanAddRadioBtn_PROPERTYNAME = "CanAddRadioBtn";
        
        public const string CanUpdateHistoriqueBadge_PROPERTYNAME = "CanUpdateHistoriqueBadge";
        
        public const string SoldeSizeForSecondBurger_PROPERTYNAME = "SoldeSizeForSecondBurger";
        
        public const string IsFromHome_PROPERTYNAME = "IsFromHome";
        
        public const string IsFromOrder_PROPERTYNAME = "IsFromOrder";
        
        public const string SelectedZR_PROPERTYNAME = "SelectedZR";
        
        public const string BadgeLogin_PROPERTYNAME = "BadgeLogin";
        
        public const string BadgePassword_PROPERTYNAME = "BadgePassword";
        
        public const string FormHeaderText_PROPERTYNAME = "FormHeaderText";
        
        public const string PageTitle_PROPERTYNAME = "PageTitle";
        
        public const string BadgeMessage_PROPERTYNAME = "BadgeMessage";
        
        public const string IsAllRequired_PROPERTYNAME = "IsAllRequired";
        
        public const string IsValidationRequired_PROPERTYNAME = "IsValidationRequired";
        
        public const string IsVerificationRequired_PROPERTYNAME = "IsVerificationRequired";
        
        public const string IsVisibleEtape1_PROPERTYNAME = "IsVisibleEtape1";
        
        public const string IsVisibleEtape2_PROPERTYNAME = "IsVisibleEtape2";
        
        /// <summary>
        /// The collection notifications raised when items change use the separate literal
        /// "ListHistoCollection[]" rather than this constant, so a rename has to update both
        /// strings.
        /// </summary>
        public const string ListHistoCollection_PROPERTYNAME = "ListHistoCollection";
        
        public const string SocieteCollection_PROPERTYNAME = "SocieteCollection";
        
        public const string ListUserCards_PROPERTYNAME = "ListUserCards";
        
        /// <summary>
        /// The eleven command constants name properties that have private setters and are assigned
        /// once in OnInitialize.
        /// </summary>
        public const string SettingBadgeCommand_PROPERTYNAME = "SettingBadgeCommand";
        
        public const string OpenVerifyBadgeCommand_PROPERTYNAME = "OpenVerifyBadgeCommand";
        
        public const string ValidateBadgeCommand_PROPERTYNAME = "ValidateBadgeCommand";
        
        public const string PassStepCommand_PROPERTYNAME = "PassStepCommand";
        
        public const string RechargeBadgeCommand_PROPERTYNAME = "RechargeBadgeCommand";
        
        public const string ChooseRechargeAmountCommand_PROPERTYNAME = "ChooseRechargeAmountCommand";
        
        public const string TicketCaisseCommand_PROPERTYNAME = "TicketCaisseCommand";
        
        public const string MoneWebCommand_PROPERTYNAME = "MoneWebCommand";
        
        public const string ClosePopupCommand_PROPERTYNAME = "ClosePopupCommand";
        
        public const string AuthenticateVerifyBadgeCommand_PROPERTYNAME = "AuthenticateVerifyBadgeCommand";
        
        public const string AuthenticateValidateCommand_PROPERTYNAME = "AuthenticateValidateCommand";
        
        /// <summary>
        /// Backing fields are read and written through the lambdas handed to GetValue and SetValue;
        /// assigning a field directly would skip the before-set and after-set hooks and any attach
        /// or detach work they do.
        /// </summary>
        private bool _IsBadgeValide = default(bool);
        
        /// <summary>
        /// Re-entry flag for DoSocieteIdUpdate: true only while OnSocieteIdUpdate_Execute runs, so
        /// a nested request on the same thread returns at once instead of running the update again.
        /// </summary>
        private bool _IsInSocieteIdUpdate;
        
        /// <summary>
        /// Re-entry flag for DoValidateBadgeCommandUpdate; the NumeroBadge and Nom paths share it,
        /// so one running re-query blocks a nested one from either path.
        /// </summary>
        private bool _IsInValidateBadgeCommandUpdate;
        
        /// <summary>
        /// Re-entry flag for DoPassStepCommandUpdate, set while
        /// PassStepCommand.InvalidateCanExecute runs.
        /// </summary>
        private bool _IsInPassStepCommandUpdate;
        
        /// <summary>
        /// Numeric fields start at 0 through default(double); the default(...) initializers give
        /// the same value the field would have without them.
        /// </summary>
        private double _Solde = default(double);
        
        /// <summary>
        /// String fields have no initializer and start null, so readers that expect text must
        /// handle null until a value is assigned.
        /// </summary>
        private string _NumeroBadge;
        
        private string _DateOperationSolde;
        
        private string _Prenom;
        
        private string _Nom;
        
        private string _NomComplet;
        
        private string _SeuilAlerte;
        
        private string _NomPorteur;
        
        private string _IdentifiantBadge;
        
        private string _SoldeDateMaj;
        
        private string _SoldeColor;
        
        private bool _NoHistoryAvailable = default(bool);
        
        private bool _CanUpdateListHisto = default(bool);
        
        private bool _IsBadgeAffiche = default(bool);
        
        private bool _SetBadgeInformations = default(bool);
        
        private bool _ShowSetBadgeInformationsBlock = default(bool);
        
        private string _BadgeValue;
        
        private bool _CheckBoxOn = default(bool);
        
        private bool _CheckBoxOff = default(bool);
        
        private string _BadgeImage;
        
        private string _BadgeVerifiedLabel;
        
        private string _BadgeNotVerifiedLabelOneNonUnderline;
        
        private string _BadgeNotVerifiedLabelTwoUnderline;
        
        private string _BadgeNotVerifiedLabelThreeNonUnderline;
        
        private string _BadgeNotVerifiedLabel;
        
        private bool _IsNotEmptyBadgeImage = default(bool);
        
        private bool _IsBadgeVerified = default(bool);
        
        private bool _IsBadgeVerificationAvailable = default(bool);
        
        private bool _IsEntrepriseListVisible = default(bool);
        
        private string _AddBadgeLabel;
        
        private bool _IsOnAddSite = default(bool);
        
        private bool _IsOnEditSite = default(bool);
        
        private bool _IsOnUpdateBadge = default(bool);
        
        /// <summary>
        /// ClientViewModel references start null; this class never subscribes to events on the
        /// objects stored here.
        /// </summary>
        private ClientViewModel _SiteOfUpdate;
        
        private ClientViewModel _CurrentSiteToEdit;
        
        private SocieteViewModel _CurrentSociete;
        
        /// <summary>
        /// Starts at 0; because the Notify guard blocks dependency work before initialization, this
        /// starting value only reaches OnSocieteIdUpdate_Execute through the call in
        /// AfterInitialize.
        /// </summary>
        private int _CurrentSeletedSocieteIndex = default(int);
        
        /// <summary>
        /// Starts at 0 and has no hooks of its own.
        /// </summary>
        private int _SocieteId = default(int);
        
        private ClientViewModel _CurrentClient;
        
        private bool _IsBadgeAvailableOfSelectedSite = default(bool);
        
        private bool _IsRechargementAccessAvailable = default(bool);
        
        private bool _IsRechargementDisabled = default(bool);
        
        private bool _IsRechargementAccessible = default(bool);
        
        private string _RechargementDisabledMessageHTML;
        
        private string _DateMiseAjourSolde;
        
        private bool _SMSRechargement = default(bool);
        
        private bool _CanRechargeBadge = default(bool);
        
        private double _Montant = default(double);
        
        private double _MinValue = default(double);
        
        private double _MaxValue = default(double);
        
        private double _MontantPrefererValue = default(double);
        
        private string _UrlRechargementPSP;
        
        private string _TicketCaisseUrl;
        
        private bool _HasTicketCaisse = default(bool);
        
        private bool _IsWalletAvailable = default(bool);
        
        private bool _HasUserCreditCards = default(bool);
        
        private bool _UserUsedNewCard = default(bool);
        
        private bool _UserSavedCard = default(bool);
        
        /// <summary>
        /// Starts null; nothing ties it to membership in ListUserCards.
        /// </summary>
        private UserCarteViewModel _SelectedUserCard;
        
        private bool _IsPopupVisible = default(bool);
        
        private bool _IsRechargementOk = default(bool);
        
        /// <summary>
        /// Starts null; this class does not create a BurgerViewModel.
        /// </summary>
        private BurgerViewModel _HamBurgerVM;
        
        /// <summary>
        /// Typed by interface, so any implementation of IManageAccountViewModel can be assigned.
        /// </summary>
        private IManageAccountViewModel _ManageAccountVM;
        
        private bool _IsPassStepClicked = default(bool);
        
        private double _SoldeSize = default(double);
        
        private string _MoneWebUrl;
        
        private string _LoginOrMail;
        
        private string _Pwd;
        
        private bool _IsUserWithNoSite = default(bool);
        
        private bool _IsErrorNetwork = default(bool);
        
        private bool _CanAddRadioBtn = default(bool);
        
        private bool _CanUpdateHistoriqueBadge = default(bool);
        
        private string _SoldeSizeForSecondBurger;
        
        private bool _IsFromHome = default(bool);
        
        private bool _IsFromOrder = default(bool);
        
        /// <summary>
        /// Starts null and has no dependent members.
        /// </summary>
        private HomeZRViewModel _SelectedZR;
        
        private string _BadgeLogin;
        
        private string _BadgePassword;
        
        private string _FormHeaderText;
        
        private string _PageTitle;
        
        private string _BadgeMessage;
        
        private bool _IsAllRequired = default(bool);
        
        private bool _IsValidationRequired = default(bool);
        
        private bool _IsVerificationRequired = default(bool);
        
        private bool _IsVisibleEtape1 = default(bool);
        
        private bool _IsVisibleEtape2 = default(bool);
        
        /// <summary>
        /// Null until OnInitialize assigns a new collection through the property, which also
        /// subscribes this class to the collection's events.
        /// </summary>
        private ObservableCollection<HistoBadgeViewModel> _ListHistoCollection;
        
        /// <summary>
        /// Same lifecycle as _ListHistoCollection: null until OnInitialize, then watched through
        /// the property's after-set hook.
        /// </summary>
        private ObservableCollection<SocieteViewModel> _SocieteCollection;
        
        /// <summary>
        /// Same lifecycle as the other two collections, watched for card additions, removals and
        /// item property changes.
        /// </summary>
        private ObservableCollection<UserCarteViewModel> _ListUserCards;
        
        /// <summary>
        /// Command fields are null until OnInitialize; OnValidateBadgeCommandUpdate_Execute and
        /// OnPassStepCommandUpdate_Execute dereference two of them, so those commands must exist
        /// before any path reaching those methods runs.
        /// </summary>
        private IDelegateCommand _SettingBadgeCommand;
        
        private IDelegateCommand _OpenVerifyBadgeCommand;
        
        private IDelegateCommand _ValidateBadgeCommand;
        
        private IDelegateCommand _PassStepCommand;
        
        private IDelegateCommand _RechargeBadgeCommand;
        
        private IDelegateCommand _ChooseRechargeAmountCommand;
        
        private IDelegateCommand _TicketCaisseCommand;
        
        private IDelegateCommand _MoneWebCommand;
        
        private IDelegateCommand _ClosePopupCommand;
        
        private IDelegateCommand _AuthenticateVerifyBadgeCommand;
        
        private IDelegateCommand _AuthenticateValidateCommand;
        
        /// <summary>
        /// Builds the mutable state: three empty collections, eleven commands and the initial
        /// check-box pair; it runs inside the base initialization, where the Notify guards keep
        /// dependency work from starting.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs first, so anything it prepares is in place before this
            // class creates its collections and commands.
            base.OnInitialize();
            
            // Assigned through the property, not the field, so DoListHistoCollectionAfterSet runs
            // and subscribes to CollectionChanged; assigning _ListHistoCollection directly would
            // leave later additions unwatched.
            ListHistoCollection = new ObservableCollection<HistoBadgeViewModel>();
            
            // Through the property for the same reason: the after-set hook attaches the
            // SocieteCollection watchers.
            SocieteCollection = new ObservableCollection<SocieteViewModel>();
            
            // Through the property so the ListUserCards watchers are attached.
            ListUserCards = new ObservableCollection<UserCarteViewModel>();
            
            // DelegateCommand takes the can-execute delegate first and the execute delegate
            // second; each pair here points at private wrappers that forward to the protected
            // On... methods.
            SettingBadgeCommand = new DelegateCommand(SettingBadgeCommand_CanExecute, SettingBadgeCommand_Execute);
            
            OpenVerifyBadgeCommand = new DelegateCommand(OpenVerifyBadgeCommand_CanExecute, OpenVerifyBadgeCommand_Execute);
            
            // ValidateBadgeCommand must exist before NotifyNumeroBadgeDependencies or
            // NotifyNomDependencies does its work, because that path calls InvalidateCanExecute on
            // it.
            ValidateBadgeCommand = new DelegateCommand(ValidateBadgeCommand_CanExecute, ValidateBadgeCommand_Execute);
            
            // PassStepCommand must exist before NotifyCurrentSeletedSocieteIndexDependencies does
            // its work, for the same reason.
            PassStepCommand = new DelegateCommand(PassStepCommand_CanExecute, PassStepCommand_Execute);
            
            RechargeBadgeCommand = new DelegateCommand(RechargeBadgeCommand_CanExecute, RechargeBadgeCommand_Execute);
            
            ChooseRechargeAmountCommand = new DelegateCommand(ChooseRechargeAmountCommand_CanExecute, ChooseRechargeAmountCommand_Execute);
            
            TicketCaisseCommand = new DelegateCommand(TicketCaisseCommand_CanExecute, TicketCaisseCommand_Execute);
            
            MoneWebCommand = new DelegateCommand(MoneWebCommand_CanExecute, MoneWebCommand_Execute);
            
            ClosePopupCommand = new DelegateCommand(ClosePopupCommand_CanExecute, ClosePopupCommand_Execute);
            
            AuthenticateVerifyBadgeCommand = new DelegateCommand(AuthenticateVerifyBadgeCommand_CanExecute, AuthenticateVerifyBadgeCommand_Execute);
            
            AuthenticateValidateCommand = new DelegateCommand(AuthenticateValidateCommand_CanExecute, AuthenticateValidateCommand_Execute);
            
            // Starts the pair as opposite values, CheckBoxOn true and CheckBoxOff false; they are
            // separate properties, so setting one later does not change the other.
            CheckBoxOn = true;
            
            CheckBoxOff = false;
        }
        /// <summary>
        /// Runs after OnInitialize and replays the three Notify methods that have real work,
        /// because during OnInitialize their IsInitialized guards returned early.
        /// </summary>
        protected override void AfterInitialize()
        {
            // The base step runs first; if it is what makes IsInitialized true, the three calls
            // below do their work, otherwise they return at their guards.
            base.AfterInitialize();
            
            // Re-queries ValidateBadgeCommand once, so its enabled state reflects the initial
            // NumeroBadge.
            NotifyNumeroBadgeDependencies();
            
            // Also reaches DoValidateBadgeCommandUpdate; it runs again after the previous call has
            // finished, so the re-entry flag is already false and the second re-query is not
            // skipped.
            NotifyNomDependencies();
            
            // Runs OnSocieteIdUpdate_Execute for the starting index (0 unless set earlier) and
            // then re-queries PassStepCommand.
            NotifyCurrentSeletedSocieteIndexDependencies();
        }
        
        /// <summary>
        /// Bool starting false; GetValue and SetValue carry all the work, and both hooks are empty,
        /// so nothing else here reacts when it changes.
        /// </summary>
        public bool IsBadgeValide
        {
            get
            {
                return GetValue<bool>(() => _IsBadgeValide);
            }
            set
            {
                // The first two arguments let the base read and write _IsBadgeValide; the last two
                // are the hooks it is given, which receive the property name plus old and new
                // values.
                SetValue<bool>(
                    () => _IsBadgeValide,
                    (v) => _IsBadgeValide = v,
                    value,
                    IsBadgeValide_PROPERTYNAME,
                    DoIsBadgeValideBeforeSet,
                    DoIsBadgeValideAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook; empty, so no side effect precedes the assignment.
        /// </summary>
        private void DoIsBadgeValideBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        /// <summary>
        /// After-set hook; empty, and it does not call NotifyIsBadgeValideDependencies.
        /// </summary>
        private void DoIsBadgeValideAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        /// <summary>
        /// Only the IsInitialized guard; no member of this class depends on IsBadgeValide, so there
        /// is nothing to refresh after it.
        /// </summary>
        private void NotifyIsBadgeValideDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Double starting at 0; setting it does not update SoldeColor, SoldeSize or any date
        /// property, which callers set separately.
        /// </summary>
        public double Solde
        {
            get
            {
                return GetValue<double>(() => _Solde);
            }
            set
            {
                SetValue<double>(
                    () => _Solde,
                    (v) => _Solde = v,
                    value,
                    Solde_PROPERTYNAME,
                    DoSoldeBeforeSet,
                    DoSoldeAfterSet);
            }
        }
        private void DoSoldeBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void DoSoldeAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        /// <summary>
        /// Holds only the initialization guard; nothing here derives from Solde.
        /// </summary>
        private void NotifySoldeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String starting null; one of the three properties with a real dependency, since its
        /// after-set hook re-queries ValidateBadgeCommand so a derived
        /// OnValidateBadgeCommand_CanExecute can depend on it.
        /// </summary>
        public string NumeroBadge
        {
            get
            {
                return GetValue<string>(() => _NumeroBadge);
            }
            set
            {
                SetValue<string>(
                    () => _NumeroBadge,
                    (v) => _NumeroBadge = v,
                    value,
                    NumeroBadge_PROPERTYNAME,
                    DoNumeroBadgeBeforeSet,
                    DoNumeroBadgeAfterSet);
            }
        }
        private void DoNumeroBadgeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        /// <summary>
        /// After-set hook passed to SetValue; it forwards to NotifyNumeroBadgeDependencies, and
        /// removing the call would leave ValidateBadgeCommand's enabled state stale when
        /// NumeroBadge changes.
        /// </summary>
        private void DoNumeroBadgeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyNumeroBadgeDependencies();
        }
        
        /// <summary>
        /// Guarded so that nothing runs during setup, when ValidateBadgeCommand may still be null.
        /// Example: after initialization, NumeroBadge set from null to a value leads here, then to
        /// DoValidateBadgeCommandUpdate, then to ValidateBadgeCommand.InvalidateCanExecute.
        /// </summary>
        private void NotifyNumeroBadgeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
            // Goes through the locked wrapper with its re-entry flag instead of calling
            // InvalidateCanExecute directly, so if anything run by that re-query sets NumeroBadge
            // again on the same thread, the nested request returns at once.
            DoValidateBadgeCommandUpdate();
        }
        
        /// <summary>
        /// String with empty hooks; it has no link to SoldeDateMaj or DateMiseAjourSolde, which are
        /// stored separately.
        /// </summary>
        public string DateOperationSolde
        {
            get
            {
                return GetValue<string>(() => _DateOperationSolde);
            }
            set
            {
                SetValue<string>(
                    () => _DateOperationSolde,
                    (v) => _DateOperationSolde = v,
                    value,
                    DateOperationSolde_PROPERTYNAME,
                    DoDateOperationSoldeBeforeSet,
                    DoDateOperationSoldeAfterSet);
            }
        }
        private void DoDateOperationSoldeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoDateOperationSoldeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyDateOperationSoldeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String; unlike Nom, a change to Prenom does not re-query ValidateBadgeCommand, so a
        /// CanExecute override that reads Prenom is not refreshed when Prenom alone changes.
        /// </summary>
        public string Prenom
        {
            get
            {
                return GetValue<string>(() => _Prenom);
            }
            set
            {
                SetValue<string>(
                    () => _Prenom,
                    (v) => _Prenom = v,
                    value,
                    Prenom_PROPERTYNAME,
                    DoPrenomBeforeSet,
                    DoPrenomAfterSet);
            }
        }
        private void DoPrenomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoPrenomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyPrenomDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String whose after-set hook re-queries ValidateBadgeCommand exactly as NumeroBadge does;
        /// both paths end in the same DoValidateBadgeCommandUpdate.
        /// </summary>
        public string Nom
        {
            get
            {
                return GetValue<string>(() => _Nom);
            }
            set
            {
                SetValue<string>(
                    () => _Nom,
                    (v) => _Nom = v,
                    value,
                    Nom_PROPERTYNAME,
                    DoNomBeforeSet,
                    DoNomAfterSet);
            }
        }
        private void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        /// <summary>
        /// Forwards to NotifyNomDependencies; this is the only path by which a Nom change reaches
        /// ValidateBadgeCommand.
        /// </summary>
        private void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyNomDependencies();
        }
        
        /// <summary>
        /// Guarded by IsInitialized like the NumeroBadge path; AfterInitialize calls it once to
        /// cover a Nom value set during setup.
        /// </summary>
        private void NotifyNomDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
            // Shares _IsInValidateBadgeCommandUpdate with the NumeroBadge path, so if the re-query
            // started here sets NumeroBadge on the same thread, that nested request is dropped
            // rather than run twice.
            DoValidateBadgeCommandUpdate();
        }
        
        /// <summary>
        /// String kept apart from Prenom and Nom; nothing here builds it from them, so whoever
        /// changes the parts has to set NomComplet as well.
        /// </summary>
        public string NomComplet
        {
            get
            {
                return GetValue<string>(() => _NomComplet);
            }
            set
            {
                SetValue<string>(
                    () => _NomComplet,
                    (v) => _NomComplet = v,
                    value,
                    NomComplet_PROPERTYNAME,
                    DoNomCompletBeforeSet,
                    DoNomCompletAfterSet);
            }
        }
        private void DoNomCompletBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoNomCompletAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyNomCompletDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Kept as a string, not a number; no parsing or comparison with Solde happens in this
        /// class.
        /// </summary>
        public string SeuilAlerte
        {
            get
            {
                return GetValue<string>(() => _SeuilAlerte);
            }
            set
            {
                SetValue<string>(
                    () => _SeuilAlerte,
                    (v) => _SeuilAlerte = v,
                    value,
                    SeuilAlerte_PROPERTYNAME,
                    DoSeuilAlerteBeforeSet,
                    DoSeuilAlerteAfterSet);
            }
        }
        private void DoSeuilAlerteBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoSeuilAlerteAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifySeuilAlerteDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks, separate from Nom and NomComplet and not linked to either.
        /// </summary>
        public string NomPorteur
        {
            get
            {
                return GetValue<string>(() => _NomPorteur);
            }
            set
            {
                SetValue<string>(
                    () => _NomPorteur,
                    (v) => _NomPorteur = v,
                    value,
                    NomPorteur_PROPERTYNAME,
                    DoNomPorteurBeforeSet,
                    DoNomPorteurAfterSet);
            }
        }
        private void DoNomPorteurBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoNomPorteurAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyNomPorteurDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String distinct from NumeroBadge; changing it does not re-query ValidateBadgeCommand.
        /// </summary>
        public string IdentifiantBadge
        {
            get
            {
                return GetValue<string>(() => _IdentifiantBadge);
            }
            set
            {
                SetValue<string>(
                    () => _IdentifiantBadge,
                    (v) => _IdentifiantBadge = v,
                    value,
                    IdentifiantBadge_PROPERTYNAME,
                    DoIdentifiantBadgeBeforeSet,
                    DoIdentifiantBadgeAfterSet);
            }
        }
        private void DoIdentifiantBadgeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoIdentifiantBadgeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyIdentifiantBadgeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String, so any date formatting is done by whoever assigns it.
        /// </summary>
        public string SoldeDateMaj
        {
            get
            {
                return GetValue<string>(() => _SoldeDateMaj);
            }
            set
            {
                SetValue<string>(
                    () => _SoldeDateMaj,
                    (v) => _SoldeDateMaj = v,
                    value,
                    SoldeDateMaj_PROPERTYNAME,
                    DoSoldeDateMajBeforeSet,
                    DoSoldeDateMajAfterSet);
            }
        }
        private void DoSoldeDateMajBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoSoldeDateMajAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifySoldeDateMajDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Stored as a string; nothing derives it from Solde, so it stays as set until a caller
        /// assigns a new value.
        /// </summary>
        public string SoldeColor
        {
            get
            {
                return GetValue<string>(() => _SoldeColor);
            }
            set
            {
                SetValue<string>(
                    () => _SoldeColor,
                    (v) => _SoldeColor = v,
                    value,
                    SoldeColor_PROPERTYNAME,
                    DoSoldeColorBeforeSet,
                    DoSoldeColorAfterSet);
            }
        }
        private void DoSoldeColorBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoSoldeColorAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifySoldeColorDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool not computed from ListHistoCollection; adding items does not clear it, because the
        /// collection's dependency method does nothing beyond its guard.
        /// </summary>
        public bool NoHistoryAvailable
        {
            get
            {
                return GetValue<bool>(() => _NoHistoryAvailable);
            }
            set
            {
                SetValue<bool>(
                    () => _NoHistoryAvailable,
                    (v) => _NoHistoryAvailable = v,
                    value,
                    NoHistoryAvailable_PROPERTYNAME,
                    DoNoHistoryAvailableBeforeSet,
                    DoNoHistoryAvailableAfterSet);
            }
        }
        private void DoNoHistoryAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoNoHistoryAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyNoHistoryAvailableDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with no dependents here; it is not tied to CanUpdateHistoriqueBadge.
        /// </summary>
        public bool CanUpdateListHisto
        {
            get
            {
                return GetValue<bool>(() => _CanUpdateListHisto);
            }
            set
            {
                SetValue<bool>(
                    () => _CanUpdateListHisto,
                    (v) => _CanUpdateListHisto = v,
                    value,
                    CanUpdateListHisto_PROPERTYNAME,
                    DoCanUpdateListHistoBeforeSet,
                    DoCanUpdateListHistoAfterSet);
            }
        }
        private void DoCanUpdateListHistoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoCanUpdateListHistoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyCanUpdateListHistoDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool starting false with empty hooks; no command re-query follows a change.
        /// </summary>
        public bool IsBadgeAffiche
        {
            get
            {
                return GetValue<bool>(() => _IsBadgeAffiche);
            }
            set
            {
                SetValue<bool>(
                    () => _IsBadgeAffiche,
                    (v) => _IsBadgeAffiche = v,
                    value,
                    IsBadgeAffiche_PROPERTYNAME,
                    DoIsBadgeAfficheBeforeSet,
                    DoIsBadgeAfficheAfterSet);
            }
        }
        private void DoIsBadgeAfficheBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsBadgeAfficheAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsBadgeAfficheDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// A plain stored bool; ShowSetBadgeInformationsBlock does not follow it.
        /// </summary>
        public bool SetBadgeInformations
        {
            get
            {
                return GetValue<bool>(() => _SetBadgeInformations);
            }
            set
            {
                SetValue<bool>(
                    () => _SetBadgeInformations,
                    (v) => _SetBadgeInformations = v,
                    value,
                    SetBadgeInformations_PROPERTYNAME,
                    DoSetBadgeInformationsBeforeSet,
                    DoSetBadgeInformationsAfterSet);
            }
        }
        private void DoSetBadgeInformationsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoSetBadgeInformationsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifySetBadgeInformationsDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool set independently of SetBadgeInformations.
        /// </summary>
        public bool ShowSetBadgeInformationsBlock
        {
            get
            {
                return GetValue<bool>(() => _ShowSetBadgeInformationsBlock);
            }
            set
            {
                SetValue<bool>(
                    () => _ShowSetBadgeInformationsBlock,
                    (v) => _ShowSetBadgeInformationsBlock = v,
                    value,
                    ShowSetBadgeInformationsBlock_PROPERTYNAME,
                    DoShowSetBadgeInformationsBlockBeforeSet,
                    DoShowSetBadgeInformationsBlockAfterSet);
            }
        }
        private void DoShowSetBadgeInformationsBlockBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoShowSetBadgeInformationsBlockAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyShowSetBadgeInformationsBlockDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks; it is not linked to NumeroBadge or IdentifiantBadge.
        /// </summary>
        public string BadgeValue
        {
            get
            {
                return GetValue<string>(() => _BadgeValue);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeValue,
                    (v) => _BadgeValue = v,
                    value,
                    BadgeValue_PROPERTYNAME,
                    DoBadgeValueBeforeSet,
                    DoBadgeValueAfterSet);
            }
        }
        private void DoBadgeValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeValueDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Set to true in OnInitialize; its hooks are empty, so changing it does not flip
        /// CheckBoxOff.
        /// </summary>
        public bool CheckBoxOn
        {
            get
            {
                return GetValue<bool>(() => _CheckBoxOn);
            }
            set
            {
                SetValue<bool>(
                    () => _CheckBoxOn,
                    (v) => _CheckBoxOn = v,
                    value,
                    CheckBoxOn_PROPERTYNAME,
                    DoCheckBoxOnBeforeSet,
                    DoCheckBoxOnAfterSet);
            }
        }
        private void DoCheckBoxOnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoCheckBoxOnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyCheckBoxOnDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Set to false in OnInitialize, opposite to CheckBoxOn; keeping the two opposite is left
        /// to whoever sets them.
        /// </summary>
        public bool CheckBoxOff
        {
            get
            {
                return GetValue<bool>(() => _CheckBoxOff);
            }
            set
            {
                SetValue<bool>(
                    () => _CheckBoxOff,
                    (v) => _CheckBoxOff = v,
                    value,
                    CheckBoxOff_PROPERTYNAME,
                    DoCheckBoxOffBeforeSet,
                    DoCheckBoxOffAfterSet);
            }
        }
        private void DoCheckBoxOffBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoCheckBoxOffAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyCheckBoxOffDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String; IsNotEmptyBadgeImage is not derived from it, so assigning null or an empty
        /// string leaves that flag unchanged.
        /// </summary>
        public string BadgeImage
        {
            get
            {
                return GetValue<string>(() => _BadgeImage);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeImage,
                    (v) => _BadgeImage = v,
                    value,
                    BadgeImage_PROPERTYNAME,
                    DoBadgeImageBeforeSet,
                    DoBadgeImageAfterSet);
            }
        }
        private void DoBadgeImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeImageDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String label stored as given, with no formatting applied here.
        /// </summary>
        public string BadgeVerifiedLabel
        {
            get
            {
                return GetValue<string>(() => _BadgeVerifiedLabel);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeVerifiedLabel,
                    (v) => _BadgeVerifiedLabel = v,
                    value,
                    BadgeVerifiedLabel_PROPERTYNAME,
                    DoBadgeVerifiedLabelBeforeSet,
                    DoBadgeVerifiedLabelAfterSet);
            }
        }
        private void DoBadgeVerifiedLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeVerifiedLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeVerifiedLabelDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// First of three string pieces; the One, Two and Three parts and BadgeNotVerifiedLabel are
        /// each stored separately and never joined in this class.
        /// </summary>
        public string BadgeNotVerifiedLabelOneNonUnderline
        {
            get
            {
                return GetValue<string>(() => _BadgeNotVerifiedLabelOneNonUnderline);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeNotVerifiedLabelOneNonUnderline,
                    (v) => _BadgeNotVerifiedLabelOneNonUnderline = v,
                    value,
                    BadgeNotVerifiedLabelOneNonUnderline_PROPERTYNAME,
                    DoBadgeNotVerifiedLabelOneNonUnderlineBeforeSet,
                    DoBadgeNotVerifiedLabelOneNonUnderlineAfterSet);
            }
        }
        private void DoBadgeNotVerifiedLabelOneNonUnderlineBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeNotVerifiedLabelOneNonUnderlineAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeNotVerifiedLabelOneNonUnderlineDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Second piece of the three-part text; setting it does not change the other parts.
        /// </summary>
        public string BadgeNotVerifiedLabelTwoUnderline
        {
            get
            {
                return GetValue<string>(() => _BadgeNotVerifiedLabelTwoUnderline);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeNotVerifiedLabelTwoUnderline,
                    (v) => _BadgeNotVerifiedLabelTwoUnderline = v,
                    value,
                    BadgeNotVerifiedLabelTwoUnderline_PROPERTYNAME,
                    DoBadgeNotVerifiedLabelTwoUnderlineBeforeSet,
                    DoBadgeNotVerifiedLabelTwoUnderlineAfterSet);
            }
        }
        private void DoBadgeNotVerifiedLabelTwoUnderlineBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeNotVerifiedLabelTwoUnderlineAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeNotVerifiedLabelTwoUnderlineDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Third piece; like the other two it has empty hooks.
        /// </summary>
        public string BadgeNotVerifiedLabelThreeNonUnderline
        {
            get
            {
                return GetValue<string>(() => _BadgeNotVerifiedLabelThreeNonUnderline);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeNotVerifiedLabelThreeNonUnderline,
                    (v) => _BadgeNotVerifiedLabelThreeNonUnderline = v,
                    value,
                    BadgeNotVerifiedLabelThreeNonUnderline_PROPERTYNAME,
                    DoBadgeNotVerifiedLabelThreeNonUnderlineBeforeSet,
                    DoBadgeNotVerifiedLabelThreeNonUnderlineAfterSet);
            }
        }
        private void DoBadgeNotVerifiedLabelThreeNonUnderlineBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeNotVerifiedLabelThreeNonUnderlineAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeNotVerifiedLabelThreeNonUnderlineDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Full text held separately from the three pieces; setting the pieces does not rebuild it.
        /// </summary>
        public string BadgeNotVerifiedLabel
        {
            get
            {
                return GetValue<string>(() => _BadgeNotVerifiedLabel);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeNotVerifiedLabel,
                    (v) => _BadgeNotVerifiedLabel = v,
                    value,
                    BadgeNotVerifiedLabel_PROPERTYNAME,
                    DoBadgeNotVerifiedLabelBeforeSet,
                    DoBadgeNotVerifiedLabelAfterSet);
            }
        }
        private void DoBadgeNotVerifiedLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeNotVerifiedLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeNotVerifiedLabelDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool set by callers, not computed from BadgeImage.
        /// </summary>
        public bool IsNotEmptyBadgeImage
        {
            get
            {
                return GetValue<bool>(() => _IsNotEmptyBadgeImage);
            }
            set
            {
                SetValue<bool>(
                    () => _IsNotEmptyBadgeImage,
                    (v) => _IsNotEmptyBadgeImage = v,
                    value,
                    IsNotEmptyBadgeImage_PROPERTYNAME,
                    DoIsNotEmptyBadgeImageBeforeSet,
                    DoIsNotEmptyBadgeImageAfterSet);
            }
        }
        private void DoIsNotEmptyBadgeImageBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsNotEmptyBadgeImageAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsNotEmptyBadgeImageDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool; a change does not re-query OpenVerifyBadgeCommand or
        /// AuthenticateVerifyBadgeCommand, so a CanExecute override that reads it needs another
        /// trigger to refresh.
        /// </summary>
        public bool IsBadgeVerified
        {
            get
            {
                return GetValue<bool>(() => _IsBadgeVerified);
            }
            set
            {
                SetValue<bool>(
                    () => _IsBadgeVerified,
                    (v) => _IsBadgeVerified = v,
                    value,
                    IsBadgeVerified_PROPERTYNAME,
                    DoIsBadgeVerifiedBeforeSet,
                    DoIsBadgeVerifiedAfterSet);
            }
        }
        private void DoIsBadgeVerifiedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsBadgeVerifiedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsBadgeVerifiedDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks; OpenVerifyBadgeCommand's default CanExecute returns true whatever
        /// this holds.
        /// </summary>
        public bool IsBadgeVerificationAvailable
        {
            get
            {
                return GetValue<bool>(() => _IsBadgeVerificationAvailable);
            }
            set
            {
                SetValue<bool>(
                    () => _IsBadgeVerificationAvailable,
                    (v) => _IsBadgeVerificationAvailable = v,
                    value,
                    IsBadgeVerificationAvailable_PROPERTYNAME,
                    DoIsBadgeVerificationAvailableBeforeSet,
                    DoIsBadgeVerificationAvailableAfterSet);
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
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with no link to SocieteCollection; it does not change when SocieteCollection items
        /// are added or removed.
        /// </summary>
        public bool IsEntrepriseListVisible
        {
            get
            {
                return GetValue<bool>(() => _IsEntrepriseListVisible);
            }
            set
            {
                SetValue<bool>(
                    () => _IsEntrepriseListVisible,
                    (v) => _IsEntrepriseListVisible = v,
                    value,
                    IsEntrepriseListVisible_PROPERTYNAME,
                    DoIsEntrepriseListVisibleBeforeSet,
                    DoIsEntrepriseListVisibleAfterSet);
            }
        }
        private void DoIsEntrepriseListVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsEntrepriseListVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsEntrepriseListVisibleDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks and no dependents.
        /// </summary>
        public string AddBadgeLabel
        {
            get
            {
                return GetValue<string>(() => _AddBadgeLabel);
            }
            set
            {
                SetValue<string>(
                    () => _AddBadgeLabel,
                    (v) => _AddBadgeLabel = v,
                    value,
                    AddBadgeLabel_PROPERTYNAME,
                    DoAddBadgeLabelBeforeSet,
                    DoAddBadgeLabelAfterSet);
            }
        }
        private void DoAddBadgeLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoAddBadgeLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyAddBadgeLabelDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// IsOnAddSite, IsOnEditSite and IsOnUpdateBadge are three independent bools; nothing here
        /// makes them exclusive, so setting one to true leaves the others unchanged.
        /// </summary>
        public bool IsOnAddSite
        {
            get
            {
                return GetValue<bool>(() => _IsOnAddSite);
            }
            set
            {
                SetValue<bool>(
                    () => _IsOnAddSite,
                    (v) => _IsOnAddSite = v,
                    value,
                    IsOnAddSite_PROPERTYNAME,
                    DoIsOnAddSiteBeforeSet,
                    DoIsOnAddSiteAfterSet);
            }
        }
        private void DoIsOnAddSiteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsOnAddSiteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsOnAddSiteDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Independent of IsOnAddSite; both may be true at once as far as this class is concerned.
        /// </summary>
        public bool IsOnEditSite
        {
            get
            {
                return GetValue<bool>(() => _IsOnEditSite);
            }
            set
            {
                SetValue<bool>(
                    () => _IsOnEditSite,
                    (v) => _IsOnEditSite = v,
                    value,
                    IsOnEditSite_PROPERTYNAME,
                    DoIsOnEditSiteBeforeSet,
                    DoIsOnEditSiteAfterSet);
            }
        }
        private void DoIsOnEditSiteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsOnEditSiteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsOnEditSiteDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Independent bool; setting it does not assign SiteOfUpdate.
        /// </summary>
        public bool IsOnUpdateBadge
        {
            get
            {
                return GetValue<bool>(() => _IsOnUpdateBadge);
            }
            set
            {
                SetValue<bool>(
                    () => _IsOnUpdateBadge,
                    (v) => _IsOnUpdateBadge = v,
                    value,
                    IsOnUpdateBadge_PROPERTYNAME,
                    DoIsOnUpdateBadgeBeforeSet,
                    DoIsOnUpdateBadgeAfterSet);
            }
        }
        private void DoIsOnUpdateBadgeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsOnUpdateBadgeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsOnUpdateBadgeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// ClientViewModel reference starting null; this class does not subscribe to the object's
        /// events, so changes inside it raise nothing here.
        /// </summary>
        public ClientViewModel SiteOfUpdate
        {
            get
            {
                return GetValue<ClientViewModel>(() => _SiteOfUpdate);
            }
            set
            {
                SetValue<ClientViewModel>(
                    () => _SiteOfUpdate,
                    (v) => _SiteOfUpdate = v,
                    value,
                    SiteOfUpdate_PROPERTYNAME,
                    DoSiteOfUpdateBeforeSet,
                    DoSiteOfUpdateAfterSet);
            }
        }
        private void DoSiteOfUpdateBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }
        
        private void DoSiteOfUpdateAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }
        
        private void NotifySiteOfUpdateDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Reference with empty hooks; it is not kept in step with CurrentClient or SiteOfUpdate.
        /// </summary>
        public ClientViewModel CurrentSiteToEdit
        {
            get
            {
                return GetValue<ClientViewModel>(() => _CurrentSiteToEdit);
            }
            set
            {
                SetValue<ClientViewModel>(
                    () => _CurrentSiteToEdit,
                    (v) => _CurrentSiteToEdit = v,
                    value,
                    CurrentSiteToEdit_PROPERTYNAME,
                    DoCurrentSiteToEditBeforeSet,
                    DoCurrentSiteToEditAfterSet);
            }
        }
        private void DoCurrentSiteToEditBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }
        
        private void DoCurrentSiteToEditAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }
        
        private void NotifyCurrentSiteToEditDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// SocieteViewModel reference independent of CurrentSeletedSocieteIndex; setting it neither
        /// moves the index nor runs OnSocieteIdUpdate_Execute.
        /// </summary>
        public SocieteViewModel CurrentSociete
        {
            get
            {
                return GetValue<SocieteViewModel>(() => _CurrentSociete);
            }
            set
            {
                SetValue<SocieteViewModel>(
                    () => _CurrentSociete,
                    (v) => _CurrentSociete = v,
                    value,
                    CurrentSociete_PROPERTYNAME,
                    DoCurrentSocieteBeforeSet,
                    DoCurrentSocieteAfterSet);
            }
        }
        private void DoCurrentSocieteBeforeSet(string p_PropertyName, SocieteViewModel p_OldValue, SocieteViewModel p_NewValue)
        {
        }
        
        private void DoCurrentSocieteAfterSet(string p_PropertyName, SocieteViewModel p_OldValue, SocieteViewModel p_NewValue)
        {
        }
        
        private void NotifyCurrentSocieteDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Int starting at 0, and the one property whose change drives both
        /// OnSocieteIdUpdate_Execute and a PassStepCommand re-query; nothing here bounds it against
        /// SocieteCollection.Count, so any range check has to happen in the derived update.
        /// </summary>
        public int CurrentSeletedSocieteIndex
        {
            get
            {
                return GetValue<int>(() => _CurrentSeletedSocieteIndex);
            }
            set
            {
                // A set that SetValue passes through to its after hook is what starts the
                // SocieteId update and the PassStepCommand re-query.
                SetValue<int>(
                    () => _CurrentSeletedSocieteIndex,
                    (v) => _CurrentSeletedSocieteIndex = v,
                    value,
                    CurrentSeletedSocieteIndex_PROPERTYNAME,
                    DoCurrentSeletedSocieteIndexBeforeSet,
                    DoCurrentSeletedSocieteIndexAfterSet);
            }
        }
        private void DoCurrentSeletedSocieteIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        
        /// <summary>
        /// Forwards to NotifyCurrentSeletedSocieteIndexDependencies; without it, index changes
        /// after initialization would reach neither the derived update nor PassStepCommand.
        /// </summary>
        private void DoCurrentSeletedSocieteIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
            NotifyCurrentSeletedSocieteIndexDependencies();
        }
        
        /// <summary>
        /// Example: after initialization, the index set from 0 to 2 comes here; DoSocieteIdUpdate
        /// sets its flag, runs OnSocieteIdUpdate_Execute and clears the flag, and then
        /// DoPassStepCommandUpdate calls PassStepCommand.InvalidateCanExecute.
        /// </summary>
        private void NotifyCurrentSeletedSocieteIndexDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
            // Runs the derived update before the re-query, so a PassStepCommand CanExecute
            // override sees whatever that update changed; if the update sets the index again on
            // the same thread, the nested DoSocieteIdUpdate returns at its flag.
            DoSocieteIdUpdate();
            // Runs after DoSocieteIdUpdate has returned; if that update throws, the exception
            // leaves this method and this line is skipped.
            DoPassStepCommandUpdate();
        }
        
        /// <summary>
        /// Int starting at 0 with no hooks of its own; setting it directly does not re-query
        /// PassStepCommand, which only follows CurrentSeletedSocieteIndex.
        /// </summary>
        public int SocieteId
        {
            get
            {
                return GetValue<int>(() => _SocieteId);
            }
            set
            {
                SetValue<int>(
                    () => _SocieteId,
                    (v) => _SocieteId = v,
                    value,
                    SocieteId_PROPERTYNAME,
                    DoSocieteIdBeforeSet,
                    DoSocieteIdAfterSet);
            }
        }
        private void DoSocieteIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        
        private void DoSocieteIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }
        
        private void NotifySocieteIdDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// ClientViewModel reference starting null, not linked to CurrentSociete or to either site
        /// property.
        /// </summary>
        public ClientViewModel CurrentClient
        {
            get
            {
                return GetValue<ClientViewModel>(() => _CurrentClient);
            }
            set
            {
                SetValue<ClientViewModel>(
                    () => _CurrentClient,
                    (v) => _CurrentClient = v,
                    value,
                    CurrentClient_PROPERTYNAME,
                    DoCurrentClientBeforeSet,
                    DoCurrentClientAfterSet);
            }
        }
        private void DoCurrentClientBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }
        
        private void DoCurrentClientAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }
        
        private void NotifyCurrentClientDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool set by callers; no change to CurrentClient or SiteOfUpdate updates it here.
        /// </summary>
        public bool IsBadgeAvailableOfSelectedSite
        {
            get
            {
                return GetValue<bool>(() => _IsBadgeAvailableOfSelectedSite);
            }
            set
            {
                SetValue<bool>(
                    () => _IsBadgeAvailableOfSelectedSite,
                    (v) => _IsBadgeAvailableOfSelectedSite = v,
                    value,
                    IsBadgeAvailableOfSelectedSite_PROPERTYNAME,
                    DoIsBadgeAvailableOfSelectedSiteBeforeSet,
                    DoIsBadgeAvailableOfSelectedSiteAfterSet);
            }
        }
        private void DoIsBadgeAvailableOfSelectedSiteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsBadgeAvailableOfSelectedSiteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsBadgeAvailableOfSelectedSiteDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// IsRechargementAccessAvailable, IsRechargementDisabled and IsRechargementAccessible are
        /// separate bools with no derivation between them, and RechargeBadgeCommand is not
        /// re-queried when any of them changes.
        /// </summary>
        public bool IsRechargementAccessAvailable
        {
            get
            {
                return GetValue<bool>(() => _IsRechargementAccessAvailable);
            }
            set
            {
                SetValue<bool>(
                    () => _IsRechargementAccessAvailable,
                    (v) => _IsRechargementAccessAvailable = v,
                    value,
                    IsRechargementAccessAvailable_PROPERTYNAME,
                    DoIsRechargementAccessAvailableBeforeSet,
                    DoIsRechargementAccessAvailableAfterSet);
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
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Independent of IsRechargementAccessible; the two are not kept opposite here.
        /// </summary>
        public bool IsRechargementDisabled
        {
            get
            {
                return GetValue<bool>(() => _IsRechargementDisabled);
            }
            set
            {
                SetValue<bool>(
                    () => _IsRechargementDisabled,
                    (v) => _IsRechargementDisabled = v,
                    value,
                    IsRechargementDisabled_PROPERTYNAME,
                    DoIsRechargementDisabledBeforeSet,
                    DoIsRechargementDisabledAfterSet);
            }
        }
        private void DoIsRechargementDisabledBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsRechargementDisabledAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsRechargementDisabledDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks; see IsRechargementAccessAvailable for how the three relate.
        /// </summary>
        public bool IsRechargementAccessible
        {
            get
            {
                return GetValue<bool>(() => _IsRechargementAccessible);
            }
            set
            {
                SetValue<bool>(
                    () => _IsRechargementAccessible,
                    (v) => _IsRechargementAccessible = v,
                    value,
                    IsRechargementAccessible_PROPERTYNAME,
                    DoIsRechargementAccessibleBeforeSet,
                    DoIsRechargementAccessibleAfterSet);
            }
        }
        private void DoIsRechargementAccessibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsRechargementAccessibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsRechargementAccessibleDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String stored as given; this class does not build, check or escape its content.
        /// </summary>
        public string RechargementDisabledMessageHTML
        {
            get
            {
                return GetValue<string>(() => _RechargementDisabledMessageHTML);
            }
            set
            {
                SetValue<string>(
                    () => _RechargementDisabledMessageHTML,
                    (v) => _RechargementDisabledMessageHTML = v,
                    value,
                    RechargementDisabledMessageHTML_PROPERTYNAME,
                    DoRechargementDisabledMessageHTMLBeforeSet,
                    DoRechargementDisabledMessageHTMLAfterSet);
            }
        }
        private void DoRechargementDisabledMessageHTMLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoRechargementDisabledMessageHTMLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyRechargementDisabledMessageHTMLDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String, separate from SoldeDateMaj and DateOperationSolde.
        /// </summary>
        public string DateMiseAjourSolde
        {
            get
            {
                return GetValue<string>(() => _DateMiseAjourSolde);
            }
            set
            {
                SetValue<string>(
                    () => _DateMiseAjourSolde,
                    (v) => _DateMiseAjourSolde = v,
                    value,
                    DateMiseAjourSolde_PROPERTYNAME,
                    DoDateMiseAjourSoldeBeforeSet,
                    DoDateMiseAjourSoldeAfterSet);
            }
        }
        private void DoDateMiseAjourSoldeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoDateMiseAjourSoldeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyDateMiseAjourSoldeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with no dependents in this class.
        /// </summary>
        public bool SMSRechargement
        {
            get
            {
                return GetValue<bool>(() => _SMSRechargement);
            }
            set
            {
                SetValue<bool>(
                    () => _SMSRechargement,
                    (v) => _SMSRechargement = v,
                    value,
                    SMSRechargement_PROPERTYNAME,
                    DoSMSRechargementBeforeSet,
                    DoSMSRechargementAfterSet);
            }
        }
        private void DoSMSRechargementBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoSMSRechargementAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifySMSRechargementDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Stored bool, separate from RechargeBadgeCommand's CanExecute; the default
        /// OnRechargeBadgeCommand_CanExecute returns true whatever this holds.
        /// </summary>
        public bool CanRechargeBadge
        {
            get
            {
                return GetValue<bool>(() => _CanRechargeBadge);
            }
            set
            {
                SetValue<bool>(
                    () => _CanRechargeBadge,
                    (v) => _CanRechargeBadge = v,
                    value,
                    CanRechargeBadge_PROPERTYNAME,
                    DoCanRechargeBadgeBeforeSet,
                    DoCanRechargeBadgeAfterSet);
            }
        }
        private void DoCanRechargeBadgeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoCanRechargeBadgeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyCanRechargeBadgeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Double with no clamping: nothing compares it to MinValue or MaxValue, so Montant 5 with
        /// MinValue 10 is stored as 5.
        /// </summary>
        public double Montant
        {
            get
            {
                return GetValue<double>(() => _Montant);
            }
            set
            {
                SetValue<double>(
                    () => _Montant,
                    (v) => _Montant = v,
                    value,
                    Montant_PROPERTYNAME,
                    DoMontantBeforeSet,
                    DoMontantAfterSet);
            }
        }
        private void DoMontantBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void DoMontantAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void NotifyMontantDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Lower bound stored as a plain double starting at 0; nothing checks it against MaxValue.
        /// </summary>
        public double MinValue
        {
            get
            {
                return GetValue<double>(() => _MinValue);
            }
            set
            {
                SetValue<double>(
                    () => _MinValue,
                    (v) => _MinValue = v,
                    value,
                    MinValue_PROPERTYNAME,
                    DoMinValueBeforeSet,
                    DoMinValueAfterSet);
            }
        }
        private void DoMinValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void DoMinValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void NotifyMinValueDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Upper bound stored as a plain double; a MinValue greater than MaxValue is not rejected
        /// here.
        /// </summary>
        public double MaxValue
        {
            get
            {
                return GetValue<double>(() => _MaxValue);
            }
            set
            {
                SetValue<double>(
                    () => _MaxValue,
                    (v) => _MaxValue = v,
                    value,
                    MaxValue_PROPERTYNAME,
                    DoMaxValueBeforeSet,
                    DoMaxValueAfterSet);
            }
        }
        private void DoMaxValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void DoMaxValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void NotifyMaxValueDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Double with empty hooks; ChooseRechargeAmountCommand does not write it in this class.
        /// </summary>
        public double MontantPrefererValue
        {
            get
            {
                return GetValue<double>(() => _MontantPrefererValue);
            }
            set
            {
                SetValue<double>(
                    () => _MontantPrefererValue,
                    (v) => _MontantPrefererValue = v,
                    value,
                    MontantPrefererValue_PROPERTYNAME,
                    DoMontantPrefererValueBeforeSet,
                    DoMontantPrefererValueAfterSet);
            }
        }
        private void DoMontantPrefererValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void DoMontantPrefererValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void NotifyMontantPrefererValueDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks; nothing here checks its format.
        /// </summary>
        public string UrlRechargementPSP
        {
            get
            {
                return GetValue<string>(() => _UrlRechargementPSP);
            }
            set
            {
                SetValue<string>(
                    () => _UrlRechargementPSP,
                    (v) => _UrlRechargementPSP = v,
                    value,
                    UrlRechargementPSP_PROPERTYNAME,
                    DoUrlRechargementPSPBeforeSet,
                    DoUrlRechargementPSPAfterSet);
            }
        }
        private void DoUrlRechargementPSPBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoUrlRechargementPSPAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyUrlRechargementPSPDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String; HasTicketCaisse is not derived from it.
        /// </summary>
        public string TicketCaisseUrl
        {
            get
            {
                return GetValue<string>(() => _TicketCaisseUrl);
            }
            set
            {
                SetValue<string>(
                    () => _TicketCaisseUrl,
                    (v) => _TicketCaisseUrl = v,
                    value,
                    TicketCaisseUrl_PROPERTYNAME,
                    DoTicketCaisseUrlBeforeSet,
                    DoTicketCaisseUrlAfterSet);
            }
        }
        private void DoTicketCaisseUrlBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoTicketCaisseUrlAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyTicketCaisseUrlDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool set by callers; a null or empty TicketCaisseUrl does not turn it false.
        /// </summary>
        public bool HasTicketCaisse
        {
            get
            {
                return GetValue<bool>(() => _HasTicketCaisse);
            }
            set
            {
                SetValue<bool>(
                    () => _HasTicketCaisse,
                    (v) => _HasTicketCaisse = v,
                    value,
                    HasTicketCaisse_PROPERTYNAME,
                    DoHasTicketCaisseBeforeSet,
                    DoHasTicketCaisseAfterSet);
            }
        }
        private void DoHasTicketCaisseBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoHasTicketCaisseAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyHasTicketCaisseDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with no dependents; setting it does not change HasUserCreditCards.
        /// </summary>
        public bool IsWalletAvailable
        {
            get
            {
                return GetValue<bool>(() => _IsWalletAvailable);
            }
            set
            {
                SetValue<bool>(
                    () => _IsWalletAvailable,
                    (v) => _IsWalletAvailable = v,
                    value,
                    IsWalletAvailable_PROPERTYNAME,
                    DoIsWalletAvailableBeforeSet,
                    DoIsWalletAvailableAfterSet);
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
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool not computed from ListUserCards.Count; because that collection's dependency method
        /// does nothing, adding a card does not set this to true.
        /// </summary>
        public bool HasUserCreditCards
        {
            get
            {
                return GetValue<bool>(() => _HasUserCreditCards);
            }
            set
            {
                SetValue<bool>(
                    () => _HasUserCreditCards,
                    (v) => _HasUserCreditCards = v,
                    value,
                    HasUserCreditCards_PROPERTYNAME,
                    DoHasUserCreditCardsBeforeSet,
                    DoHasUserCreditCardsAfterSet);
            }
        }
        private void DoHasUserCreditCardsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoHasUserCreditCardsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyHasUserCreditCardsDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// UserUsedNewCard and UserSavedCard are independent bools; nothing here clears one when
        /// the other is set.
        /// </summary>
        public bool UserUsedNewCard
        {
            get
            {
                return GetValue<bool>(() => _UserUsedNewCard);
            }
            set
            {
                SetValue<bool>(
                    () => _UserUsedNewCard,
                    (v) => _UserUsedNewCard = v,
                    value,
                    UserUsedNewCard_PROPERTYNAME,
                    DoUserUsedNewCardBeforeSet,
                    DoUserUsedNewCardAfterSet);
            }
        }
        private void DoUserUsedNewCardBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoUserUsedNewCardAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyUserUsedNewCardDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks, not linked to SelectedUserCard.
        /// </summary>
        public bool UserSavedCard
        {
            get
            {
                return GetValue<bool>(() => _UserSavedCard);
            }
            set
            {
                SetValue<bool>(
                    () => _UserSavedCard,
                    (v) => _UserSavedCard = v,
                    value,
                    UserSavedCard_PROPERTYNAME,
                    DoUserSavedCardBeforeSet,
                    DoUserSavedCardAfterSet);
            }
        }
        private void DoUserSavedCardBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoUserSavedCardAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyUserSavedCardDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// UserCarteViewModel reference; nothing checks that it is an element of ListUserCards, and
        /// removing that card from the collection does not clear it.
        /// </summary>
        public UserCarteViewModel SelectedUserCard
        {
            get
            {
                return GetValue<UserCarteViewModel>(() => _SelectedUserCard);
            }
            set
            {
                SetValue<UserCarteViewModel>(
                    () => _SelectedUserCard,
                    (v) => _SelectedUserCard = v,
                    value,
                    SelectedUserCard_PROPERTYNAME,
                    DoSelectedUserCardBeforeSet,
                    DoSelectedUserCardAfterSet);
            }
        }
        private void DoSelectedUserCardBeforeSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)
        {
        }
        
        private void DoSelectedUserCardAfterSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)
        {
        }
        
        private void NotifySelectedUserCardDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool; ClosePopupCommand does not clear it in this class, since that command's action is
        /// left to OnClosePopupCommand_Execute.
        /// </summary>
        public bool IsPopupVisible
        {
            get
            {
                return GetValue<bool>(() => _IsPopupVisible);
            }
            set
            {
                SetValue<bool>(
                    () => _IsPopupVisible,
                    (v) => _IsPopupVisible = v,
                    value,
                    IsPopupVisible_PROPERTYNAME,
                    DoIsPopupVisibleBeforeSet,
                    DoIsPopupVisibleAfterSet);
            }
        }
        private void DoIsPopupVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsPopupVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsPopupVisibleDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks; it is not tied to IsPopupVisible.
        /// </summary>
        public bool IsRechargementOk
        {
            get
            {
                return GetValue<bool>(() => _IsRechargementOk);
            }
            set
            {
                SetValue<bool>(
                    () => _IsRechargementOk,
                    (v) => _IsRechargementOk = v,
                    value,
                    IsRechargementOk_PROPERTYNAME,
                    DoIsRechargementOkBeforeSet,
                    DoIsRechargementOkAfterSet);
            }
        }
        private void DoIsRechargementOkBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsRechargementOkAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsRechargementOkDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// BurgerViewModel reference starting null; this class does not subscribe to its events.
        /// </summary>
        public BurgerViewModel HamBurgerVM
        {
            get
            {
                return GetValue<BurgerViewModel>(() => _HamBurgerVM);
            }
            set
            {
                SetValue<BurgerViewModel>(
                    () => _HamBurgerVM,
                    (v) => _HamBurgerVM = v,
                    value,
                    HamBurgerVM_PROPERTYNAME,
                    DoHamBurgerVMBeforeSet,
                    DoHamBurgerVMAfterSet);
            }
        }
        private void DoHamBurgerVMBeforeSet(string p_PropertyName, BurgerViewModel p_OldValue, BurgerViewModel p_NewValue)
        {
        }
        
        private void DoHamBurgerVMAfterSet(string p_PropertyName, BurgerViewModel p_OldValue, BurgerViewModel p_NewValue)
        {
        }
        
        private void NotifyHamBurgerVMDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Interface-typed reference; no hook reacts when a different implementation is assigned.
        /// </summary>
        public IManageAccountViewModel ManageAccountVM
        {
            get
            {
                return GetValue<IManageAccountViewModel>(() => _ManageAccountVM);
            }
            set
            {
                SetValue<IManageAccountViewModel>(
                    () => _ManageAccountVM,
                    (v) => _ManageAccountVM = v,
                    value,
                    ManageAccountVM_PROPERTYNAME,
                    DoManageAccountVMBeforeSet,
                    DoManageAccountVMAfterSet);
            }
        }
        private void DoManageAccountVMBeforeSet(string p_PropertyName, IManageAccountViewModel p_OldValue, IManageAccountViewModel p_NewValue)
        {
        }
        
        private void DoManageAccountVMAfterSet(string p_PropertyName, IManageAccountViewModel p_OldValue, IManageAccountViewModel p_NewValue)
        {
        }
        
        private void NotifyManageAccountVMDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool separate from PassStepCommand; executing that command does not set it here.
        /// </summary>
        public bool IsPassStepClicked
        {
            get
            {
                return GetValue<bool>(() => _IsPassStepClicked);
            }
            set
            {
                SetValue<bool>(
                    () => _IsPassStepClicked,
                    (v) => _IsPassStepClicked = v,
                    value,
                    IsPassStepClicked_PROPERTYNAME,
                    DoIsPassStepClickedBeforeSet,
                    DoIsPassStepClickedAfterSet);
            }
        }
        private void DoIsPassStepClickedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsPassStepClickedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsPassStepClickedDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Double starting at 0, not computed from Solde.
        /// </summary>
        public double SoldeSize
        {
            get
            {
                return GetValue<double>(() => _SoldeSize);
            }
            set
            {
                SetValue<double>(
                    () => _SoldeSize,
                    (v) => _SoldeSize = v,
                    value,
                    SoldeSize_PROPERTYNAME,
                    DoSoldeSizeBeforeSet,
                    DoSoldeSizeAfterSet);
            }
        }
        private void DoSoldeSizeBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void DoSoldeSizeAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }
        
        private void NotifySoldeSizeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks; MoneWebCommand does not read it in this class.
        /// </summary>
        public string MoneWebUrl
        {
            get
            {
                return GetValue<string>(() => _MoneWebUrl);
            }
            set
            {
                SetValue<string>(
                    () => _MoneWebUrl,
                    (v) => _MoneWebUrl = v,
                    value,
                    MoneWebUrl_PROPERTYNAME,
                    DoMoneWebUrlBeforeSet,
                    DoMoneWebUrlAfterSet);
            }
        }
        private void DoMoneWebUrlBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoMoneWebUrlAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyMoneWebUrlDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String; with Pwd, a change does not re-query AuthenticateValidateCommand.
        /// </summary>
        public string LoginOrMail
        {
            get
            {
                return GetValue<string>(() => _LoginOrMail);
            }
            set
            {
                SetValue<string>(
                    () => _LoginOrMail,
                    (v) => _LoginOrMail = v,
                    value,
                    LoginOrMail_PROPERTYNAME,
                    DoLoginOrMailBeforeSet,
                    DoLoginOrMailAfterSet);
            }
        }
        private void DoLoginOrMailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoLoginOrMailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyLoginOrMailDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks, separate from BadgePassword.
        /// </summary>
        public string Pwd
        {
            get
            {
                return GetValue<string>(() => _Pwd);
            }
            set
            {
                SetValue<string>(
                    () => _Pwd,
                    (v) => _Pwd = v,
                    value,
                    Pwd_PROPERTYNAME,
                    DoPwdBeforeSet,
                    DoPwdAfterSet);
            }
        }
        private void DoPwdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoPwdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyPwdDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool not computed from any collection here.
        /// </summary>
        public bool IsUserWithNoSite
        {
            get
            {
                return GetValue<bool>(() => _IsUserWithNoSite);
            }
            set
            {
                SetValue<bool>(
                    () => _IsUserWithNoSite,
                    (v) => _IsUserWithNoSite = v,
                    value,
                    IsUserWithNoSite_PROPERTYNAME,
                    DoIsUserWithNoSiteBeforeSet,
                    DoIsUserWithNoSiteAfterSet);
            }
        }
        private void DoIsUserWithNoSiteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsUserWithNoSiteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsUserWithNoSiteDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool set by callers; no command re-query follows it.
        /// </summary>
        public bool IsErrorNetwork
        {
            get
            {
                return GetValue<bool>(() => _IsErrorNetwork);
            }
            set
            {
                SetValue<bool>(
                    () => _IsErrorNetwork,
                    (v) => _IsErrorNetwork = v,
                    value,
                    IsErrorNetwork_PROPERTYNAME,
                    DoIsErrorNetworkBeforeSet,
                    DoIsErrorNetworkAfterSet);
            }
        }
        private void DoIsErrorNetworkBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsErrorNetworkAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsErrorNetworkDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks and no dependents.
        /// </summary>
        public bool CanAddRadioBtn
        {
            get
            {
                return GetValue<bool>(() => _CanAddRadioBtn);
            }
            set
            {
                SetValue<bool>(
                    () => _CanAddRadioBtn,
                    (v) => _CanAddRadioBtn = v,
                    value,
                    CanAddRadioBtn_PROPERTYNAME,
                    DoCanAddRadioBtnBeforeSet,
                    DoCanAddRadioBtnAfterSet);
            }
        }
        private void DoCanAddRadioBtnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoCanAddRadioBtnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyCanAddRadioBtnDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool separate from CanUpdateListHisto.
        /// </summary>
        public bool CanUpdateHistoriqueBadge
        {
            get
            {
                return GetValue<bool>(() => _CanUpdateHistoriqueBadge);
            }
            set
            {
                SetValue<bool>(
                    () => _CanUpdateHistoriqueBadge,
                    (v) => _CanUpdateHistoriqueBadge = v,
                    value,
                    CanUpdateHistoriqueBadge_PROPERTYNAME,
                    DoCanUpdateHistoriqueBadgeBeforeSet,
                    DoCanUpdateHistoriqueBadgeAfterSet);
            }
        }
        private void DoCanUpdateHistoriqueBadgeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoCanUpdateHistoriqueBadgeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyCanUpdateHistoriqueBadgeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Kept as a string while SoldeSize is a double; no conversion links the two.
        /// </summary>
        public string SoldeSizeForSecondBurger
        {
            get
            {
                return GetValue<string>(() => _SoldeSizeForSecondBurger);
            }
            set
            {
                SetValue<string>(
                    () => _SoldeSizeForSecondBurger,
                    (v) => _SoldeSizeForSecondBurger = v,
                    value,
                    SoldeSizeForSecondBurger_PROPERTYNAME,
                    DoSoldeSizeForSecondBurgerBeforeSet,
                    DoSoldeSizeForSecondBurgerAfterSet);
            }
        }
        private void DoSoldeSizeForSecondBurgerBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoSoldeSizeForSecondBurgerAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifySoldeSizeForSecondBurgerDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// IsFromHome and IsFromOrder are independent; both may be true at once as far as this
        /// class is concerned.
        /// </summary>
        public bool IsFromHome
        {
            get
            {
                return GetValue<bool>(() => _IsFromHome);
            }
            set
            {
                SetValue<bool>(
                    () => _IsFromHome,
                    (v) => _IsFromHome = v,
                    value,
                    IsFromHome_PROPERTYNAME,
                    DoIsFromHomeBeforeSet,
                    DoIsFromHomeAfterSet);
            }
        }
        private void DoIsFromHomeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsFromHomeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsFromHomeDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks; see IsFromHome.
        /// </summary>
        public bool IsFromOrder
        {
            get
            {
                return GetValue<bool>(() => _IsFromOrder);
            }
            set
            {
                SetValue<bool>(
                    () => _IsFromOrder,
                    (v) => _IsFromOrder = v,
                    value,
                    IsFromOrder_PROPERTYNAME,
                    DoIsFromOrderBeforeSet,
                    DoIsFromOrderAfterSet);
            }
        }
        private void DoIsFromOrderBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsFromOrderAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsFromOrderDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// HomeZRViewModel reference starting null; no hook acts on it.
        /// </summary>
        public HomeZRViewModel SelectedZR
        {
            get
            {
                return GetValue<HomeZRViewModel>(() => _SelectedZR);
            }
            set
            {
                SetValue<HomeZRViewModel>(
                    () => _SelectedZR,
                    (v) => _SelectedZR = v,
                    value,
                    SelectedZR_PROPERTYNAME,
                    DoSelectedZRBeforeSet,
                    DoSelectedZRAfterSet);
            }
        }
        private void DoSelectedZRBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }
        
        private void DoSelectedZRAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }
        
        private void NotifySelectedZRDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String separate from LoginOrMail; a change does not re-query
        /// AuthenticateVerifyBadgeCommand.
        /// </summary>
        public string BadgeLogin
        {
            get
            {
                return GetValue<string>(() => _BadgeLogin);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeLogin,
                    (v) => _BadgeLogin = v,
                    value,
                    BadgeLogin_PROPERTYNAME,
                    DoBadgeLoginBeforeSet,
                    DoBadgeLoginAfterSet);
            }
        }
        private void DoBadgeLoginBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeLoginAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeLoginDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String separate from Pwd, with empty hooks.
        /// </summary>
        public string BadgePassword
        {
            get
            {
                return GetValue<string>(() => _BadgePassword);
            }
            set
            {
                SetValue<string>(
                    () => _BadgePassword,
                    (v) => _BadgePassword = v,
                    value,
                    BadgePassword_PROPERTYNAME,
                    DoBadgePasswordBeforeSet,
                    DoBadgePasswordAfterSet);
            }
        }
        private void DoBadgePasswordBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgePasswordAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgePasswordDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String shown as given; nothing here derives it from the IsOn... flags.
        /// </summary>
        public string FormHeaderText
        {
            get
            {
                return GetValue<string>(() => _FormHeaderText);
            }
            set
            {
                SetValue<string>(
                    () => _FormHeaderText,
                    (v) => _FormHeaderText = v,
                    value,
                    FormHeaderText_PROPERTYNAME,
                    DoFormHeaderTextBeforeSet,
                    DoFormHeaderTextAfterSet);
            }
        }
        private void DoFormHeaderTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoFormHeaderTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyFormHeaderTextDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String with empty hooks, not linked to FormHeaderText.
        /// </summary>
        public string PageTitle
        {
            get
            {
                return GetValue<string>(() => _PageTitle);
            }
            set
            {
                SetValue<string>(
                    () => _PageTitle,
                    (v) => _PageTitle = v,
                    value,
                    PageTitle_PROPERTYNAME,
                    DoPageTitleBeforeSet,
                    DoPageTitleAfterSet);
            }
        }
        private void DoPageTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoPageTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyPageTitleDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// String; setting it does not change IsPopupVisible.
        /// </summary>
        public string BadgeMessage
        {
            get
            {
                return GetValue<string>(() => _BadgeMessage);
            }
            set
            {
                SetValue<string>(
                    () => _BadgeMessage,
                    (v) => _BadgeMessage = v,
                    value,
                    BadgeMessage_PROPERTYNAME,
                    DoBadgeMessageBeforeSet,
                    DoBadgeMessageAfterSet);
            }
        }
        private void DoBadgeMessageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void DoBadgeMessageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        
        private void NotifyBadgeMessageDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// IsAllRequired, IsValidationRequired and IsVerificationRequired are three separate bools;
        /// none is computed from the others.
        /// </summary>
        public bool IsAllRequired
        {
            get
            {
                return GetValue<bool>(() => _IsAllRequired);
            }
            set
            {
                SetValue<bool>(
                    () => _IsAllRequired,
                    (v) => _IsAllRequired = v,
                    value,
                    IsAllRequired_PROPERTYNAME,
                    DoIsAllRequiredBeforeSet,
                    DoIsAllRequiredAfterSet);
            }
        }
        private void DoIsAllRequiredBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsAllRequiredAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsAllRequiredDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with no dependents in this class.
        /// </summary>
        public bool IsValidationRequired
        {
            get
            {
                return GetValue<bool>(() => _IsValidationRequired);
            }
            set
            {
                SetValue<bool>(
                    () => _IsValidationRequired,
                    (v) => _IsValidationRequired = v,
                    value,
                    IsValidationRequired_PROPERTYNAME,
                    DoIsValidationRequiredBeforeSet,
                    DoIsValidationRequiredAfterSet);
            }
        }
        private void DoIsValidationRequiredBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsValidationRequiredAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsValidationRequiredDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool; a change does not re-query any verification command.
        /// </summary>
        public bool IsVerificationRequired
        {
            get
            {
                return GetValue<bool>(() => _IsVerificationRequired);
            }
            set
            {
                SetValue<bool>(
                    () => _IsVerificationRequired,
                    (v) => _IsVerificationRequired = v,
                    value,
                    IsVerificationRequired_PROPERTYNAME,
                    DoIsVerificationRequiredBeforeSet,
                    DoIsVerificationRequiredAfterSet);
            }
        }
        private void DoIsVerificationRequiredBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsVerificationRequiredAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsVerificationRequiredDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// IsVisibleEtape1 and IsVisibleEtape2 are set independently, so both may be true, or both
        /// false, at once.
        /// </summary>
        public bool IsVisibleEtape1
        {
            get
            {
                return GetValue<bool>(() => _IsVisibleEtape1);
            }
            set
            {
                SetValue<bool>(
                    () => _IsVisibleEtape1,
                    (v) => _IsVisibleEtape1 = v,
                    value,
                    IsVisibleEtape1_PROPERTYNAME,
                    DoIsVisibleEtape1BeforeSet,
                    DoIsVisibleEtape1AfterSet);
            }
        }
        private void DoIsVisibleEtape1BeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsVisibleEtape1AfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsVisibleEtape1Dependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Bool with empty hooks; see IsVisibleEtape1.
        /// </summary>
        public bool IsVisibleEtape2
        {
            get
            {
                return GetValue<bool>(() => _IsVisibleEtape2);
            }
            set
            {
                SetValue<bool>(
                    () => _IsVisibleEtape2,
                    (v) => _IsVisibleEtape2 = v,
                    value,
                    IsVisibleEtape2_PROPERTYNAME,
                    DoIsVisibleEtape2BeforeSet,
                    DoIsVisibleEtape2AfterSet);
            }
        }
        private void DoIsVisibleEtape2BeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void DoIsVisibleEtape2AfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        
        private void NotifyIsVisibleEtape2Dependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Observable collection assigned in OnInitialize; replacing it through this setter moves
        /// the event subscriptions from the old instance to the new one.
        /// </summary>
        public ObservableCollection<HistoBadgeViewModel> ListHistoCollection
        {
            get
            {
                return GetValue<ObservableCollection<HistoBadgeViewModel>>(() => _ListHistoCollection);
            }
            set
            {
                SetValue<ObservableCollection<HistoBadgeViewModel>>(
                    () => _ListHistoCollection,
                    (v) => _ListHistoCollection = v,
                    value,
                    ListHistoCollection_PROPERTYNAME,
                    DoListHistoCollectionBeforeSet,
                    DoListHistoCollectionAfterSet);
            }
        }
        /// <summary>
        /// Before-set hook: detaches the old collection while it is still the current value,
        /// removing its item handlers and CollectionChanged handler; the old value is null on the
        /// first assignment, which the detach method skips.
        /// </summary>
        private void DoListHistoCollectionBeforeSet(string p_PropertyName, ObservableCollection<HistoBadgeViewModel> p_OldValue, ObservableCollection<HistoBadgeViewModel> p_NewValue)
        {
            WatchCollectionListHistoCollection_Dettach(p_OldValue);
        }
        
        /// <summary>
        /// After-set hook: attaches the new collection so later additions, removals and item
        /// property changes raise "ListHistoCollection[]"; assigning null attaches nothing.
        /// </summary>
        private void DoListHistoCollectionAfterSet(string p_PropertyName, ObservableCollection<HistoBadgeViewModel> p_OldValue, ObservableCollection<HistoBadgeViewModel> p_NewValue)
        {
            WatchCollectionListHistoCollection_Attach(p_NewValue);
        }
        
        /// <summary>
        /// Called on every collection change and item property change, but beyond the guard there
        /// is no dependent member, so only the "[]" notification has an effect.
        /// </summary>
        private void NotifyListHistoCollectionDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Observable collection of SocieteViewModel, watched like ListHistoCollection; its changes
        /// do not move CurrentSeletedSocieteIndex.
        /// </summary>
        public ObservableCollection<SocieteViewModel> SocieteCollection
        {
            get
            {
                return GetValue<ObservableCollection<SocieteViewModel>>(() => _SocieteCollection);
            }
            set
            {
                SetValue<ObservableCollection<SocieteViewModel>>(
                    () => _SocieteCollection,
                    (v) => _SocieteCollection = v,
                    value,
                    SocieteCollection_PROPERTYNAME,
                    DoSocieteCollectionBeforeSet,
                    DoSocieteCollectionAfterSet);
            }
        }
        /// <summary>
        /// Detaches the outgoing collection and its items before the swap.
        /// </summary>
        private void DoSocieteCollectionBeforeSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue)
        {
            WatchCollectionSocieteCollection_Dettach(p_OldValue);
        }
        
        /// <summary>
        /// Attaches the incoming collection and raises OnSocieteCollectionItemAdded for each
        /// existing item that implements INotifyPropertyChanged.
        /// </summary>
        private void DoSocieteCollectionAfterSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue)
        {
            WatchCollectionSocieteCollection_Attach(p_NewValue);
        }
        
        /// <summary>
        /// Nothing depends on SocieteCollection here, so a change does not run
        /// OnSocieteIdUpdate_Execute.
        /// </summary>
        private void NotifySocieteCollectionDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Observable collection of UserCarteViewModel, watched like the other two;
        /// HasUserCreditCards does not follow its count.
        /// </summary>
        public ObservableCollection<UserCarteViewModel> ListUserCards
        {
            get
            {
                return GetValue<ObservableCollection<UserCarteViewModel>>(() => _ListUserCards);
            }
            set
            {
                SetValue<ObservableCollection<UserCarteViewModel>>(
                    () => _ListUserCards,
                    (v) => _ListUserCards = v,
                    value,
                    ListUserCards_PROPERTYNAME,
                    DoListUserCardsBeforeSet,
                    DoListUserCardsAfterSet);
            }
        }
        /// <summary>
        /// Detaches the outgoing card collection, unsubscribing each card before the collection
        /// itself.
        /// </summary>
        private void DoListUserCardsBeforeSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)
        {
            WatchCollectionListUserCards_Dettach(p_OldValue);
        }
        
        /// <summary>
        /// Attaches the incoming card collection, subscribing to it and to each card.
        /// </summary>
        private void DoListUserCardsAfterSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)
        {
            WatchCollectionListUserCards_Attach(p_NewValue);
        }
        
        /// <summary>
        /// Only the guard; a card change does not touch SelectedUserCard.
        /// </summary>
        private void NotifyListUserCardsDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Private setter, so only this class assigns the command, once in OnInitialize; the hooks
        /// are empty.
        /// </summary>
        public IDelegateCommand SettingBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SettingBadgeCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _SettingBadgeCommand,
                    (v) => _SettingBadgeCommand = v,
                    value,
                    SettingBadgeCommand_PROPERTYNAME,
                    DoSettingBadgeCommandBeforeSet,
                    DoSettingBadgeCommandAfterSet);
            }
        }
        /// <summary>
        /// Empty hook; replacing a command would not move any subscriptions.
        /// </summary>
        private void DoSettingBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoSettingBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifySettingBadgeCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Private setter, assigned once in OnInitialize; nothing here re-queries its CanExecute.
        /// </summary>
        public IDelegateCommand OpenVerifyBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _OpenVerifyBadgeCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _OpenVerifyBadgeCommand,
                    (v) => _OpenVerifyBadgeCommand = v,
                    value,
                    OpenVerifyBadgeCommand_PROPERTYNAME,
                    DoOpenVerifyBadgeCommandBeforeSet,
                    DoOpenVerifyBadgeCommandAfterSet);
            }
        }
        private void DoOpenVerifyBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoOpenVerifyBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyOpenVerifyBadgeCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Assigned in OnInitialize; NumeroBadge and Nom changes call InvalidateCanExecute on the
        /// instance this property returns.
        /// </summary>
        public IDelegateCommand ValidateBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ValidateBadgeCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _ValidateBadgeCommand,
                    (v) => _ValidateBadgeCommand = v,
                    value,
                    ValidateBadgeCommand_PROPERTYNAME,
                    DoValidateBadgeCommandBeforeSet,
                    DoValidateBadgeCommandAfterSet);
            }
        }
        private void DoValidateBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoValidateBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyValidateBadgeCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Assigned in OnInitialize; CurrentSeletedSocieteIndex changes call InvalidateCanExecute
        /// on it.
        /// </summary>
        public IDelegateCommand PassStepCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _PassStepCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _PassStepCommand,
                    (v) => _PassStepCommand = v,
                    value,
                    PassStepCommand_PROPERTYNAME,
                    DoPassStepCommandBeforeSet,
                    DoPassStepCommandAfterSet);
            }
        }
        private void DoPassStepCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoPassStepCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyPassStepCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Private setter; no property change in this class re-queries it, including
        /// CanRechargeBadge and Montant.
        /// </summary>
        public IDelegateCommand RechargeBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _RechargeBadgeCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _RechargeBadgeCommand,
                    (v) => _RechargeBadgeCommand = v,
                    value,
                    RechargeBadgeCommand_PROPERTYNAME,
                    DoRechargeBadgeCommandBeforeSet,
                    DoRechargeBadgeCommandAfterSet);
            }
        }
        private void DoRechargeBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoRechargeBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyRechargeBadgeCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Assigned once in OnInitialize; its CanExecute is not re-queried by Montant, MinValue or
        /// MaxValue changes.
        /// </summary>
        public IDelegateCommand ChooseRechargeAmountCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ChooseRechargeAmountCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _ChooseRechargeAmountCommand,
                    (v) => _ChooseRechargeAmountCommand = v,
                    value,
                    ChooseRechargeAmountCommand_PROPERTYNAME,
                    DoChooseRechargeAmountCommandBeforeSet,
                    DoChooseRechargeAmountCommandAfterSet);
            }
        }
        private void DoChooseRechargeAmountCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoChooseRechargeAmountCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyChooseRechargeAmountCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Assigned once; HasTicketCaisse changes do not re-query it.
        /// </summary>
        public IDelegateCommand TicketCaisseCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _TicketCaisseCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _TicketCaisseCommand,
                    (v) => _TicketCaisseCommand = v,
                    value,
                    TicketCaisseCommand_PROPERTYNAME,
                    DoTicketCaisseCommandBeforeSet,
                    DoTicketCaisseCommandAfterSet);
            }
        }
        private void DoTicketCaisseCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoTicketCaisseCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyTicketCaisseCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Private setter; MoneWebUrl changes do not re-query it.
        /// </summary>
        public IDelegateCommand MoneWebCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _MoneWebCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _MoneWebCommand,
                    (v) => _MoneWebCommand = v,
                    value,
                    MoneWebCommand_PROPERTYNAME,
                    DoMoneWebCommandBeforeSet,
                    DoMoneWebCommandAfterSet);
            }
        }
        private void DoMoneWebCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoMoneWebCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyMoneWebCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Assigned once; IsPopupVisible changes do not re-query it.
        /// </summary>
        public IDelegateCommand ClosePopupCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ClosePopupCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _ClosePopupCommand,
                    (v) => _ClosePopupCommand = v,
                    value,
                    ClosePopupCommand_PROPERTYNAME,
                    DoClosePopupCommandBeforeSet,
                    DoClosePopupCommandAfterSet);
            }
        }
        private void DoClosePopupCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoClosePopupCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyClosePopupCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Private setter, assigned in OnInitialize; no sign-in field change re-queries it.
        /// </summary>
        public IDelegateCommand AuthenticateVerifyBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _AuthenticateVerifyBadgeCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _AuthenticateVerifyBadgeCommand,
                    (v) => _AuthenticateVerifyBadgeCommand = v,
                    value,
                    AuthenticateVerifyBadgeCommand_PROPERTYNAME,
                    DoAuthenticateVerifyBadgeCommandBeforeSet,
                    DoAuthenticateVerifyBadgeCommandAfterSet);
            }
        }
        private void DoAuthenticateVerifyBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoAuthenticateVerifyBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyAuthenticateVerifyBadgeCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }
        
        /// <summary>
        /// Assigned once; LoginOrMail and Pwd changes do not re-query it.
        /// </summary>
        public IDelegateCommand AuthenticateValidateCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _AuthenticateValidateCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => _AuthenticateValidateCommand,
                    (v) => _AuthenticateValidateCommand = v,
                    value,
                    AuthenticateValidateCommand_PROPERTYNAME,
                    DoAuthenticateValidateCommandBeforeSet,
                    DoAuthenticateValidateCommandAfterSet);
            }
        }
        private void DoAuthenticateValidateCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void DoAuthenticateValidateCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
        
        private void NotifyAuthenticateValidateCommandDependencies()
        {
            if (!IsInitialized)
            {
                return;
            }
        }


        /// <summary>
        /// Subscribes to a collection: hooks CollectionChanged when the collection raises it, then
        /// subscribes to every item already present, so a pre-filled collection is watched as fully
        /// as one filled later.
        /// </summary>
        private void WatchCollectionListHistoCollection_Attach(IEnumerable p_Collection)
        {
            // Null is skipped, so assigning null to ListHistoCollection attaches nothing.
            if (p_Collection != null)
            {
                // An IEnumerable that does not raise CollectionChanged still gets its current
                // items subscribed, but later additions go unseen.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListHistoCollection_CollectionChanged;
                }
                // Cast<Object> turns the non-generic enumerable into one the item loop can walk.
                WatchCollectionListHistoCollection_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        
        /// <summary>
        /// Reverse of attach: items are unsubscribed first, then the collection handler, so no
        /// handler from this class is left on the old instance or its items.
        /// </summary>
        private void WatchCollectionListHistoCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Each item's removed hook runs here, so replacing the collection raises
                // OnListHistoCollectionItemRemoved for every old item.
                WatchCollectionListHistoCollection_ItemsDettach(p_Collection.Cast<Object>());
                // The collection handler is removed after the items, while the old collection's
                // contents are still its own.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListHistoCollection_CollectionChanged;
                }
            }
        }
        
        /// <summary>
        /// Subscribes each item to the property-change handler and then reports it through
        /// OnListHistoCollectionItemAdded.
        /// </summary>
        private void WatchCollectionListHistoCollection_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                // Items that do not implement INotifyPropertyChanged are skipped entirely,
                // including the added hook, and nulls fail this test and are skipped too.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListHistoCollection_ItemPropertyChanged;
                    // The cast is to the collection's element type; it runs only after the
                    // subscription, so an override sees an item that is already watched.
                    OnListHistoCollectionItemAdded((HistoBadgeViewModel) item);
                }
            }
        }
        
        /// <summary>
        /// Mirror of the attach loop: the removed hook runs before unsubscribing, so an override
        /// still sees the item as watched.
        /// </summary>
        private void WatchCollectionListHistoCollection_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // Skipped for items that fail the INotifyPropertyChanged test, matching the
                    // attach side so the added and removed hooks pair up.
                    OnListHistoCollectionItemRemoved((HistoBadgeViewModel) item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListHistoCollection_ItemPropertyChanged;
                }
            }
        }
        
        /// <summary>
        /// Keeps item subscriptions in step with the collection: old items are detached first, then
        /// new ones attached. Example: a Move event lists the same item in both OldItems and
        /// NewItems, so it is unsubscribed and resubscribed, ending with one subscription but
        /// firing both the removed and the added hooks.
        /// </summary>
        private void WatchCollectionListHistoCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // OldItems is null for a pure addition, so the detach step is skipped then.
            if (e.OldItems != null)
            {
                WatchCollectionListHistoCollection_ItemsDettach(e.OldItems.Cast<Object>());
            }
            // NewItems is null for a pure removal; for a replacement both lists are present and
            // the outgoing item is detached before the incoming one is attached.
            if (e.NewItems != null)
            {
                WatchCollectionListHistoCollection_ItemsAttach(e.NewItems.Cast<Object>());
            }
            // Raises a change for the name with a trailing "[]" and null old and new values,
            // telling listeners the contents changed rather than the reference.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListHistoCollection[]", null, null));
            // Runs after the notification; it stops at the IsInitialized guard before
            // initialization.
            NotifyListHistoCollectionDependencies();
        }
        
        /// <summary>
        /// Any property change on any watched item raises the same "ListHistoCollection[]"
        /// notification, whichever property changed. An item added twice is subscribed twice, so
        /// one change on it raises two notifications.
        /// </summary>
        private void WatchCollectionListHistoCollection_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The item and property name from the event are not passed on; listeners only learn
            // that something in the collection changed.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListHistoCollection[]", null, null));
            NotifyListHistoCollectionDependencies();
        }
        
        /// <summary>
        /// Override point called once per attached item, including items already present when the
        /// collection is assigned; the base does nothing.
        /// </summary>
        protected virtual void OnListHistoCollectionItemAdded(HistoBadgeViewModel p_Item)
        {
        }
        
        /// <summary>
        /// Override point called before an item's handler is removed; the base does nothing.
        /// </summary>
        protected virtual void OnListHistoCollectionItemRemoved(HistoBadgeViewModel p_Item)
        {
        }

        /// <summary>
        /// Same attach pattern for SocieteCollection: collection handler first, then every item
        /// present.
        /// </summary>
        private void WatchCollectionSocieteCollection_Attach(IEnumerable p_Collection)
        {
            // A null SocieteCollection is skipped.
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionSocieteCollection_CollectionChanged;
                }
                // Items present when the collection is assigned go through the same per-item path
                // as later additions.
                WatchCollectionSocieteCollection_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        
        /// <summary>
        /// Detaches SocieteCollection: items first, then the collection handler.
        /// </summary>
        private void WatchCollectionSocieteCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Runs OnSocieteCollectionItemRemoved for each old item before its handler is
                // removed.
                WatchCollectionSocieteCollection_ItemsDettach(p_Collection.Cast<Object>());
                // Only a collection that raises CollectionChanged had a handler attached, so only
                // such a collection has one removed.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionSocieteCollection_CollectionChanged;
                }
            }
        }
        
        /// <summary>
        /// Subscribes SocieteCollection items one by one and reports each to
        /// OnSocieteCollectionItemAdded.
        /// </summary>
        private void WatchCollectionSocieteCollection_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                // Non-notifying items are neither subscribed nor reported.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionSocieteCollection_ItemPropertyChanged;
                    // Reported after subscription, so the override runs with the item already
                    // watched.
                    OnSocieteCollectionItemAdded((SocieteViewModel) item);
                }
            }
        }
        
        /// <summary>
        /// Reports each SocieteCollection item as removed and then unsubscribes it.
        /// </summary>
        private void WatchCollectionSocieteCollection_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removed hook precedes the unsubscribe, mirroring the attach order.
                    OnSocieteCollectionItemRemoved((SocieteViewModel) item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionSocieteCollection_ItemPropertyChanged;
                }
            }
        }
        
        /// <summary>
        /// Keeps SocieteCollection item subscriptions current, detaching removed items before
        /// attaching added ones, then raises "SocieteCollection[]".
        /// </summary>
        private void WatchCollectionSocieteCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped when the event has no old items, as for an addition.
            if (e.OldItems != null)
            {
                WatchCollectionSocieteCollection_ItemsDettach(e.OldItems.Cast<Object>());
            }
            // Skipped when the event has no new items, as for a removal.
            if (e.NewItems != null)
            {
                WatchCollectionSocieteCollection_ItemsAttach(e.NewItems.Cast<Object>());
            }
            // Listeners get a contents-changed notice under the literal "SocieteCollection[]";
            // CurrentSociete and CurrentSeletedSocieteIndex are left as they are.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("SocieteCollection[]", null, null));
            // Nothing depends on SocieteCollection here, so this stops at the guard or returns
            // with no further work.
            NotifySocieteCollectionDependencies();
        }
        
        /// <summary>
        /// Any SocieteViewModel property change raises the same collection notice, with no detail
        /// about which item changed.
        /// </summary>
        private void WatchCollectionSocieteCollection_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Old and new values are null because the notice describes the collection, not a
            // single value.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("SocieteCollection[]", null, null));
            NotifySocieteCollectionDependencies();
        }
        
        /// <summary>
        /// Override point for each SocieteViewModel as it becomes watched; the base does nothing.
        /// </summary>
        protected virtual void OnSocieteCollectionItemAdded(SocieteViewModel p_Item)
        {
        }
        
        /// <summary>
        /// Override point for each SocieteViewModel as it stops being watched; the base does
        /// nothing.
        /// </summary>
        protected virtual void OnSocieteCollectionItemRemoved(SocieteViewModel p_Item)
        {
        }

        /// <summary>
        /// Attach pattern for ListUserCards: the collection handler, then each card already
        /// present.
        /// </summary>
        private void WatchCollectionListUserCards_Attach(IEnumerable p_Collection)
        {
            // A null ListUserCards is skipped, leaving nothing subscribed.
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListUserCards_CollectionChanged;
                }
                // Existing cards are subscribed here, so a collection filled before assignment
                // still reports card changes.
                WatchCollectionListUserCards_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        
        /// <summary>
        /// Detaches ListUserCards: cards first, then the collection handler.
        /// </summary>
        private void WatchCollectionListUserCards_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Runs OnListUserCardsItemRemoved for every card in the old collection.
                WatchCollectionListUserCards_ItemsDettach(p_Collection.Cast<Object>());
                // Removes the collection handler last, once every card has been unsubscribed.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListUserCards_CollectionChanged;
                }
            }
        }
        
        /// <summary>
        /// Subscribes each card and reports it to OnListUserCardsItemAdded.
        /// </summary>
        private void WatchCollectionListUserCards_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                // Cards that do not raise PropertyChanged are skipped, including their added hook.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListUserCards_ItemPropertyChanged;
                    // Reported after subscription, the same order as the other two collections.
                    OnListUserCardsItemAdded((UserCarteViewModel) item);
                }
            }
        }
        
        /// <summary>
        /// Reports each card as removed and then unsubscribes it.
        /// </summary>
        private void WatchCollectionListUserCards_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removed hook sees the card while it is still subscribed.
                    OnListUserCardsItemRemoved((UserCarteViewModel) item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListUserCards_ItemPropertyChanged;
                }
            }
        }
        
        /// <summary>
        /// Keeps card subscriptions current: removed cards are detached, added cards attached, then
        /// "ListUserCards[]" is raised; SelectedUserCard is not cleared when its card leaves.
        /// </summary>
        private void WatchCollectionListUserCards_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Absent for a pure addition.
            if (e.OldItems != null)
            {
                WatchCollectionListUserCards_ItemsDettach(e.OldItems.Cast<Object>());
            }
            // Absent for a pure removal.
            if (e.NewItems != null)
            {
                WatchCollectionListUserCards_ItemsAttach(e.NewItems.Cast<Object>());
            }
            // Contents-changed notice for the cards under the literal "ListUserCards[]".
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListUserCards[]", null, null));
            // Does no further work past its guard, so HasUserCreditCards is not recomputed.
            NotifyListUserCardsDependencies();
        }
        
        /// <summary>
        /// A property change on any card raises the collection-wide notice without saying which
        /// card changed.
        /// </summary>
        private void WatchCollectionListUserCards_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Same notice as a structural change, so listeners cannot tell the two apart.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListUserCards[]", null, null));
            NotifyListUserCardsDependencies();
        }
        
        /// <summary>
        /// Override point for each card as it becomes watched; the base does nothing.
        /// </summary>
        protected virtual void OnListUserCardsItemAdded(UserCarteViewModel p_Item)
        {
        }
        
        /// <summary>
        /// Override point for each card before it stops being watched; the base does nothing.
        /// </summary>
        protected virtual void OnListUserCardsItemRemoved(UserCarteViewModel p_Item)
        {
        }
        
        /// <summary>
        /// Runs the derived OnSocieteIdUpdate_Execute at most once at a time per instance: the lock
        /// keeps threads from running it together, and the flag turns nested calls on the same
        /// thread into no-ops.
        /// </summary>
        private void DoSocieteIdUpdate()
        {
            // The lock is re-entrant for the thread that holds it, so a nested call from inside
            // the update gets past it and relies on the flag check below to return.
            lock (Locker)
            {
                // True only while an update is running; a change to CurrentSeletedSocieteIndex
                // made from inside OnSocieteIdUpdate_Execute lands here and returns without
                // recursing.
                if (_IsInSocieteIdUpdate)
                {
                    return;
                }
                try
                {
                    // Set inside the try so the finally always pairs with it.
                    _IsInSocieteIdUpdate = true;
                    // The derived update runs under the lock, so other threads reaching this
                    // method wait until it returns.
                    OnSocieteIdUpdate_Execute();
                }
                finally
                {
                    // Cleared even if the update throws; otherwise a single failure would block
                    // every later SocieteId update on this instance.
                    _IsInSocieteIdUpdate = false;
                }
            }
        }

        /// <summary>
        /// Same lock and flag pattern for ValidateBadgeCommand; the NumeroBadge and Nom paths both
        /// come through here.
        /// </summary>
        private void DoValidateBadgeCommandUpdate()
        {
            // Shares the Locker object with the other two update methods, so a validate re-query
            // on one thread waits for a SocieteId update running on another.
            lock (Locker)
            {
                // Returns for a nested request on the same thread while a re-query is running.
                if (_IsInValidateBadgeCommandUpdate)
                {
                    return;
                }
                try
                {
                    // Marks the re-query as running so nested calls made while it runs are
                    // dropped.
                    _IsInValidateBadgeCommandUpdate = true;
                    // Delegates to the one-line method below, which does the actual re-query.
                    OnValidateBadgeCommandUpdate_Execute();
                }
                finally
                {
                    // Reset in finally so an exception from InvalidateCanExecute does not disable
                    // later re-queries.
                    _IsInValidateBadgeCommandUpdate = false;
                }
            }
        }
        
        /// <summary>
        /// Calls InvalidateCanExecute on ValidateBadgeCommand, which must already be assigned; this
        /// is why the Notify guards keep the path closed before initialization.
        /// </summary>
        private void OnValidateBadgeCommandUpdate_Execute()
        {
            ValidateBadgeCommand.InvalidateCanExecute();
        }
        
        /// <summary>
        /// Same lock and flag pattern, applied to PassStepCommand; only CurrentSeletedSocieteIndex
        /// changes lead here.
        /// </summary>
        private void DoPassStepCommandUpdate()
        {
            // Locks on the same Locker object as the other update methods.
            lock (Locker)
            {
                // Drops a nested PassStepCommand re-query on the same thread.
                if (_IsInPassStepCommandUpdate)
                {
                    return;
                }
                try
                {
                    // Set before the re-query so a nested request sees it.
                    _IsInPassStepCommandUpdate = true;
                    // Delegates to the one-line method below, which calls InvalidateCanExecute on
                    // the command.
                    OnPassStepCommandUpdate_Execute();
                }
                finally
                {
                    // Reset in finally so a failed re-query does not block later ones.
                    _IsInPassStepCommandUpdate = false;
                }
            }
        }
        
        /// <summary>
        /// Calls InvalidateCanExecute on PassStepCommand; it runs after OnSocieteIdUpdate_Execute
        /// when the index changes.
        /// </summary>
        private void OnPassStepCommandUpdate_Execute()
        {
            PassStepCommand.InvalidateCanExecute();
        }
        /// <summary>
        /// Required override run under the lock whenever CurrentSeletedSocieteIndex changes after
        /// initialization, and once from AfterInitialize; it must handle whatever index is current,
        /// including the starting 0.
        /// </summary>
        protected abstract void OnSocieteIdUpdate_Execute();
        
        /// <summary>
        /// Can-execute delegate given to SettingBadgeCommand; it forwards the binding parameter
        /// unchanged to the protected, overridable method.
        /// </summary>
        private bool SettingBadgeCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnSettingBadgeCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute delegate given to SettingBadgeCommand; it forwards the parameter unchanged to
        /// the abstract handler.
        /// </summary>
        private void SettingBadgeCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnSettingBadgeCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override holding SettingBadgeCommand's action; it receives the parameter
        /// exactly as the command received it, possibly null.
        /// </summary>
        protected abstract void OnSettingBadgeCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default returns true, so SettingBadgeCommand stays enabled unless a derived class
        /// overrides this.
        /// </summary>
        protected virtual bool OnSettingBadgeCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for OpenVerifyBadgeCommand, forwarding the parameter.
        /// </summary>
        private bool OpenVerifyBadgeCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnOpenVerifyBadgeCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for OpenVerifyBadgeCommand, forwarding to the abstract handler.
        /// </summary>
        private void OpenVerifyBadgeCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnOpenVerifyBadgeCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for OpenVerifyBadgeCommand's action.
        /// </summary>
        protected abstract void OnOpenVerifyBadgeCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true; IsBadgeVerificationAvailable is not consulted unless an override reads it.
        /// </summary>
        protected virtual bool OnOpenVerifyBadgeCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for ValidateBadgeCommand; this is what runs again when NumeroBadge
        /// or Nom changes after initialization.
        /// </summary>
        private bool ValidateBadgeCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnValidateBadgeCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for ValidateBadgeCommand, forwarding to the abstract handler.
        /// </summary>
        private void ValidateBadgeCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnValidateBadgeCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for ValidateBadgeCommand's action.
        /// </summary>
        protected abstract void OnValidateBadgeCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true; an override that reads NumeroBadge or Nom is refreshed automatically,
        /// because those two properties re-query this command.
        /// </summary>
        protected virtual bool OnValidateBadgeCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for PassStepCommand; it runs again after each
        /// CurrentSeletedSocieteIndex change.
        /// </summary>
        private bool PassStepCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnPassStepCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for PassStepCommand, forwarding to the abstract handler.
        /// </summary>
        private void PassStepCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnPassStepCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for PassStepCommand's action; IsPassStepClicked is not set for it
        /// here.
        /// </summary>
        protected abstract void OnPassStepCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true; an override reading CurrentSeletedSocieteIndex or state set by
        /// OnSocieteIdUpdate_Execute is refreshed when the index changes.
        /// </summary>
        protected virtual bool OnPassStepCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for RechargeBadgeCommand, forwarding the parameter.
        /// </summary>
        private bool RechargeBadgeCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnRechargeBadgeCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for RechargeBadgeCommand, forwarding to the abstract handler.
        /// </summary>
        private void RechargeBadgeCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnRechargeBadgeCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for RechargeBadgeCommand's action; Montant is passed to it only if the
        /// derived class reads the property itself.
        /// </summary>
        protected abstract void OnRechargeBadgeCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true; CanRechargeBadge and the IsRechargement... flags are not consulted here.
        /// </summary>
        protected virtual bool OnRechargeBadgeCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for ChooseRechargeAmountCommand.
        /// </summary>
        private bool ChooseRechargeAmountCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnChooseRechargeAmountCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for ChooseRechargeAmountCommand; the parameter passes through unchanged,
        /// with no conversion to a number.
        /// </summary>
        private void ChooseRechargeAmountCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnChooseRechargeAmountCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for ChooseRechargeAmountCommand's action; converting the parameter, if
        /// needed, is up to the override.
        /// </summary>
        protected abstract void OnChooseRechargeAmountCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true for ChooseRechargeAmountCommand.
        /// </summary>
        protected virtual bool OnChooseRechargeAmountCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for TicketCaisseCommand.
        /// </summary>
        private bool TicketCaisseCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnTicketCaisseCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for TicketCaisseCommand, forwarding to the abstract handler.
        /// </summary>
        private void TicketCaisseCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnTicketCaisseCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for TicketCaisseCommand's action; TicketCaisseUrl is not passed in.
        /// </summary>
        protected abstract void OnTicketCaisseCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true, regardless of HasTicketCaisse.
        /// </summary>
        protected virtual bool OnTicketCaisseCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for MoneWebCommand.
        /// </summary>
        private bool MoneWebCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnMoneWebCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for MoneWebCommand, forwarding to the abstract handler.
        /// </summary>
        private void MoneWebCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnMoneWebCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for MoneWebCommand's action.
        /// </summary>
        protected abstract void OnMoneWebCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true, regardless of MoneWebUrl.
        /// </summary>
        protected virtual bool OnMoneWebCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for ClosePopupCommand.
        /// </summary>
        private bool ClosePopupCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnClosePopupCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for ClosePopupCommand, forwarding to the abstract handler.
        /// </summary>
        private void ClosePopupCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnClosePopupCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for ClosePopupCommand's action; IsPopupVisible changes only if the
        /// override sets it.
        /// </summary>
        protected abstract void OnClosePopupCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true, so the command is enabled even while IsPopupVisible is false.
        /// </summary>
        protected virtual bool OnClosePopupCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for AuthenticateVerifyBadgeCommand.
        /// </summary>
        private bool AuthenticateVerifyBadgeCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnAuthenticateVerifyBadgeCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for AuthenticateVerifyBadgeCommand, forwarding to the abstract handler.
        /// </summary>
        private void AuthenticateVerifyBadgeCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnAuthenticateVerifyBadgeCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for AuthenticateVerifyBadgeCommand's action; BadgeLogin and
        /// BadgePassword are read from properties if it needs them.
        /// </summary>
        protected abstract void OnAuthenticateVerifyBadgeCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true; no sign-in field change here re-queries this command.
        /// </summary>
        protected virtual bool OnAuthenticateVerifyBadgeCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        
        /// <summary>
        /// Can-execute wrapper for AuthenticateValidateCommand.
        /// </summary>
        private bool AuthenticateValidateCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;
            return OnAuthenticateValidateCommand_CanExecute(parameter);
        }
        
        /// <summary>
        /// Execute wrapper for AuthenticateValidateCommand, forwarding to the abstract handler.
        /// </summary>
        private void AuthenticateValidateCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;
            OnAuthenticateValidateCommand_Execute(parameter);
        }
        /// <summary>
        /// Required override for AuthenticateValidateCommand's action.
        /// </summary>
        protected abstract void OnAuthenticateValidateCommand_Execute(object p_Parameter);
        
        /// <summary>
        /// Default true; an override that reads LoginOrMail or Pwd is not refreshed when they
        /// change, because neither property re-queries this command.
        /// </summary>
        protected virtual bool OnAuthenticateValidateCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
    }
}
