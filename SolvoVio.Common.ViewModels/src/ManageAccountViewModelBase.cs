/*
 * Abstract base view model that holds bindable account state, five watched observable collections
 * and thirteen commands, with every property read and written through the base ViewModel's
 * GetValue and SetValue along with before-set and after-set hook methods. OnInitialize creates the
 * empty collections and the commands. Each command's can-execute test defaults to true, and each
 * action is an abstract method that a derived class must supply. Changing
 * CurrentSeletedSocieteIndex runs the abstract OnSocieteIdUpdate_Execute, and changing either
 * password field makes UpdatePasswordCommand re-evaluate its can-execute state. Both reactions run
 * only once IsInitialized is true, under Locker and behind a reentrancy flag. The collection
 * watchers follow adds, removes and item property changes and report each one as a "Name[]"
 * property change.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Mivetia;
namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// A concrete subclass must implement OnSocieteIdUpdate_Execute and the thirteen On…_Execute
    /// command bodies. It may override any On…_CanExecute, each of which returns true here, and the
    /// empty On…ItemAdded and On…ItemRemoved hooks for the five collections.
    /// </summary>
    public abstract class ManageAccountViewModelBase : ViewModel
    {
        #region Constructor & destructor

        #endregion

        #region Methods
        /// <summary>
        /// Builds the starting state: the five collections first, then the commands. Until this
        /// runs, those properties hold null. The Notify…Dependencies methods return while
        /// IsInitialized is false, which keeps their chains from reading a command that does not
        /// exist yet.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs before this class assigns its own properties through
            // SetValue.
            base.OnInitialize();
            // Each collection is assigned through its property setter rather than its field, so
            // DoSocieteCollectionAfterSet and its siblings attach the change watcher to the new,
            // empty collection. The outgoing value is null, so the before-set detach does nothing.
            // Writing the field directly would leave the collection unwatched.
            SocieteCollection = new ObservableCollection<SocieteViewModel>();
            ListFluidityZoneType = new ObservableCollection<FluidityZoneTypeViewModel>();
            ListFluidityCreneau = new ObservableCollection<FluidityCreneauViewModel>();
            ListSites = new ObservableCollection<ClientViewModel>();
            ListSitesToOrder = new ObservableCollection<ClientViewModel>();
            // The first lambda returns bool and is the can-execute test; the second is the action.
            // Both forward the raw parameter to the private wrapper of the same name, which calls
            // the protected On… method that a subclass overrides.
            UpdateBasicInfoViewOpenCommand = new DelegateCommand(p_Parameter => UpdateBasicInfoViewOpenCommand_CanExecute(p_Parameter), p_Parameter => UpdateBasicInfoViewOpenCommand_Execute(p_Parameter));
            SocieteViewOpenCommand = new DelegateCommand(p_Parameter => SocieteViewOpenCommand_CanExecute(p_Parameter), p_Parameter => SocieteViewOpenCommand_Execute(p_Parameter));
            UpdatePasswordViewOpenCommand = new DelegateCommand(p_Parameter => UpdatePasswordViewOpenCommand_CanExecute(p_Parameter), p_Parameter => UpdatePasswordViewOpenCommand_Execute(p_Parameter));
            BadgeModifyViewOpenCommand = new DelegateCommand(p_Parameter => BadgeModifyViewOpenCommand_CanExecute(p_Parameter), p_Parameter => BadgeModifyViewOpenCommand_Execute(p_Parameter));
            MyMenusViewOpenCommand = new DelegateCommand(p_Parameter => MyMenusViewOpenCommand_CanExecute(p_Parameter), p_Parameter => MyMenusViewOpenCommand_Execute(p_Parameter));
            CommunicationPreferenceViewOpenCommand = new DelegateCommand(p_Parameter => CommunicationPreferenceViewOpenCommand_CanExecute(p_Parameter), p_Parameter => CommunicationPreferenceViewOpenCommand_Execute(p_Parameter));
            AffluenceViewOpenCommand = new DelegateCommand(p_Parameter => AffluenceViewOpenCommand_CanExecute(p_Parameter), p_Parameter => AffluenceViewOpenCommand_Execute(p_Parameter));
            MySitesViewOpenCommand = new DelegateCommand(p_Parameter => MySitesViewOpenCommand_CanExecute(p_Parameter), p_Parameter => MySitesViewOpenCommand_Execute(p_Parameter));
            ValidateCompanyCommand = new DelegateCommand(p_Parameter => ValidateCompanyCommand_CanExecute(p_Parameter), p_Parameter => ValidateCompanyCommand_Execute(p_Parameter));
            // This is the one command whose can-execute state this class refreshes itself.
            // DoUpdatePasswordCommandUpdate calls its InvalidateCanExecute when ActualPassword or
            // NewPassword changes after initialization.
            UpdatePasswordCommand = new DelegateCommand(p_Parameter => UpdatePasswordCommand_CanExecute(p_Parameter), p_Parameter => UpdatePasswordCommand_Execute(p_Parameter));
            ValidateAffluenceCommand = new DelegateCommand(p_Parameter => ValidateAffluenceCommand_CanExecute(p_Parameter), p_Parameter => ValidateAffluenceCommand_Execute(p_Parameter));
            DeleteSiteCommand = new DelegateCommand(p_Parameter => DeleteSiteCommand_CanExecute(p_Parameter), p_Parameter => DeleteSiteCommand_Execute(p_Parameter));
            AddSiteCommand = new DelegateCommand(p_Parameter => AddSiteCommand_CanExecute(p_Parameter), p_Parameter => AddSiteCommand_Execute(p_Parameter));
        }

        /// <summary>
        /// Runs the three chains that have real work once the initial state exists. This lets the
        /// derived OnSocieteIdUpdate_Execute see the starting index and lets UpdatePasswordCommand
        /// re-check its can-execute state against the starting passwords. Each call does work only
        /// if IsInitialized is already true at this point.
        /// </summary>
        protected override void AfterInitialize()
        {
            base.AfterInitialize();
            // This goes through DoSocieteIdUpdate. If an update is already running on this thread,
            // the call returns without running it a second time.
            NotifyCurrentSeletedSocieteIndexDependencies();
            // ActualPassword and NewPassword lead to the same update, so these two lines
            // invalidate UpdatePasswordCommand twice in a row. The reentrancy flag is cleared
            // between them, so neither call is skipped.
            NotifyActualPasswordDependencies();
            NotifyNewPasswordDependencies();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the CurrentSite property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String CurrentSite_PROPERTYNAME = "CurrentSite";
        /// <summary>
        /// Both hooks are empty, so assigning a site here has no side effect in this class beyond
        /// what SetValue itself does. Nothing links it to CurrentClientNullAfterSelect or
        /// ListSites.
        /// </summary>
        public ClientViewModel CurrentSite
        {
            get
            {
                // Reads go through GetValue with a lambda over the field rather than returning the
                // field directly, the same way writes go through SetValue.
                return GetValue<ClientViewModel>(() => _CurrentSite);
            }
            set
            {
                // SetValue receives a read lambda, an assigning lambda, the new value, the name
                // constant and the two hooks. The string constant, not the C# member name, is what
                // identifies the property to the base class, so the two must be kept equal when
                // renaming.
                SetValue<ClientViewModel>(() => _CurrentSite, newValue => _CurrentSite = newValue, value, CurrentSite_PROPERTYNAME, DoCurrentSiteBeforeSet, DoCurrentSiteAfterSet);
            }
        }
        /// <summary>
        /// Backing field; it is touched only inside the lambdas handed to GetValue and SetValue.
        /// </summary>
        private ClientViewModel _CurrentSite;
        void DoCurrentSiteBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        void DoCurrentSiteAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        /// <summary>
        /// The initialization guard is its only statement, so a call changes nothing whether or not
        /// the view model is initialized. The same holds for every Notify…Dependencies method here
        /// except the ones for CurrentSeletedSocieteIndex, ActualPassword and NewPassword.
        /// </summary>
        void NotifyCurrentSiteDependencies()
        {
            // Dependency reactions stay off until IsInitialized turns true. AfterInitialize calls
            // the three non-empty chains explicitly instead.
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SiteName property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SiteName_PROPERTYNAME = "SiteName";
        /// <summary>
        /// Nothing in this class assigns it, so it reads null until a caller sets it.
        /// </summary>
        public String SiteName
        {
            get
            {
                return GetValue<String>(() => _SiteName);
            }
            set
            {
                SetValue<String>(() => _SiteName, newValue => _SiteName = newValue, value, SiteName_PROPERTYNAME, DoSiteNameBeforeSet, DoSiteNameAfterSet);
            }
        }
        private String _SiteName;
        void DoSiteNameBeforeSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
        }

        void DoSiteNameAfterSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
        }

        void NotifySiteNameDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the IsEntreprise property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String IsEntreprise_PROPERTYNAME = "IsEntreprise";
        /// <summary>
        /// Starts false, the default for its field, and its hooks are empty.
        /// </summary>
        public Boolean IsEntreprise
        {
            get
            {
                return GetValue<Boolean>(() => _IsEntreprise);
            }
            set
            {
                SetValue<Boolean>(() => _IsEntreprise, newValue => _IsEntreprise = newValue, value, IsEntreprise_PROPERTYNAME, DoIsEntrepriseBeforeSet, DoIsEntrepriseAfterSet);
            }
        }
        private Boolean _IsEntreprise;
        void DoIsEntrepriseBeforeSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void DoIsEntrepriseAfterSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void NotifyIsEntrepriseDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ConnexionVM property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ConnexionVM_PROPERTYNAME = "ConnexionVM";
        /// <summary>
        /// It has a public setter and OnInitialize does not assign it, so it stays null until some
        /// caller supplies the connection view model.
        /// </summary>
        public IConnexionViewModel ConnexionVM
        {
            get
            {
                return GetValue<IConnexionViewModel>(() => _ConnexionVM);
            }
            set
            {
                SetValue<IConnexionViewModel>(() => _ConnexionVM, newValue => _ConnexionVM = newValue, value, ConnexionVM_PROPERTYNAME, DoConnexionVMBeforeSet, DoConnexionVMAfterSet);
            }
        }
        private IConnexionViewModel _ConnexionVM;
        void DoConnexionVMBeforeSet(string p_PropertyName, IConnexionViewModel p_OldValue, IConnexionViewModel p_NewValue)
        {
        }

        void DoConnexionVMAfterSet(string p_PropertyName, IConnexionViewModel p_OldValue, IConnexionViewModel p_NewValue)
        {
        }

        void NotifyConnexionVMDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the CurrentSociete property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String CurrentSociete_PROPERTYNAME = "CurrentSociete";
        /// <summary>
        /// This property is set independently of CurrentSeletedSocieteIndex and SocieteCollection.
        /// Changing one does not update the others anywhere in this class, so keeping them
        /// consistent falls to callers or to the derived OnSocieteIdUpdate_Execute.
        /// </summary>
        public SocieteViewModel CurrentSociete
        {
            get
            {
                return GetValue<SocieteViewModel>(() => _CurrentSociete);
            }
            set
            {
                SetValue<SocieteViewModel>(() => _CurrentSociete, newValue => _CurrentSociete = newValue, value, CurrentSociete_PROPERTYNAME, DoCurrentSocieteBeforeSet, DoCurrentSocieteAfterSet);
            }
        }
        private SocieteViewModel _CurrentSociete;
        void DoCurrentSocieteBeforeSet(string p_PropertyName, SocieteViewModel p_OldValue, SocieteViewModel p_NewValue)
        {
        }

        void DoCurrentSocieteAfterSet(string p_PropertyName, SocieteViewModel p_OldValue, SocieteViewModel p_NewValue)
        {
        }

        void NotifyCurrentSocieteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the CurrentSeletedSocieteIndex property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String CurrentSeletedSocieteIndex_PROPERTYNAME = "CurrentSeletedSocieteIndex";
        /// <summary>
        /// This is the one scalar property whose change starts derived code. Its after-set hook
        /// calls NotifyCurrentSeletedSocieteIndexDependencies, which runs DoSocieteIdUpdate and so
        /// reaches OnSocieteIdUpdate_Execute. For example, with IsInitialized true, a change from 0
        /// to 2 reaches OnSocieteIdUpdate_Execute once. With IsInitialized false, the chain stops
        /// at the guard.
        /// </summary>
        public int CurrentSeletedSocieteIndex
        {
            get
            {
                return GetValue<int>(() => _CurrentSeletedSocieteIndex);
            }
            set
            {
                SetValue<int>(() => _CurrentSeletedSocieteIndex, newValue => _CurrentSeletedSocieteIndex = newValue, value, CurrentSeletedSocieteIndex_PROPERTYNAME, DoCurrentSeletedSocieteIndexBeforeSet, DoCurrentSeletedSocieteIndexAfterSet);
            }
        }
        /// <summary>
        /// Starts at 0, the int default, not a sentinel such as -1. Nothing here checks it against
        /// SocieteCollection.Count.
        /// </summary>
        private int _CurrentSeletedSocieteIndex;
        void DoCurrentSeletedSocieteIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Forwarding to the Notify method, instead of calling DoSocieteIdUpdate directly, puts the
        /// IsInitialized guard in front of the derived update.
        /// </summary>
        void DoCurrentSeletedSocieteIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
            NotifyCurrentSeletedSocieteIndexDependencies();
        }

        /// <summary>
        /// Called from the after-set hook and once from AfterInitialize.
        /// </summary>
        void NotifyCurrentSeletedSocieteIndexDependencies()
        {
            if (IsInitialized == false)
                return;
            // DoSocieteIdUpdate runs the derived method under Locker and skips it when an update
            // is already in progress on this thread.
            DoSocieteIdUpdate();
        }

        /// <summary>
        /// Gets the SocieteId property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SocieteId_PROPERTYNAME = "SocieteId";
        /// <summary>
        /// Setting SocieteId triggers nothing in this class because its hooks are empty. It is
        /// CurrentSeletedSocieteIndex, not this property, that starts DoSocieteIdUpdate.
        /// </summary>
        public int SocieteId
        {
            get
            {
                return GetValue<int>(() => _SocieteId);
            }
            set
            {
                SetValue<int>(() => _SocieteId, newValue => _SocieteId = newValue, value, SocieteId_PROPERTYNAME, DoSocieteIdBeforeSet, DoSocieteIdAfterSet);
            }
        }
        /// <summary>
        /// Starts at 0 until something assigns it.
        /// </summary>
        private int _SocieteId;
        void DoSocieteIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void DoSocieteIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void NotifySocieteIdDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SocieteName property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SocieteName_PROPERTYNAME = "SocieteName";
        /// <summary>
        /// Company name text with empty hooks; it is separate from CurrentSociete, and assigning
        /// one leaves the other as it was.
        /// </summary>
        public String SocieteName
        {
            get
            {
                return GetValue<String>(() => _SocieteName);
            }
            set
            {
                SetValue<String>(() => _SocieteName, newValue => _SocieteName = newValue, value, SocieteName_PROPERTYNAME, DoSocieteNameBeforeSet, DoSocieteNameAfterSet);
            }
        }
        private String _SocieteName;
        void DoSocieteNameBeforeSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
        }

        void DoSocieteNameAfterSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
        }

        void NotifySocieteNameDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ActualPassword property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ActualPassword_PROPERTYNAME = "ActualPassword";
        /// <summary>
        /// Its after-set hook refreshes UpdatePasswordCommand's can-execute state once initialized.
        /// The value itself is stored and handed to SetValue like any other string property.
        /// </summary>
        public String ActualPassword
        {
            get
            {
                return GetValue<String>(() => _ActualPassword);
            }
            set
            {
                SetValue<String>(() => _ActualPassword, newValue => _ActualPassword = newValue, value, ActualPassword_PROPERTYNAME, DoActualPasswordBeforeSet, DoActualPasswordAfterSet);
            }
        }
        private String _ActualPassword;
        void DoActualPasswordBeforeSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
        }

        /// <summary>
        /// Without this call, UpdatePasswordCommand would not be told to re-query its can-execute
        /// test after this field changes.
        /// </summary>
        void DoActualPasswordAfterSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
            NotifyActualPasswordDependencies();
        }

        /// <summary>
        /// Shared with NewPassword's chain and called once from AfterInitialize; the guard keeps it
        /// away from UpdatePasswordCommand before initialization.
        /// </summary>
        void NotifyActualPasswordDependencies()
        {
            if (IsInitialized == false)
                return;
            // Goes through the lock-and-flag wrapper rather than calling InvalidateCanExecute
            // directly, so a nested password change on the same thread does not recurse.
            DoUpdatePasswordCommandUpdate();
        }

        /// <summary>
        /// Gets the NewPassword property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String NewPassword_PROPERTYNAME = "NewPassword";
        /// <summary>
        /// Mirrors ActualPassword, and both lead to the same DoUpdatePasswordCommandUpdate. An
        /// override of OnUpdatePasswordCommand_CanExecute that compares the two values is therefore
        /// asked again after either one changes.
        /// </summary>
        public String NewPassword
        {
            get
            {
                return GetValue<String>(() => _NewPassword);
            }
            set
            {
                SetValue<String>(() => _NewPassword, newValue => _NewPassword = newValue, value, NewPassword_PROPERTYNAME, DoNewPasswordBeforeSet, DoNewPasswordAfterSet);
            }
        }
        private String _NewPassword;
        void DoNewPasswordBeforeSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
        }

        void DoNewPasswordAfterSet(string p_PropertyName, String p_OldValue, String p_NewValue)
        {
            // Same reason as for ActualPassword: the command's can-execute result must be
            // re-queried when this input changes.
            NotifyNewPasswordDependencies();
        }

        void NotifyNewPasswordDependencies()
        {
            if (IsInitialized == false)
                return;
            DoUpdatePasswordCommandUpdate();
        }

        /// <summary>
        /// Gets the IsBadgeAvailable property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String IsBadgeAvailable_PROPERTYNAME = "IsBadgeAvailable";
        /// <summary>
        /// A flag that starts false; setting it has no side effect in this class.
        /// </summary>
        public Boolean IsBadgeAvailable
        {
            get
            {
                return GetValue<Boolean>(() => _IsBadgeAvailable);
            }
            set
            {
                SetValue<Boolean>(() => _IsBadgeAvailable, newValue => _IsBadgeAvailable = newValue, value, IsBadgeAvailable_PROPERTYNAME, DoIsBadgeAvailableBeforeSet, DoIsBadgeAvailableAfterSet);
            }
        }
        private Boolean _IsBadgeAvailable;
        void DoIsBadgeAvailableBeforeSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void DoIsBadgeAvailableAfterSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void NotifyIsBadgeAvailableDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the IsFluiditeAvailable property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String IsFluiditeAvailable_PROPERTYNAME = "IsFluiditeAvailable";
        /// <summary>
        /// Same as IsBadgeAvailable: it defaults to false and has empty hooks.
        /// </summary>
        public Boolean IsFluiditeAvailable
        {
            get
            {
                return GetValue<Boolean>(() => _IsFluiditeAvailable);
            }
            set
            {
                SetValue<Boolean>(() => _IsFluiditeAvailable, newValue => _IsFluiditeAvailable = newValue, value, IsFluiditeAvailable_PROPERTYNAME, DoIsFluiditeAvailableBeforeSet, DoIsFluiditeAvailableAfterSet);
            }
        }
        private Boolean _IsFluiditeAvailable;
        void DoIsFluiditeAvailableBeforeSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void DoIsFluiditeAvailableAfterSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void NotifyIsFluiditeAvailableDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SelectedFluidityZoneTypeIndex property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SelectedFluidityZoneTypeIndex_PROPERTYNAME = "SelectedFluidityZoneTypeIndex";
        /// <summary>
        /// Unlike CurrentSeletedSocieteIndex, changing this index triggers nothing here. Nothing
        /// checks it against ListFluidityZoneType.Count, so it can hold any int, including -1 or a
        /// value past the end of the list.
        /// </summary>
        public int SelectedFluidityZoneTypeIndex
        {
            get
            {
                return GetValue<int>(() => _SelectedFluidityZoneTypeIndex);
            }
            set
            {
                SetValue<int>(() => _SelectedFluidityZoneTypeIndex, newValue => _SelectedFluidityZoneTypeIndex = newValue, value, SelectedFluidityZoneTypeIndex_PROPERTYNAME, DoSelectedFluidityZoneTypeIndexBeforeSet, DoSelectedFluidityZoneTypeIndexAfterSet);
            }
        }
        private int _SelectedFluidityZoneTypeIndex;
        void DoSelectedFluidityZoneTypeIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void DoSelectedFluidityZoneTypeIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void NotifySelectedFluidityZoneTypeIndexDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SelectedFluidityCreneauIndex property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SelectedFluidityCreneauIndex_PROPERTYNAME = "SelectedFluidityCreneauIndex";
        /// <summary>
        /// Paired by name with ListFluidityCreneau but not linked to it in this class. It starts at
        /// 0, and assigning it changes neither the list nor anything else.
        /// </summary>
        public int SelectedFluidityCreneauIndex
        {
            get
            {
                return GetValue<int>(() => _SelectedFluidityCreneauIndex);
            }
            set
            {
                SetValue<int>(() => _SelectedFluidityCreneauIndex, newValue => _SelectedFluidityCreneauIndex = newValue, value, SelectedFluidityCreneauIndex_PROPERTYNAME, DoSelectedFluidityCreneauIndexBeforeSet, DoSelectedFluidityCreneauIndexAfterSet);
            }
        }
        private int _SelectedFluidityCreneauIndex;
        void DoSelectedFluidityCreneauIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void DoSelectedFluidityCreneauIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        void NotifySelectedFluidityCreneauIndexDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the HasSites property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String HasSites_PROPERTYNAME = "HasSites";
        /// <summary>
        /// Kept separately from ListSites. Adding or removing sites does not update this flag in
        /// this class, so whoever changes ListSites sets it too when the two should agree.
        /// </summary>
        public Boolean HasSites
        {
            get
            {
                return GetValue<Boolean>(() => _HasSites);
            }
            set
            {
                SetValue<Boolean>(() => _HasSites, newValue => _HasSites = newValue, value, HasSites_PROPERTYNAME, DoHasSitesBeforeSet, DoHasSitesAfterSet);
            }
        }
        private Boolean _HasSites;
        void DoHasSitesBeforeSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void DoHasSitesAfterSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
        {
        }

        void NotifyHasSitesDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the CurrentClientNullAfterSelect property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String CurrentClientNullAfterSelect_PROPERTYNAME = "CurrentClientNullAfterSelect";
        /// <summary>
        /// A second ClientViewModel slot, apart from CurrentSite. Both have empty hooks, so
        /// assigning one does not touch the other.
        /// </summary>
        public ClientViewModel CurrentClientNullAfterSelect
        {
            get
            {
                return GetValue<ClientViewModel>(() => _CurrentClientNullAfterSelect);
            }
            set
            {
                SetValue<ClientViewModel>(() => _CurrentClientNullAfterSelect, newValue => _CurrentClientNullAfterSelect = newValue, value, CurrentClientNullAfterSelect_PROPERTYNAME, DoCurrentClientNullAfterSelectBeforeSet, DoCurrentClientNullAfterSelectAfterSet);
            }
        }
        private ClientViewModel _CurrentClientNullAfterSelect;
        void DoCurrentClientNullAfterSelectBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        void DoCurrentClientNullAfterSelectAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        void NotifyCurrentClientNullAfterSelectDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SecondHamBurgerVM property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SecondHamBurgerVM_PROPERTYNAME = "SecondHamBurgerVM";
        /// <summary>
        /// Neither this nor HamBurgerVM is created by OnInitialize, so both stay null until a
        /// caller assigns them.
        /// </summary>
        public SecondBurgerViewModel SecondHamBurgerVM
        {
            get
            {
                return GetValue<SecondBurgerViewModel>(() => _SecondHamBurgerVM);
            }
            set
            {
                SetValue<SecondBurgerViewModel>(() => _SecondHamBurgerVM, newValue => _SecondHamBurgerVM = newValue, value, SecondHamBurgerVM_PROPERTYNAME, DoSecondHamBurgerVMBeforeSet, DoSecondHamBurgerVMAfterSet);
            }
        }
        private SecondBurgerViewModel _SecondHamBurgerVM;
        void DoSecondHamBurgerVMBeforeSet(string p_PropertyName, SecondBurgerViewModel p_OldValue, SecondBurgerViewModel p_NewValue)
        {
        }

        void DoSecondHamBurgerVMAfterSet(string p_PropertyName, SecondBurgerViewModel p_OldValue, SecondBurgerViewModel p_NewValue)
        {
        }

        void NotifySecondHamBurgerVMDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the HamBurgerVM property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String HamBurgerVM_PROPERTYNAME = "HamBurgerVM";
        /// <summary>
        /// Typed BurgerViewModel, unlike SecondHamBurgerVM, which is SecondBurgerViewModel. Its
        /// hooks are empty.
        /// </summary>
        public BurgerViewModel HamBurgerVM
        {
            get
            {
                return GetValue<BurgerViewModel>(() => _HamBurgerVM);
            }
            set
            {
                SetValue<BurgerViewModel>(() => _HamBurgerVM, newValue => _HamBurgerVM = newValue, value, HamBurgerVM_PROPERTYNAME, DoHamBurgerVMBeforeSet, DoHamBurgerVMAfterSet);
            }
        }
        private BurgerViewModel _HamBurgerVM;
        void DoHamBurgerVMBeforeSet(string p_PropertyName, BurgerViewModel p_OldValue, BurgerViewModel p_NewValue)
        {
        }

        void DoHamBurgerVMAfterSet(string p_PropertyName, BurgerViewModel p_OldValue, BurgerViewModel p_NewValue)
        {
        }

        void NotifyHamBurgerVMDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SocieteCollection property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SocieteCollection_PROPERTYNAME = "SocieteCollection";
        /// <summary>
        /// A watched collection. The before-set hook releases the outgoing collection and its
        /// items, and the after-set hook subscribes to the incoming one. Replacing the whole
        /// collection therefore moves the handlers to the new instance and fires the removed and
        /// added hooks for the items on each side.
        /// </summary>
        public ObservableCollection<SocieteViewModel> SocieteCollection
        {
            get
            {
                return GetValue<ObservableCollection<SocieteViewModel>>(() => _SocieteCollection);
            }
            set
            {
                SetValue<ObservableCollection<SocieteViewModel>>(() => _SocieteCollection, newValue => _SocieteCollection = newValue, value, SocieteCollection_PROPERTYNAME, DoSocieteCollectionBeforeSet, DoSocieteCollectionAfterSet);
            }
        }
        /// <summary>
        /// Backing field. The watcher handlers are tied to whichever collection this field holds,
        /// so it must change only through the property setter.
        /// </summary>
        private ObservableCollection<SocieteViewModel> _SocieteCollection;
        /// <summary>
        /// First subscribes to CollectionChanged when the collection offers it, then walks the
        /// items already present. A collection assigned with contents therefore has its existing
        /// items watched as well. A null collection, as when the property is set to null, is
        /// ignored.
        /// </summary>
        void WatchCollectionSocieteCollection_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionSocieteCollection_CollectionChanged;
                // Cast<Object>() adapts the non-generic IEnumerable to IEnumerable<Object> so the
                // item loop can enumerate it.
                WatchCollectionSocieteCollection_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        /// <summary>
        /// Does the reverse of Attach in the reverse order. It releases the items first, calling
        /// OnSocieteCollectionItemRemoved for each watched one, then removes the collection-level
        /// handler. A null collection is skipped, which is the case on the first assignment from
        /// OnInitialize.
        /// </summary>
        void WatchCollectionSocieteCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionSocieteCollection_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionSocieteCollection_CollectionChanged;
            }
        }
        /// <summary>
        /// Only items implementing INotifyPropertyChanged are subscribed and passed to
        /// OnSocieteCollectionItemAdded; a null entry fails the is test and is skipped. If one
        /// instance appears twice, it is subscribed twice, and each of its property changes then
        /// raises the collection notification twice.
        /// </summary>
        void WatchCollectionSocieteCollection_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var s in p_Items)
            {
                if (s is INotifyPropertyChanged)
                {
                    (s as INotifyPropertyChanged).PropertyChanged += WatchCollectionSocieteCollection_ItemPropertyChanged;
                    OnSocieteCollectionItemAdded(s as SocieteViewModel);
                }
            }
        }
        /// <summary>
        /// The removed hook runs before the handler is taken off, mirroring ItemsAttach, so an
        /// override still sees the item as it was while watched.
        /// </summary>
        void WatchCollectionSocieteCollection_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var s in p_Items)
            {
                if (s is INotifyPropertyChanged)
                {
                    OnSocieteCollectionItemRemoved(s as SocieteViewModel);
                    (s as INotifyPropertyChanged).PropertyChanged -= WatchCollectionSocieteCollection_ItemPropertyChanged;
                }
            }
        }
        /// <summary>
        /// Handles structural changes by detaching old items before attaching new ones. For a Move,
        /// ObservableCollection puts the moved item in both OldItems and NewItems. The item is
        /// therefore unsubscribed and then subscribed again, so it ends with one handler, and both
        /// the removed and added hooks fire.
        /// </summary>
        void WatchCollectionSocieteCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionSocieteCollection_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionSocieteCollection_ItemsAttach(e.NewItems.Cast<Object>());
            // The name is the property name with [] appended. Listeners can therefore tell a
            // change inside the collection apart from a change to the SocieteCollection property
            // itself.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("SocieteCollection[]"));
            // Called after the notification; since this Notify method holds only the guard, it
            // adds no further effect.
            NotifySocieteCollectionDependencies();
        }
        /// <summary>
        /// Any property change on any watched item is reported as a collection change. The sender
        /// and the changed property name are not examined, so every item property change produces
        /// the same notification.
        /// </summary>
        void WatchCollectionSocieteCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("SocieteCollection[]"));
            NotifySocieteCollectionDependencies();
        }
        /// <summary>
        /// Override point called once for each watched item that joins, including the items already
        /// present when a collection is assigned. It is empty here.
        /// </summary>
        protected virtual void OnSocieteCollectionItemAdded(SocieteViewModel p_Item)
        {
        }
        /// <summary>
        /// Called for each watched item that leaves, including every item of a collection being
        /// replaced or set to null.
        /// </summary>
        protected virtual void OnSocieteCollectionItemRemoved(SocieteViewModel p_Item)
        {
        }
        /// <summary>
        /// Receives the outgoing collection so that its handlers are released. Without this, a
        /// replaced collection and its items would keep calling into this view model.
        /// </summary>
        void DoSocieteCollectionBeforeSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue)
        {
            WatchCollectionSocieteCollection_Dettach(p_OldValue);
        }

        /// <summary>
        /// Receives the incoming collection; Attach ignores null, so clearing the property is
        /// handled.
        /// </summary>
        void DoSocieteCollectionAfterSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue)
        {
            WatchCollectionSocieteCollection_Attach(p_NewValue);
        }

        void NotifySocieteCollectionDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ListFluidityZoneType property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ListFluidityZoneType_PROPERTYNAME = "ListFluidityZoneType";
        /// <summary>
        /// Uses the same watcher arrangement as SocieteCollection, with its own handlers and the
        /// notification name ListFluidityZoneType[]. Events from this list reach only these
        /// handlers.
        /// </summary>
        public ObservableCollection<FluidityZoneTypeViewModel> ListFluidityZoneType
        {
            get
            {
                return GetValue<ObservableCollection<FluidityZoneTypeViewModel>>(() => _ListFluidityZoneType);
            }
            set
            {
                SetValue<ObservableCollection<FluidityZoneTypeViewModel>>(() => _ListFluidityZoneType, newValue => _ListFluidityZoneType = newValue, value, ListFluidityZoneType_PROPERTYNAME, DoListFluidityZoneTypeBeforeSet, DoListFluidityZoneTypeAfterSet);
            }
        }
        private ObservableCollection<FluidityZoneTypeViewModel> _ListFluidityZoneType;
        /// <summary>
        /// Subscribes to the list and then its existing items. For the empty list created in
        /// OnInitialize, only the CollectionChanged handler is added and no added hook fires.
        /// </summary>
        void WatchCollectionListFluidityZoneType_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListFluidityZoneType_CollectionChanged;
                WatchCollectionListFluidityZoneType_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        /// <summary>
        /// Releases items before the list, so each watched zone type gets
        /// OnListFluidityZoneTypeItemRemoved while still subscribed.
        /// </summary>
        void WatchCollectionListFluidityZoneType_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListFluidityZoneType_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListFluidityZoneType_CollectionChanged;
            }
        }
        void WatchCollectionListFluidityZoneType_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                // Null entries and items that do not implement INotifyPropertyChanged are neither
                // subscribed nor reported to OnListFluidityZoneTypeItemAdded.
                if (l is INotifyPropertyChanged)
                {
                    (l as INotifyPropertyChanged).PropertyChanged += WatchCollectionListFluidityZoneType_ItemPropertyChanged;
                    OnListFluidityZoneTypeItemAdded(l as FluidityZoneTypeViewModel);
                }
            }
        }
        void WatchCollectionListFluidityZoneType_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    OnListFluidityZoneTypeItemRemoved(l as FluidityZoneTypeViewModel);
                    (l as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListFluidityZoneType_ItemPropertyChanged;
                }
            }
        }
        /// <summary>
        /// For example, RemoveAt on an ObservableCollection raises this event with OldItems holding
        /// the single removed item and NewItems null. Only the detach branch runs, followed by one
        /// ListFluidityZoneType[] notification.
        /// </summary>
        void WatchCollectionListFluidityZoneType_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListFluidityZoneType_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionListFluidityZoneType_ItemsAttach(e.NewItems.Cast<Object>());
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListFluidityZoneType[]"));
            NotifyListFluidityZoneTypeDependencies();
        }
        /// <summary>
        /// This handler is shared by every item in the list, so the sender is not used to tell
        /// which zone type changed.
        /// </summary>
        void WatchCollectionListFluidityZoneType_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListFluidityZoneType[]"));
            NotifyListFluidityZoneTypeDependencies();
        }
        /// <summary>
        /// Empty override point, called for each watched zone type that joins the list.
        /// </summary>
        protected virtual void OnListFluidityZoneTypeItemAdded(FluidityZoneTypeViewModel p_Item)
        {
        }
        protected virtual void OnListFluidityZoneTypeItemRemoved(FluidityZoneTypeViewModel p_Item)
        {
        }
        /// <summary>
        /// Releases the list being replaced before the new value is stored.
        /// </summary>
        void DoListFluidityZoneTypeBeforeSet(string p_PropertyName, ObservableCollection<FluidityZoneTypeViewModel> p_OldValue, ObservableCollection<FluidityZoneTypeViewModel> p_NewValue)
        {
            WatchCollectionListFluidityZoneType_Dettach(p_OldValue);
        }

        void DoListFluidityZoneTypeAfterSet(string p_PropertyName, ObservableCollection<FluidityZoneTypeViewModel> p_OldValue, ObservableCollection<FluidityZoneTypeViewModel> p_NewValue)
        {
            WatchCollectionListFluidityZoneType_Attach(p_NewValue);
        }

        void NotifyListFluidityZoneTypeDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ListFluidityCreneau property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ListFluidityCreneau_PROPERTYNAME = "ListFluidityCreneau";
        /// <summary>
        /// Same watcher arrangement, with the notification name ListFluidityCreneau[]. OnInitialize
        /// gives it an empty list, so it starts with no item handlers.
        /// </summary>
        public ObservableCollection<FluidityCreneauViewModel> ListFluidityCreneau
        {
            get
            {
                return GetValue<ObservableCollection<FluidityCreneauViewModel>>(() => _ListFluidityCreneau);
            }
            set
            {
                SetValue<ObservableCollection<FluidityCreneauViewModel>>(() => _ListFluidityCreneau, newValue => _ListFluidityCreneau = newValue, value, ListFluidityCreneau_PROPERTYNAME, DoListFluidityCreneauBeforeSet, DoListFluidityCreneauAfterSet);
            }
        }
        private ObservableCollection<FluidityCreneauViewModel> _ListFluidityCreneau;
        /// <summary>
        /// Handles a non-null list with or without INotifyCollectionChanged support: the items are
        /// walked either way, but only an observable list reports later changes.
        /// </summary>
        void WatchCollectionListFluidityCreneau_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListFluidityCreneau_CollectionChanged;
                WatchCollectionListFluidityCreneau_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        void WatchCollectionListFluidityCreneau_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListFluidityCreneau_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListFluidityCreneau_CollectionChanged;
            }
        }
        /// <summary>
        /// Each FluidityCreneauViewModel that supports property change notification gets one
        /// subscription per occurrence in the list.
        /// </summary>
        void WatchCollectionListFluidityCreneau_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    (l as INotifyPropertyChanged).PropertyChanged += WatchCollectionListFluidityCreneau_ItemPropertyChanged;
                    OnListFluidityCreneauItemAdded(l as FluidityCreneauViewModel);
                }
            }
        }
        void WatchCollectionListFluidityCreneau_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    OnListFluidityCreneauItemRemoved(l as FluidityCreneauViewModel);
                    (l as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListFluidityCreneau_ItemPropertyChanged;
                }
            }
        }
        /// <summary>
        /// For example, Add of one item gives NewItems holding that item and OldItems null, so only
        /// the attach branch runs. That means one PropertyChanged subscription and one
        /// OnListFluidityCreneauItemAdded call, then the ListFluidityCreneau[] notification.
        /// </summary>
        void WatchCollectionListFluidityCreneau_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListFluidityCreneau_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionListFluidityCreneau_ItemsAttach(e.NewItems.Cast<Object>());
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListFluidityCreneau[]"));
            NotifyListFluidityCreneauDependencies();
        }
        /// <summary>
        /// An item edit raises the same ListFluidityCreneau[] name as an add or remove, so
        /// listeners cannot tell the two apart from the name alone.
        /// </summary>
        void WatchCollectionListFluidityCreneau_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListFluidityCreneau[]"));
            NotifyListFluidityCreneauDependencies();
        }
        /// <summary>
        /// Empty override point for a subclass that needs to react when an item joins
        /// ListFluidityCreneau.
        /// </summary>
        protected virtual void OnListFluidityCreneauItemAdded(FluidityCreneauViewModel p_Item)
        {
        }
        protected virtual void OnListFluidityCreneauItemRemoved(FluidityCreneauViewModel p_Item)
        {
        }
        /// <summary>
        /// Detaches the outgoing list so its items stop notifying this view model.
        /// </summary>
        void DoListFluidityCreneauBeforeSet(string p_PropertyName, ObservableCollection<FluidityCreneauViewModel> p_OldValue, ObservableCollection<FluidityCreneauViewModel> p_NewValue)
        {
            WatchCollectionListFluidityCreneau_Dettach(p_OldValue);
        }

        void DoListFluidityCreneauAfterSet(string p_PropertyName, ObservableCollection<FluidityCreneauViewModel> p_OldValue, ObservableCollection<FluidityCreneauViewModel> p_NewValue)
        {
            WatchCollectionListFluidityCreneau_Attach(p_NewValue);
        }

        void NotifyListFluidityCreneauDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ListSites property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ListSites_PROPERTYNAME = "ListSites";
        /// <summary>
        /// A watched list of ClientViewModel items, raising ListSites[] on changes. Adding or
        /// removing entries here does not update HasSites or CurrentSite.
        /// </summary>
        public ObservableCollection<ClientViewModel> ListSites
        {
            get
            {
                return GetValue<ObservableCollection<ClientViewModel>>(() => _ListSites);
            }
            set
            {
                SetValue<ObservableCollection<ClientViewModel>>(() => _ListSites, newValue => _ListSites = newValue, value, ListSites_PROPERTYNAME, DoListSitesBeforeSet, DoListSitesAfterSet);
            }
        }
        private ObservableCollection<ClientViewModel> _ListSites;
        /// <summary>
        /// Attaches the collection handler before walking items, so the whole list is covered once
        /// the property holds it.
        /// </summary>
        void WatchCollectionListSites_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListSites_CollectionChanged;
                WatchCollectionListSites_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        void WatchCollectionListSites_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListSites_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListSites_CollectionChanged;
            }
        }
        /// <summary>
        /// An item is reported to OnListSitesItemAdded only once it is subscribed, so the hook
        /// never sees an unwatched item.
        /// </summary>
        void WatchCollectionListSites_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    (l as INotifyPropertyChanged).PropertyChanged += WatchCollectionListSites_ItemPropertyChanged;
                    OnListSitesItemAdded(l as ClientViewModel);
                }
            }
        }
        void WatchCollectionListSites_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    OnListSitesItemRemoved(l as ClientViewModel);
                    (l as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListSites_ItemPropertyChanged;
                }
            }
        }
        /// <summary>
        /// For example, list[0] = other raises a Replace with OldItems holding the previous site
        /// and NewItems the new one. The previous site is detached first, then the new one is
        /// attached, and one ListSites[] notification follows.
        /// </summary>
        void WatchCollectionListSites_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListSites_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionListSites_ItemsAttach(e.NewItems.Cast<Object>());
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSites[]"));
            NotifyListSitesDependencies();
        }
        /// <summary>
        /// This handler is shared by every site in the list, and it is distinct from the handler
        /// for ListSitesToOrder.
        /// </summary>
        void WatchCollectionListSites_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSites[]"));
            NotifyListSitesDependencies();
        }
        /// <summary>
        /// Empty override point called for each watched site joining ListSites, including the sites
        /// of a newly assigned list.
        /// </summary>
        protected virtual void OnListSitesItemAdded(ClientViewModel p_Item)
        {
        }
        protected virtual void OnListSitesItemRemoved(ClientViewModel p_Item)
        {
        }
        /// <summary>
        /// Detaches the outgoing list of sites before the new list is stored.
        /// </summary>
        void DoListSitesBeforeSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            WatchCollectionListSites_Dettach(p_OldValue);
        }

        void DoListSitesAfterSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            WatchCollectionListSites_Attach(p_NewValue);
        }

        void NotifyListSitesDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ListSitesToOrder property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ListSitesToOrder_PROPERTYNAME = "ListSitesToOrder";
        /// <summary>
        /// Holds ClientViewModel items like ListSites but through separate handlers. An item placed
        /// in both lists is subscribed once by each, so one property change on it raises both
        /// ListSites[] and ListSitesToOrder[].
        /// </summary>
        public ObservableCollection<ClientViewModel> ListSitesToOrder
        {
            get
            {
                return GetValue<ObservableCollection<ClientViewModel>>(() => _ListSitesToOrder);
            }
            set
            {
                SetValue<ObservableCollection<ClientViewModel>>(() => _ListSitesToOrder, newValue => _ListSitesToOrder = newValue, value, ListSitesToOrder_PROPERTYNAME, DoListSitesToOrderBeforeSet, DoListSitesToOrderAfterSet);
            }
        }
        private ObservableCollection<ClientViewModel> _ListSitesToOrder;
        /// <summary>
        /// Same attach order as the other lists: the collection-level handler first, then existing
        /// items.
        /// </summary>
        void WatchCollectionListSitesToOrder_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListSitesToOrder_CollectionChanged;
                WatchCollectionListSitesToOrder_ItemsAttach(p_Collection.Cast<Object>());
            }
        }
        void WatchCollectionListSitesToOrder_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListSitesToOrder_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListSitesToOrder_CollectionChanged;
            }
        }
        /// <summary>
        /// Items without property change support are kept in the list but are never reported to
        /// OnListSitesToOrderItemAdded.
        /// </summary>
        void WatchCollectionListSitesToOrder_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    (l as INotifyPropertyChanged).PropertyChanged += WatchCollectionListSitesToOrder_ItemPropertyChanged;
                    OnListSitesToOrderItemAdded(l as ClientViewModel);
                }
            }
        }
        void WatchCollectionListSitesToOrder_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var l in p_Items)
            {
                if (l is INotifyPropertyChanged)
                {
                    OnListSitesToOrderItemRemoved(l as ClientViewModel);
                    (l as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListSitesToOrder_ItemPropertyChanged;
                }
            }
        }
        /// <summary>
        /// Reordering with Move reaches this handler as a detach and re-attach of the moved item,
        /// so a subclass's removed and added hooks both fire even though the item stays in the
        /// list.
        /// </summary>
        void WatchCollectionListSitesToOrder_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListSitesToOrder_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionListSitesToOrder_ItemsAttach(e.NewItems.Cast<Object>());
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSitesToOrder[]"));
            NotifyListSitesToOrderDependencies();
        }
        void WatchCollectionListSitesToOrder_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSitesToOrder[]"));
            NotifyListSitesToOrderDependencies();
        }
        /// <summary>
        /// Empty override point for sites that join ListSitesToOrder.
        /// </summary>
        protected virtual void OnListSitesToOrderItemAdded(ClientViewModel p_Item)
        {
        }
        protected virtual void OnListSitesToOrderItemRemoved(ClientViewModel p_Item)
        {
        }
        /// <summary>
        /// Releases the outgoing list before it is replaced.
        /// </summary>
        void DoListSitesToOrderBeforeSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            WatchCollectionListSitesToOrder_Dettach(p_OldValue);
        }

        void DoListSitesToOrderAfterSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            WatchCollectionListSitesToOrder_Attach(p_NewValue);
        }

        void NotifyListSitesToOrderDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the UpdateBasicInfoViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String UpdateBasicInfoViewOpenCommand_PROPERTYNAME = "UpdateBasicInfoViewOpenCommand";
        /// <summary>
        /// Command properties have private setters, so only this class assigns them, which
        /// OnInitialize does once. They read null before that, and their hooks are empty.
        /// </summary>
        public IDelegateCommand UpdateBasicInfoViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _UpdateBasicInfoViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _UpdateBasicInfoViewOpenCommand, newValue => _UpdateBasicInfoViewOpenCommand = newValue, value, UpdateBasicInfoViewOpenCommand_PROPERTYNAME, DoUpdateBasicInfoViewOpenCommandBeforeSet, DoUpdateBasicInfoViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _UpdateBasicInfoViewOpenCommand;
        void DoUpdateBasicInfoViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoUpdateBasicInfoViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyUpdateBasicInfoViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the SocieteViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String SocieteViewOpenCommand_PROPERTYNAME = "SocieteViewOpenCommand";
        /// <summary>
        /// Opens through the abstract OnSocieteViewOpenCommand_Execute; its can-execute test is
        /// true unless a subclass overrides it.
        /// </summary>
        public IDelegateCommand SocieteViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SocieteViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _SocieteViewOpenCommand, newValue => _SocieteViewOpenCommand = newValue, value, SocieteViewOpenCommand_PROPERTYNAME, DoSocieteViewOpenCommandBeforeSet, DoSocieteViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _SocieteViewOpenCommand;
        void DoSocieteViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoSocieteViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifySocieteViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the UpdatePasswordViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String UpdatePasswordViewOpenCommand_PROPERTYNAME = "UpdatePasswordViewOpenCommand";
        /// <summary>
        /// Distinct from UpdatePasswordCommand: this one opens a view and is not re-evaluated when
        /// the password fields change.
        /// </summary>
        public IDelegateCommand UpdatePasswordViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _UpdatePasswordViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _UpdatePasswordViewOpenCommand, newValue => _UpdatePasswordViewOpenCommand = newValue, value, UpdatePasswordViewOpenCommand_PROPERTYNAME, DoUpdatePasswordViewOpenCommandBeforeSet, DoUpdatePasswordViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _UpdatePasswordViewOpenCommand;
        void DoUpdatePasswordViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoUpdatePasswordViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyUpdatePasswordViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the BadgeModifyViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String BadgeModifyViewOpenCommand_PROPERTYNAME = "BadgeModifyViewOpenCommand";
        /// <summary>
        /// Not linked to IsBadgeAvailable in this class; the default can-execute test returns true
        /// whatever that flag holds.
        /// </summary>
        public IDelegateCommand BadgeModifyViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _BadgeModifyViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _BadgeModifyViewOpenCommand, newValue => _BadgeModifyViewOpenCommand = newValue, value, BadgeModifyViewOpenCommand_PROPERTYNAME, DoBadgeModifyViewOpenCommandBeforeSet, DoBadgeModifyViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _BadgeModifyViewOpenCommand;
        void DoBadgeModifyViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoBadgeModifyViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyBadgeModifyViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the MyMenusViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String MyMenusViewOpenCommand_PROPERTYNAME = "MyMenusViewOpenCommand";
        /// <summary>
        /// Like the other view-opening commands, it is created in OnInitialize and routes its
        /// action to an abstract method.
        /// </summary>
        public IDelegateCommand MyMenusViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _MyMenusViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _MyMenusViewOpenCommand, newValue => _MyMenusViewOpenCommand = newValue, value, MyMenusViewOpenCommand_PROPERTYNAME, DoMyMenusViewOpenCommandBeforeSet, DoMyMenusViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _MyMenusViewOpenCommand;
        void DoMyMenusViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoMyMenusViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyMyMenusViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the CommunicationPreferenceViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String CommunicationPreferenceViewOpenCommand_PROPERTYNAME = "CommunicationPreferenceViewOpenCommand";
        /// <summary>
        /// Its can-execute test defaults to true and is never invalidated by this class.
        /// </summary>
        public IDelegateCommand CommunicationPreferenceViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _CommunicationPreferenceViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _CommunicationPreferenceViewOpenCommand, newValue => _CommunicationPreferenceViewOpenCommand = newValue, value, CommunicationPreferenceViewOpenCommand_PROPERTYNAME, DoCommunicationPreferenceViewOpenCommandBeforeSet, DoCommunicationPreferenceViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _CommunicationPreferenceViewOpenCommand;
        void DoCommunicationPreferenceViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoCommunicationPreferenceViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyCommunicationPreferenceViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the AffluenceViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String AffluenceViewOpenCommand_PROPERTYNAME = "AffluenceViewOpenCommand";
        /// <summary>
        /// Not linked to IsFluiditeAvailable here; the default can-execute test returns true
        /// whatever that flag holds.
        /// </summary>
        public IDelegateCommand AffluenceViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _AffluenceViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _AffluenceViewOpenCommand, newValue => _AffluenceViewOpenCommand = newValue, value, AffluenceViewOpenCommand_PROPERTYNAME, DoAffluenceViewOpenCommandBeforeSet, DoAffluenceViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _AffluenceViewOpenCommand;
        void DoAffluenceViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoAffluenceViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyAffluenceViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the MySitesViewOpenCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String MySitesViewOpenCommand_PROPERTYNAME = "MySitesViewOpenCommand";
        /// <summary>
        /// Its action lives in the abstract OnMySitesViewOpenCommand_Execute; this class does not
        /// touch ListSites when it runs.
        /// </summary>
        public IDelegateCommand MySitesViewOpenCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _MySitesViewOpenCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _MySitesViewOpenCommand, newValue => _MySitesViewOpenCommand = newValue, value, MySitesViewOpenCommand_PROPERTYNAME, DoMySitesViewOpenCommandBeforeSet, DoMySitesViewOpenCommandAfterSet);
            }
        }
        private IDelegateCommand _MySitesViewOpenCommand;
        void DoMySitesViewOpenCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoMySitesViewOpenCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyMySitesViewOpenCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ValidateCompanyCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ValidateCompanyCommand_PROPERTYNAME = "ValidateCompanyCommand";
        /// <summary>
        /// The action is abstract and the test defaults to true; nothing here re-queries it when
        /// CurrentSociete or SocieteName change.
        /// </summary>
        public IDelegateCommand ValidateCompanyCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ValidateCompanyCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _ValidateCompanyCommand, newValue => _ValidateCompanyCommand = newValue, value, ValidateCompanyCommand_PROPERTYNAME, DoValidateCompanyCommandBeforeSet, DoValidateCompanyCommandAfterSet);
            }
        }
        private IDelegateCommand _ValidateCompanyCommand;
        void DoValidateCompanyCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoValidateCompanyCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyValidateCompanyCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the UpdatePasswordCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String UpdatePasswordCommand_PROPERTYNAME = "UpdatePasswordCommand";
        /// <summary>
        /// The only command whose InvalidateCanExecute is called in this class, through
        /// OnUpdatePasswordCommandUpdate_Execute.
        /// </summary>
        public IDelegateCommand UpdatePasswordCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _UpdatePasswordCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _UpdatePasswordCommand, newValue => _UpdatePasswordCommand = newValue, value, UpdatePasswordCommand_PROPERTYNAME, DoUpdatePasswordCommandBeforeSet, DoUpdatePasswordCommandAfterSet);
            }
        }
        private IDelegateCommand _UpdatePasswordCommand;
        void DoUpdatePasswordCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoUpdatePasswordCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyUpdatePasswordCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the ValidateAffluenceCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String ValidateAffluenceCommand_PROPERTYNAME = "ValidateAffluenceCommand";
        /// <summary>
        /// Not linked to the fluidity index properties here; its can-execute test stays true unless
        /// overridden.
        /// </summary>
        public IDelegateCommand ValidateAffluenceCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ValidateAffluenceCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _ValidateAffluenceCommand, newValue => _ValidateAffluenceCommand = newValue, value, ValidateAffluenceCommand_PROPERTYNAME, DoValidateAffluenceCommandBeforeSet, DoValidateAffluenceCommandAfterSet);
            }
        }
        private IDelegateCommand _ValidateAffluenceCommand;
        void DoValidateAffluenceCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoValidateAffluenceCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyValidateAffluenceCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the DeleteSiteCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String DeleteSiteCommand_PROPERTYNAME = "DeleteSiteCommand";
        /// <summary>
        /// Neither this command nor AddSiteCommand changes ListSites in this class. What they add
        /// or remove, and whether HasSites follows, is decided in the derived Execute overrides.
        /// </summary>
        public IDelegateCommand DeleteSiteCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _DeleteSiteCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _DeleteSiteCommand, newValue => _DeleteSiteCommand = newValue, value, DeleteSiteCommand_PROPERTYNAME, DoDeleteSiteCommandBeforeSet, DoDeleteSiteCommandAfterSet);
            }
        }
        private IDelegateCommand _DeleteSiteCommand;
        void DoDeleteSiteCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoDeleteSiteCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyDeleteSiteCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// Gets the AddSiteCommand property.
        /// Changes to that property's value raise the PropertyChanged event.</summary>
        public const String AddSiteCommand_PROPERTYNAME = "AddSiteCommand";
        /// <summary>
        /// Created once in OnInitialize; the private setter stops callers from swapping it out.
        /// </summary>
        public IDelegateCommand AddSiteCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _AddSiteCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(() => _AddSiteCommand, newValue => _AddSiteCommand = newValue, value, AddSiteCommand_PROPERTYNAME, DoAddSiteCommandBeforeSet, DoAddSiteCommandAfterSet);
            }
        }
        private IDelegateCommand _AddSiteCommand;
        void DoAddSiteCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void DoAddSiteCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        void NotifyAddSiteCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        /// <summary>
        /// This value indicates if the method "SocieteIdUpdate_Execute" is running
        /// </summary>
        bool _IsInSocieteIdUpdate;
        /// <summary>
        /// Runs OnSocieteIdUpdate_Execute under Locker with a flag against reentry. A C# lock is
        /// reentrant for the thread that holds it, so the lock alone would not stop the derived
        /// method from changing CurrentSeletedSocieteIndex and calling back in here; the flag makes
        /// that nested call return. Another thread waits on the lock rather than skipping.
        /// </summary>
        void DoSocieteIdUpdate()
        {
            lock (Locker)
            {
                // A nested call on the same thread returns without running. The change that caused
                // it is not replayed after the outer run finishes.
                if (_IsInSocieteIdUpdate == true)
                    return;
                try
                {
                    _IsInSocieteIdUpdate = true;
                    OnSocieteIdUpdate_Execute();
                }
                finally
                {
                    // The flag is cleared in finally so an exception from the derived method does
                    // not block every later update. The exception still propagates to the code
                    // that set the property.
                    _IsInSocieteIdUpdate = false;
                }
            }
        }

        /// <summary>
        /// Implemented by subclasses. It is called with Locker held, after a
        /// CurrentSeletedSocieteIndex change once initialized, and once from AfterInitialize.
        /// </summary>
        protected abstract void OnSocieteIdUpdate_Execute();

        /// <summary>
        /// This value indicates if the method "UpdatePasswordCommandUpdate_Execute" is running
        /// </summary>
        bool _IsInUpdatePasswordCommandUpdate;
        /// <summary>
        /// Uses the same lock-and-flag pattern as DoSocieteIdUpdate but its own flag. A password
        /// update can therefore still run when it is nested inside a company update on the same
        /// thread, and the reverse also holds.
        /// </summary>
        void DoUpdatePasswordCommandUpdate()
        {
            lock (Locker)
            {
                if (_IsInUpdatePasswordCommandUpdate == true)
                    return;
                try
                {
                    _IsInUpdatePasswordCommandUpdate = true;
                    OnUpdatePasswordCommandUpdate_Execute();
                }
                finally
                {
                    _IsInUpdatePasswordCommandUpdate = false;
                }
            }
        }
        /// <summary>
        /// Reads UpdatePasswordCommand without a null check, so it relies on OnInitialize having
        /// assigned the command before an initialized Notify call reaches here.
        /// </summary>
        void OnUpdatePasswordCommandUpdate_Execute()
        {
            UpdatePasswordCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Private bridge used by the DelegateCommand; it passes the parameter unchanged to the
        /// protected override point.
        /// </summary>
        bool UpdateBasicInfoViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnUpdateBasicInfoViewOpenCommand_CanExecute(parameter);
        }

        void UpdateBasicInfoViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnUpdateBasicInfoViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// Defaults to always executable. Nothing in this class calls InvalidateCanExecute on this
        /// command, so an override that depends on changing state must trigger re-evaluation
        /// itself.
        /// </summary>
        protected virtual bool OnUpdateBasicInfoViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Abstract: each concrete subclass decides what opening this view does with the parameter.
        /// </summary>
        protected abstract void OnUpdateBasicInfoViewOpenCommand_Execute(object p_Parameter);

        bool SocieteViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnSocieteViewOpenCommand_CanExecute(parameter);
        }

        void SocieteViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnSocieteViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true unless overridden; the parameter is ignored by this default.
        /// </summary>
        protected virtual bool OnSocieteViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Receives the command parameter exactly as the binding supplied it, including null.
        /// </summary>
        protected abstract void OnSocieteViewOpenCommand_Execute(object p_Parameter);

        bool UpdatePasswordViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnUpdatePasswordViewOpenCommand_CanExecute(parameter);
        }

        void UpdatePasswordViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnUpdatePasswordViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// An override here is re-queried only when something calls InvalidateCanExecute on
        /// UpdatePasswordViewOpenCommand, which this class never does.
        /// </summary>
        protected virtual bool OnUpdatePasswordViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnUpdatePasswordViewOpenCommand_Execute(object p_Parameter);

        bool BadgeModifyViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnBadgeModifyViewOpenCommand_CanExecute(parameter);
        }

        void BadgeModifyViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnBadgeModifyViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true regardless of IsBadgeAvailable unless a subclass overrides it.
        /// </summary>
        protected virtual bool OnBadgeModifyViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Abstract action for the badge view command; there is no base behaviour to call.
        /// </summary>
        protected abstract void OnBadgeModifyViewOpenCommand_Execute(object p_Parameter);

        bool MyMenusViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnMyMenusViewOpenCommand_CanExecute(parameter);
        }

        void MyMenusViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnMyMenusViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// The default returns true, so the menu command is always enabled unless overridden.
        /// </summary>
        protected virtual bool OnMyMenusViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnMyMenusViewOpenCommand_Execute(object p_Parameter);

        bool CommunicationPreferenceViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnCommunicationPreferenceViewOpenCommand_CanExecute(parameter);
        }

        void CommunicationPreferenceViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnCommunicationPreferenceViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true by default, and the parameter is ignored.
        /// </summary>
        protected virtual bool OnCommunicationPreferenceViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnCommunicationPreferenceViewOpenCommand_Execute(object p_Parameter);

        bool AffluenceViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnAffluenceViewOpenCommand_CanExecute(parameter);
        }

        void AffluenceViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnAffluenceViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// Always executable by default; a subclass can gate it on IsFluiditeAvailable by
        /// overriding this.
        /// </summary>
        protected virtual bool OnAffluenceViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnAffluenceViewOpenCommand_Execute(object p_Parameter);

        bool MySitesViewOpenCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnMySitesViewOpenCommand_CanExecute(parameter);
        }

        void MySitesViewOpenCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnMySitesViewOpenCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true unless overridden; this class does not re-query it when ListSites changes.
        /// </summary>
        protected virtual bool OnMySitesViewOpenCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnMySitesViewOpenCommand_Execute(object p_Parameter);

        bool ValidateCompanyCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnValidateCompanyCommand_CanExecute(parameter);
        }

        void ValidateCompanyCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnValidateCompanyCommand_Execute(parameter);
        }

        /// <summary>
        /// The default returns true, so validation can run even when CurrentSociete is null unless
        /// an override checks it.
        /// </summary>
        protected virtual bool OnValidateCompanyCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnValidateCompanyCommand_Execute(object p_Parameter);

        bool UpdatePasswordCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnUpdatePasswordCommand_CanExecute(parameter);
        }

        void UpdatePasswordCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnUpdatePasswordCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true by default. The automatic re-evaluation on password changes has a visible
        /// effect only when a subclass overrides this to inspect ActualPassword and NewPassword.
        /// </summary>
        protected virtual bool OnUpdatePasswordCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Abstract password update action; this class does not clear or check the password fields
        /// before or after it runs.
        /// </summary>
        protected abstract void OnUpdatePasswordCommand_Execute(object p_Parameter);

        bool ValidateAffluenceCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnValidateAffluenceCommand_CanExecute(parameter);
        }

        void ValidateAffluenceCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnValidateAffluenceCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true unless overridden; nothing in this class checks the fluidity index
        /// properties against their lists before the action.
        /// </summary>
        protected virtual bool OnValidateAffluenceCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnValidateAffluenceCommand_Execute(object p_Parameter);

        bool DeleteSiteCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnDeleteSiteCommand_CanExecute(parameter);
        }

        void DeleteSiteCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnDeleteSiteCommand_Execute(parameter);
        }

        /// <summary>
        /// Always executable by default, even when ListSites is empty.
        /// </summary>
        protected virtual bool OnDeleteSiteCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Receives the command parameter untouched. This class does not check it, so null or any
        /// other object reaches the override as given.
        /// </summary>
        protected abstract void OnDeleteSiteCommand_Execute(object p_Parameter);

        bool AddSiteCommand_CanExecute(object p_Parameter)
        {
            var parameter = p_Parameter;
            return OnAddSiteCommand_CanExecute(parameter);
        }

        void AddSiteCommand_Execute(object p_Parameter)
        {
            var parameter = p_Parameter;
            OnAddSiteCommand_Execute(parameter);
        }

        /// <summary>
        /// Returns true by default; no limit on ListSites is enforced here.
        /// </summary>
        protected virtual bool OnAddSiteCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Abstract action for adding a site; the new entry, if any, is added by the override, and
        /// adding it to ListSites runs the watcher's attach branch.
        /// </summary>
        protected abstract void OnAddSiteCommand_Execute(object p_Parameter);

        #endregion
    }
}
