namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// BurgerViewModel Base class.
    /// </summary>
    public abstract class BurgerViewModelBase : ViewModel
    {
        #region Properties

        /// <summary>
        /// HasListSites property data.
        /// </summary>
        private bool _HasListSites;

        /// <summary>
        /// HasListSites Property Changed.
        /// </summary>
        public const string HasListSites_PROPERTYNAME = "HasListSites";

        /// <summary>
        /// HasListSites Property.
        /// </summary>
        public bool HasListSites
        {
            get
            {
                return GetValue<bool>(() => _HasListSites);
            }
            set
            {
                // The value is stored and notified through SetValue, with both hooks left empty.
                SetValue<bool>(
                          () => _HasListSites,
                          v => _HasListSites = v,
                          value,
                          HasListSites_PROPERTYNAME,
                          DoHasListSitesBeforeSet,
                          DoHasListSitesAfterSet);
            }
        }

        /// <summary>
        /// Called when HasListSites property is about to be changed.
        /// </summary>
        private void DoHasListSitesBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Called when HasListSites property has been changed.
        /// </summary>
        private void DoHasListSitesAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some HasListSites dependencies changed.
        /// </summary>
        private void NotifyHasListSitesDependencies()
        {
            // Reading IsInitialized is the whole body; a derived class gains no extra notice from
            // this call unless that getter does something.
            var dummy = IsInitialized;
        }

        /// <summary>
        /// ShowListSites property data.
        /// </summary>
        private bool _ShowListSites;

        /// <summary>
        /// ShowListSites Property Changed.
        /// </summary>
        public const string ShowListSites_PROPERTYNAME = "ShowListSites";

        /// <summary>
        /// ShowListSites Property.
        /// </summary>
        public bool ShowListSites
        {
            get
            {
                return GetValue<bool>(() => _ShowListSites);
            }
            set
            {
                // This flag is only stored and notified here; the derived toggle command is what
                // flips it.
                SetValue<bool>(
                          () => _ShowListSites,
                          v => _ShowListSites = v,
                          value,
                          ShowListSites_PROPERTYNAME,
                          DoShowListSitesBeforeSet,
                          DoShowListSitesAfterSet);
            }
        }

        /// <summary>
        /// Called when ShowListSites property is about to be changed.
        /// </summary>
        private void DoShowListSitesBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Called when ShowListSites property has been changed.
        /// </summary>
        private void DoShowListSitesAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some ShowListSites dependencies changed.
        /// </summary>
        private void NotifyShowListSitesDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// HasEditorialPage property data.
        /// </summary>
        private bool _HasEditorialPage;

        /// <summary>
        /// HasEditorialPage Property Changed.
        /// </summary>
        public const string HasEditorialPage_PROPERTYNAME = "HasEditorialPage";

        /// <summary>
        /// HasEditorialPage Property.
        /// </summary>
        public bool HasEditorialPage
        {
            get
            {
                return GetValue<bool>(() => _HasEditorialPage);
            }
            set
            {
                SetValue<bool>(
                          () => _HasEditorialPage,
                          v => _HasEditorialPage = v,
                          value,
                          HasEditorialPage_PROPERTYNAME,
                          DoHasEditorialPageBeforeSet,
                          DoHasEditorialPageAfterSet);
            }
        }

        /// <summary>
        /// Called when HasEditorialPage property is about to be changed.
        /// </summary>
        private void DoHasEditorialPageBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Called when HasEditorialPage property has been changed.
        /// </summary>
        private void DoHasEditorialPageAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some HasEditorialPage dependencies changed.
        /// </summary>
        private void NotifyHasEditorialPageDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// CurrentOption property data.
        /// </summary>
        private HumBurgerOptionsViewModel _CurrentOption;

        /// <summary>
        /// CurrentOption Property Changed.
        /// </summary>
        public const string CurrentOption_PROPERTYNAME = "CurrentOption";

        /// <summary>
        /// CurrentOption Property.
        /// </summary>
        public HumBurgerOptionsViewModel CurrentOption
        {
            get
            {
                return GetValue<HumBurgerOptionsViewModel>(() => _CurrentOption);
            }
            set
            {
                // Setting CurrentOption runs through SetValue with empty hooks, so any reaction to
                // a new option must be added in a hook or in the derived class.
                SetValue<HumBurgerOptionsViewModel>(
                          () => _CurrentOption,
                          v => _CurrentOption = v,
                          value,
                          CurrentOption_PROPERTYNAME,
                          DoCurrentOptionBeforeSet,
                          DoCurrentOptionAfterSet);
            }
        }

        /// <summary>
        /// Called when CurrentOption property is about to be changed.
        /// </summary>
        private void DoCurrentOptionBeforeSet(string p_PropertyName, HumBurgerOptionsViewModel p_OldValue, HumBurgerOptionsViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Called when CurrentOption property has been changed.
        /// </summary>
        private void DoCurrentOptionAfterSet(string p_PropertyName, HumBurgerOptionsViewModel p_OldValue, HumBurgerOptionsViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some CurrentOption dependencies changed.
        /// </summary>
        private void NotifyCurrentOptionDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// CurrentSite property data.
        /// </summary>
        private ClientViewModel _CurrentSite;

        /// <summary>
        /// CurrentSite Property Changed.
        /// </summary>
        public const string CurrentSite_PROPERTYNAME = "CurrentSite";

        /// <summary>
        /// CurrentSite Property.
        /// </summary>
        public ClientViewModel CurrentSite
        {
            get
            {
                return GetValue<ClientViewModel>(() => _CurrentSite);
            }
            set
            {
                // Setting CurrentSite runs through SetValue with empty hooks; nothing else in this
                // class changes when the site changes.
                SetValue<ClientViewModel>(
                          () => _CurrentSite,
                          v => _CurrentSite = v,
                          value,
                          CurrentSite_PROPERTYNAME,
                          DoCurrentSiteBeforeSet,
                          DoCurrentSiteAfterSet);
            }
        }

        /// <summary>
        /// Called when CurrentSite property is about to be changed.
        /// </summary>
        private void DoCurrentSiteBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Called when CurrentSite property has been changed.
        /// </summary>
        private void DoCurrentSiteAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some CurrentSite dependencies changed.
        /// </summary>
        private void NotifyCurrentSiteDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// CurrentClientNullAfterSelect property data.
        /// </summary>
        private ClientViewModel _CurrentClientNullAfterSelect;

        /// <summary>
        /// CurrentClientNullAfterSelect Property Changed.
        /// </summary>
        public const string CurrentClientNullAfterSelect_PROPERTYNAME = "CurrentClientNullAfterSelect";

        /// <summary>
        /// CurrentClientNullAfterSelect Property.
        /// </summary>
        public ClientViewModel CurrentClientNullAfterSelect
        {
            get
            {
                return GetValue<ClientViewModel>(() => _CurrentClientNullAfterSelect);
            }
            set
            {
                // This property is only stored and notified here; nothing in this class sets it
                // back to null.
                SetValue<ClientViewModel>(
                          () => _CurrentClientNullAfterSelect,
                          v => _CurrentClientNullAfterSelect = v,
                          value,
                          CurrentClientNullAfterSelect_PROPERTYNAME,
                          DoCurrentClientNullAfterSelectBeforeSet,
                          DoCurrentClientNullAfterSelectAfterSet);
            }
        }

        /// <summary>
        /// Called when CurrentClientNullAfterSelect property is about to be changed.
        /// </summary>
        private void DoCurrentClientNullAfterSelectBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Called when CurrentClientNullAfterSelect property has been changed.
        /// </summary>
        private void DoCurrentClientNullAfterSelectAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some CurrentClientNullAfterSelect dependencies changed.
        /// </summary>
        private void NotifyCurrentClientNullAfterSelectDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// IsBurgerPresented property data.
        /// </summary>
        private bool _IsBurgerPresented;

        /// <summary>
        /// IsBurgerPresented Property Changed.
        /// </summary>
        public const string IsBurgerPresented_PROPERTYNAME = "IsBurgerPresented";

        /// <summary>
        /// IsBurgerPresented Property.
        /// </summary>
        public bool IsBurgerPresented
        {
            get
            {
                return GetValue<bool>(() => _IsBurgerPresented);
            }
            set
            {
                SetValue<bool>(
                          () => _IsBurgerPresented,
                          v => _IsBurgerPresented = v,
                          value,
                          IsBurgerPresented_PROPERTYNAME,
                          DoIsBurgerPresentedBeforeSet,
                          DoIsBurgerPresentedAfterSet);
            }
        }

        /// <summary>
        /// Called when IsBurgerPresented property is about to be changed.
        /// </summary>
        private void DoIsBurgerPresentedBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Called when IsBurgerPresented property has been changed.
        /// </summary>
        private void DoIsBurgerPresentedAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some IsBurgerPresented dependencies changed.
        /// </summary>
        private void NotifyIsBurgerPresentedDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// ConnexionVM property data.
        /// </summary>
        private ConnexionViewModel _ConnexionVM;

        /// <summary>
        /// ConnexionVM Property Changed.
        /// </summary>
        public const string ConnexionVM_PROPERTYNAME = "ConnexionVM";

        /// <summary>
        /// ConnexionVM Property.
        /// </summary>
        public ConnexionViewModel ConnexionVM
        {
            get
            {
                return GetValue<ConnexionViewModel>(() => _ConnexionVM);
            }
            set
            {
                // Replacing the sign-in view model raises the change notice only; its own
                // properties are not watched by this class.
                SetValue<ConnexionViewModel>(
                          () => _ConnexionVM,
                          v => _ConnexionVM = v,
                          value,
                          ConnexionVM_PROPERTYNAME,
                          DoConnexionVMBeforeSet,
                          DoConnexionVMAfterSet);
            }
        }

        /// <summary>
        /// Called when ConnexionVM property is about to be changed.
        /// </summary>
        private void DoConnexionVMBeforeSet(string p_PropertyName, ConnexionViewModel p_OldValue, ConnexionViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Called when ConnexionVM property has been changed.
        /// </summary>
        private void DoConnexionVMAfterSet(string p_PropertyName, ConnexionViewModel p_OldValue, ConnexionViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some ConnexionVM dependencies changed.
        /// </summary>
        private void NotifyConnexionVMDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// ListSites property data.
        /// </summary>
        private ObservableCollection<ClientViewModel> _ListSites;

        /// <summary>
        /// ListSites Property Changed.
        /// </summary>
        public const string ListSites_PROPERTYNAME = "ListSites";

        /// <summary>
        /// ListSites Property.
        /// </summary>
        public ObservableCollection<ClientViewModel> ListSites
        {
            get
            {
                return GetValue<ObservableCollection<ClientViewModel>>(() => _ListSites);
            }
            set
            {
                SetValue<ObservableCollection<ClientViewModel>>(
                          () => _ListSites,
                          v => _ListSites = v,
                          value,
                          ListSites_PROPERTYNAME,
                          DoListSitesBeforeSet,
                          DoListSitesAfterSet);
            }
        }

        /// <summary>
        /// Called when ListSites property is about to be changed.
        /// </summary>
        private void DoListSitesBeforeSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            // The old list is detached before the new value is stored, so its item handlers are
            // gone before the after-set hook attaches the new list.
            WatchCollectionListSites_Dettach(p_OldValue);
        }

        /// <summary>
        /// Called when ListSites property has been changed.
        /// </summary>
        private void DoListSitesAfterSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            // The new list and all items already in it are watched from here; items added to the
            // old list after this point raise nothing.
            WatchCollectionListSites_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify that some ListSites dependencies changed.
        /// </summary>
        private void NotifyListSitesDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// ListSitesToOrder property data.
        /// </summary>
        private ObservableCollection<ClientViewModel> _ListSitesToOrder;

        /// <summary>
        /// ListSitesToOrder Property Changed.
        /// </summary>
        public const string ListSitesToOrder_PROPERTYNAME = "ListSitesToOrder";

        /// <summary>
        /// ListSitesToOrder Property.
        /// </summary>
        public ObservableCollection<ClientViewModel> ListSitesToOrder
        {
            get
            {
                return GetValue<ObservableCollection<ClientViewModel>>(() => _ListSitesToOrder);
            }
            set
            {
                SetValue<ObservableCollection<ClientViewModel>>(
                          () => _ListSitesToOrder,
                          v => _ListSitesToOrder = v,
                          value,
                          ListSitesToOrder_PROPERTYNAME,
                          DoListSitesToOrderBeforeSet,
                          DoListSitesToOrderAfterSet);
            }
        }

        /// <summary>
        /// Called when ListSitesToOrder property is about to be changed.
        /// </summary>
        private void DoListSitesToOrderBeforeSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            // The old order list is detached before the new value is stored.
            WatchCollectionListSitesToOrder_Dettach(p_OldValue);
        }

        /// <summary>
        /// Called when ListSitesToOrder property has been changed.
        /// </summary>
        private void DoListSitesToOrderAfterSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            // The new order list and its current items are watched from here.
            WatchCollectionListSitesToOrder_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify that some ListSitesToOrder dependencies changed.
        /// </summary>
        private void NotifyListSitesToOrderDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// CollectAddSite property data.
        /// </summary>
        private ObservableCollection<HumBurgerOptionsViewModel> _CollectAddSite;

        /// <summary>
        /// CollectAddSite Property Changed.
        /// </summary>
        public const string CollectAddSite_PROPERTYNAME = "CollectAddSite";

        /// <summary>
        /// CollectAddSite Property.
        /// </summary>
        public ObservableCollection<HumBurgerOptionsViewModel> CollectAddSite
        {
            get
            {
                return GetValue<ObservableCollection<HumBurgerOptionsViewModel>>(() => _CollectAddSite);
            }
            set
            {
                SetValue<ObservableCollection<HumBurgerOptionsViewModel>>(
                          () => _CollectAddSite,
                          v => _CollectAddSite = v,
                          value,
                          CollectAddSite_PROPERTYNAME,
                          DoCollectAddSiteBeforeSet,
                          DoCollectAddSiteAfterSet);
            }
        }

        /// <summary>
        /// Called when CollectAddSite property is about to be changed.
        /// </summary>
        private void DoCollectAddSiteBeforeSet(string p_PropertyName, ObservableCollection<HumBurgerOptionsViewModel> p_OldValue, ObservableCollection<HumBurgerOptionsViewModel> p_NewValue)
        {
            // The old add-site list is detached before the new value is stored.
            WatchCollectionCollectAddSite_Dettach(p_OldValue);
        }

        /// <summary>
        /// Called when CollectAddSite property has been changed.
        /// </summary>
        private void DoCollectAddSiteAfterSet(string p_PropertyName, ObservableCollection<HumBurgerOptionsViewModel> p_OldValue, ObservableCollection<HumBurgerOptionsViewModel> p_NewValue)
        {
            // The new add-site list and its current items are watched from here.
            WatchCollectionCollectAddSite_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify that some CollectAddSite dependencies changed.
        /// </summary>
        private void NotifyCollectAddSiteDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// ListesOptions property data.
        /// </summary>
        private ObservableCollection<HumBurgerOptionsViewModel> _ListesOptions;

        /// <summary>
        /// ListesOptions Property Changed.
        /// </summary>
        public const string ListesOptions_PROPERTYNAME = "ListesOptions";

        /// <summary>
        /// ListesOptions Property.
        /// </summary>
        public ObservableCollection<HumBurgerOptionsViewModel> ListesOptions
        {
            get
            {
                return GetValue<ObservableCollection<HumBurgerOptionsViewModel>>(() => _ListesOptions);
            }
            set
            {
                SetValue<ObservableCollection<HumBurgerOptionsViewModel>>(
                          () => _ListesOptions,
                          v => _ListesOptions = v,
                          value,
                          ListesOptions_PROPERTYNAME,
                          DoListesOptionsBeforeSet,
                          DoListesOptionsAfterSet);
            }
        }

        /// <summary>
        /// Called when ListesOptions property is about to be changed.
        /// </summary>
        private void DoListesOptionsBeforeSet(string p_PropertyName, ObservableCollection<HumBurgerOptionsViewModel> p_OldValue, ObservableCollection<HumBurgerOptionsViewModel> p_NewValue)
        {
            // The old options list is detached before the new value is stored.
            WatchCollectionListesOptions_Dettach(p_OldValue);
        }

        /// <summary>
        /// Called when ListesOptions property has been changed.
        /// </summary>
        private void DoListesOptionsAfterSet(string p_PropertyName, ObservableCollection<HumBurgerOptionsViewModel> p_OldValue, ObservableCollection<HumBurgerOptionsViewModel> p_NewValue)
        {
            // The new options list and its current items are watched from here.
            WatchCollectionListesOptions_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify that some ListesOptions dependencies changed.
        /// </summary>
        private void NotifyListesOptionsDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// ToggleShowSiteListCommand property data.
        /// </summary>
        private IDelegateCommand _ToggleShowSiteListCommand;

        /// <summary>
        /// ToggleShowSiteListCommand Property Changed.
        /// </summary>
        public const string ToggleShowSiteListCommand_PROPERTYNAME = "ToggleShowSiteListCommand";

        /// <summary>
        /// ToggleShowSiteListCommand Property.
        /// </summary>
        public IDelegateCommand ToggleShowSiteListCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ToggleShowSiteListCommand);
            }
            // The setter is private, so the command is only set in OnInitialize and bound views
            // cannot replace it.
            private set
            {
                SetValue<IDelegateCommand>(
                          () => _ToggleShowSiteListCommand,
                          v => _ToggleShowSiteListCommand = v,
                          value,
                          ToggleShowSiteListCommand_PROPERTYNAME,
                          DoToggleShowSiteListCommandBeforeSet,
                          DoToggleShowSiteListCommandAfterSet);
            }
        }

        /// <summary>
        /// Called when ToggleShowSiteListCommand property is about to be changed.
        /// </summary>
        private void DoToggleShowSiteListCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Called when ToggleShowSiteListCommand property has been changed.
        /// </summary>
        private void DoToggleShowSiteListCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some ToggleShowSiteListCommand dependencies changed.
        /// </summary>
        private void NotifyToggleShowSiteListCommandDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// SelectOptionsCommand property data.
        /// </summary>
        private IDelegateCommand _SelectOptionsCommand;

        /// <summary>
        /// SelectOptionsCommand Property Changed.
        /// </summary>
        public const string SelectOptionsCommand_PROPERTYNAME = "SelectOptionsCommand";

        /// <summary>
        /// SelectOptionsCommand Property.
        /// </summary>
        public IDelegateCommand SelectOptionsCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SelectOptionsCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                          () => _SelectOptionsCommand,
                          v => _SelectOptionsCommand = v,
                          value,
                          SelectOptionsCommand_PROPERTYNAME,
                          DoSelectOptionsCommandBeforeSet,
                          DoSelectOptionsCommandAfterSet);
            }
        }

        /// <summary>
        /// Called when SelectOptionsCommand property is about to be changed.
        /// </summary>
        private void DoSelectOptionsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Called when SelectOptionsCommand property has been changed.
        /// </summary>
        private void DoSelectOptionsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some SelectOptionsCommand dependencies changed.
        /// </summary>
        private void NotifySelectOptionsCommandDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// CurrentSiteSelectedCommand property data.
        /// </summary>
        private IDelegateCommand _CurrentSiteSelectedCommand;

        /// <summary>
        /// CurrentSiteSelectedCommand Property Changed.
        /// </summary>
        public const string CurrentSiteSelectedCommand_PROPERTYNAME = "CurrentSiteSelectedCommand";

        /// <summary>
        /// CurrentSiteSelectedCommand Property.
        /// </summary>
        public IDelegateCommand CurrentSiteSelectedCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _CurrentSiteSelectedCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                          () => _CurrentSiteSelectedCommand,
                          v => _CurrentSiteSelectedCommand = v,
                          value,
                          CurrentSiteSelectedCommand_PROPERTYNAME,
                          DoCurrentSiteSelectedCommandBeforeSet,
                          DoCurrentSiteSelectedCommandAfterSet);
            }
        }

        /// <summary>
        /// Called when CurrentSiteSelectedCommand property is about to be changed.
        /// </summary>
        private void DoCurrentSiteSelectedCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Called when CurrentSiteSelectedCommand property has been changed.
        /// </summary>
        private void DoCurrentSiteSelectedCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some CurrentSiteSelectedCommand dependencies changed.
        /// </summary>
        private void NotifyCurrentSiteSelectedCommandDependencies()
        {
            var dummy = IsInitialized;
        }

        /// <summary>
        /// AddSiteCommand property data.
        /// </summary>
        private IDelegateCommand _AddSiteCommand;

        /// <summary>
        /// AddSiteCommand Property Changed.
        /// </summary>
        public const string AddSiteCommand_PROPERTYNAME = "AddSiteCommand";

        /// <summary>
        /// AddSiteCommand Property.
        /// </summary>
        public IDelegateCommand AddSiteCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _AddSiteCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                          () => _AddSiteCommand,
                          v => _AddSiteCommand = v,
                          value,
                          AddSiteCommand_PROPERTYNAME,
                          DoAddSiteCommandBeforeSet,
                          DoAddSiteCommandAfterSet);
            }
        }

        /// <summary>
        /// Called when AddSiteCommand property is about to be changed.
        /// </summary>
        private void DoAddSiteCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Called when AddSiteCommand property has been changed.
        /// </summary>
        private void DoAddSiteCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify that some AddSiteCommand dependencies changed.
        /// </summary>
        private void NotifyAddSiteCommandDependencies()
        {
            var dummy = IsInitialized;
        }

        #endregion Properties


        #region ListSites Collection

        /// <summary>
        /// Watch a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.ClientViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionListSites_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // A null collection is skipped in both attach and detach, so setting ListSites to
                // null only detaches the old list and watches nothing.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += this.WatchCollectionListSites_CollectionChanged;
                }
                this.WatchCollectionListSites_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stop watching a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.ClientViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionListSites_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are detached before the collection handler is removed, and
                // OnListSitesItemRemoved is called for each item while it is still wired,
                // mirroring the attach order in reverse.
                this.WatchCollectionListSites_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= this.WatchCollectionListSites_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Watch for item changes.
        /// </summary>
        private void WatchCollectionListSites_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                // Only items raising PropertyChanged are watched and reported to
                // OnListSitesItemAdded; a null entry fails the check and is skipped, so it never
                // reaches the cast below.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += this.WatchCollectionListSites_ItemPropertyChanged;
                    // The hook runs after the handler is attached, so an override already sees
                    // later property changes of the item.
                    this.OnListSitesItemAdded((SolvoVio.Common.ViewModels.ClientViewModel)item);
                }
            }
        }

        /// <summary>
        /// Unwatch for item changes.
        /// </summary>
        private void WatchCollectionListSites_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removal hook runs before the handler is taken off the item.
                    this.OnListSitesItemRemoved((SolvoVio.Common.ViewModels.ClientViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= this.WatchCollectionListSites_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Hook on the collection changes (attach/dettach on items).
        /// </summary>
        void WatchCollectionListSites_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Replace change carries both OldItems and NewItems, so old items are detached
            // before new ones are attached; an item that is both removed and re-added ends up with
            // one handler, not two.
            if (e.OldItems != null)
            {
                // A Reset, as raised by Clear, has OldItems null, so the cleared items are not
                // detached here and keep their PropertyChanged handler and never get
                // OnListSitesItemRemoved.
                this.WatchCollectionListSites_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionListSites_ItemsAttach(e.NewItems.Cast<object>());
            }

            // The screen gets one change notice named "ListSites[]" with null old and new values
            // for any add, remove, move or reset, so listeners must re-read the whole list instead
            // of relying on the values.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSites[]", null, null));
            NotifyListSitesDependencies();
        }

        /// <summary>
        /// Hook on the items' properties changes.
        /// </summary>
        void WatchCollectionListSites_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any site item is raised as the same "ListSites[]" notice,
            // whatever the property name in the event.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSites[]", null, null));
            NotifyListSitesDependencies();
        }

        /// <summary>
        /// An item has been added to the collection.
        /// </summary>
        protected virtual void OnListSitesItemAdded(SolvoVio.Common.ViewModels.ClientViewModel p_Item)
        {
        }

        /// <summary>
        /// An item has been removed from the collection.
        /// </summary>
        protected virtual void OnListSitesItemRemoved(SolvoVio.Common.ViewModels.ClientViewModel p_Item)
        {
        }

        #endregion ListSites Collection

        #region ListSitesToOrder Collection

        /// <summary>
        /// Watch a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.ClientViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionListSitesToOrder_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += this.WatchCollectionListSitesToOrder_CollectionChanged;
                }
                this.WatchCollectionListSitesToOrder_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stop watching a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.ClientViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionListSitesToOrder_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are detached and reported removed before the collection handler is
                // removed.
                this.WatchCollectionListSitesToOrder_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= this.WatchCollectionListSitesToOrder_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Watch for item changes.
        /// </summary>
        private void WatchCollectionListSitesToOrder_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += this.WatchCollectionListSitesToOrder_ItemPropertyChanged;
                    this.OnListSitesToOrderItemAdded((SolvoVio.Common.ViewModels.ClientViewModel)item);
                }
            }
        }

        /// <summary>
        /// Unwatch for item changes.
        /// </summary>
        private void WatchCollectionListSitesToOrder_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    this.OnListSitesToOrderItemRemoved((SolvoVio.Common.ViewModels.ClientViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= this.WatchCollectionListSitesToOrder_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Hook on the collection changes (attach/dettach on items).
        /// </summary>
        void WatchCollectionListSitesToOrder_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // As with ListSites, a Reset leaves OldItems null, so cleared items stay watched.
            if (e.OldItems != null)
            {
                this.WatchCollectionListSitesToOrder_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionListSitesToOrder_ItemsAttach(e.NewItems.Cast<object>());
            }

            // Changes to the order list raise their own "ListSitesToOrder[]" notice, separate from
            // ListSites, even when both lists hold the same site objects.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSitesToOrder[]", null, null));
            NotifyListSitesToOrderDependencies();
        }

        /// <summary>
        /// Hook on the items' properties changes.
        /// </summary>
        void WatchCollectionListSitesToOrder_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A site held in both ListSites and ListSitesToOrder carries both item handlers, so
            // one property change raises both list notices.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListSitesToOrder[]", null, null));
            NotifyListSitesToOrderDependencies();
        }

        /// <summary>
        /// An item has been added to the collection.
        /// </summary>
        protected virtual void OnListSitesToOrderItemAdded(SolvoVio.Common.ViewModels.ClientViewModel p_Item)
        {
        }

        /// <summary>
        /// An item has been removed from the collection.
        /// </summary>
        protected virtual void OnListSitesToOrderItemRemoved(SolvoVio.Common.ViewModels.ClientViewModel p_Item)
        {
        }

        #endregion ListSitesToOrder Collection

        #region CollectAddSite Collection

        /// <summary>
        /// Watch a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionCollectAddSite_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += this.WatchCollectionCollectAddSite_CollectionChanged;
                }
                this.WatchCollectionCollectAddSite_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stop watching a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionCollectAddSite_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                this.WatchCollectionCollectAddSite_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= this.WatchCollectionCollectAddSite_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Watch for item changes.
        /// </summary>
        private void WatchCollectionCollectAddSite_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += this.WatchCollectionCollectAddSite_ItemPropertyChanged;
                    this.OnCollectAddSiteItemAdded((SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel)item);
                }
            }
        }

        /// <summary>
        /// Unwatch for item changes.
        /// </summary>
        private void WatchCollectionCollectAddSite_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    this.OnCollectAddSiteItemRemoved((SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= this.WatchCollectionCollectAddSite_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Hook on the collection changes (attach/dettach on items).
        /// </summary>
        void WatchCollectionCollectAddSite_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset from Clear gives OldItems null, so the removed options are not detached
            // here.
            if (e.OldItems != null)
            {
                this.WatchCollectionCollectAddSite_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionCollectAddSite_ItemsAttach(e.NewItems.Cast<object>());
            }

            // Any change in the add-site options is raised as a single "CollectAddSite[]" notice
            // with null old and new values.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("CollectAddSite[]", null, null));
            NotifyCollectAddSiteDependencies();
        }

        /// <summary>
        /// Hook on the items' properties changes.
        /// </summary>
        void WatchCollectionCollectAddSite_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("CollectAddSite[]", null, null));
            NotifyCollectAddSiteDependencies();
        }

        /// <summary>
        /// An item has been added to the collection.
        /// </summary>
        protected virtual void OnCollectAddSiteItemAdded(SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel p_Item)
        {
        }

        /// <summary>
        /// An item has been removed from the collection.
        /// </summary>
        protected virtual void OnCollectAddSiteItemRemoved(SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel p_Item)
        {
        }

        #endregion CollectAddSite Collection

        #region ListesOptions Collection

        /// <summary>
        /// Watch a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionListesOptions_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += this.WatchCollectionListesOptions_CollectionChanged;
                }
                this.WatchCollectionListesOptions_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stop watching a collection of type System.Collections.ObjectModel.ObservableCollection<SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel> for changes on itself and its items.
        /// </summary>
        private void WatchCollectionListesOptions_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                this.WatchCollectionListesOptions_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= this.WatchCollectionListesOptions_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Watch for item changes.
        /// </summary>
        private void WatchCollectionListesOptions_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += this.WatchCollectionListesOptions_ItemPropertyChanged;
                    this.OnListesOptionsItemAdded((SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel)item);
                }
            }
        }

        /// <summary>
        /// Unwatch for item changes.
        /// </summary>
        private void WatchCollectionListesOptions_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    this.OnListesOptionsItemRemoved((SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= this.WatchCollectionListesOptions_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Hook on the collection changes (attach/dettach on items).
        /// </summary>
        void WatchCollectionListesOptions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // A Reset from Clear gives OldItems null, so cleared options keep their handler.
            if (e.OldItems != null)
            {
                this.WatchCollectionListesOptions_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionListesOptions_ItemsAttach(e.NewItems.Cast<object>());
            }

            // Any change in the options list is raised as one "ListesOptions[]" notice with null
            // old and new values.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListesOptions[]", null, null));
            NotifyListesOptionsDependencies();
        }

        /// <summary>
        /// Hook on the items' properties changes.
        /// </summary>
        void WatchCollectionListesOptions_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change on any option, such as its selection state, reaches the screen
            // only through this list-wide notice.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListesOptions[]", null, null));
            NotifyListesOptionsDependencies();
        }

        /// <summary>
        /// An item has been added to the collection.
        /// </summary>
        protected virtual void OnListesOptionsItemAdded(SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel p_Item)
        {
        }

        /// <summary>
        /// An item has been removed from the collection.
        /// </summary>
        protected virtual void OnListesOptionsItemRemoved(SolvoVio.Common.ViewModels.HumBurgerOptionsViewModel p_Item)
        {
        }

        #endregion ListesOptions Collection

        #region Commands

        /// <summary>
        /// Call to see if the ToggleShowSiteListCommand can be executed.
        /// </summary>
        private bool ToggleShowSiteListCommand_CanExecute(object p_Parameter)
        {
            var param = p_Parameter;
            return OnToggleShowSiteListCommand_CanExecute(param);
        }

        /// <summary>
        /// Call to execute the ToggleShowSiteListCommand.
        /// </summary>
        private void ToggleShowSiteListCommand_Execute(object p_Parameter)
        {
            var param = p_Parameter;
            // The parameter is passed through unchanged; any type checks belong in the derived
            // Execute.
            OnToggleShowSiteListCommand_Execute(param);
        }

        /// <summary>
        /// Determine if the ToggleShowSiteListCommand can be execute.
        /// </summary>
        protected virtual bool OnToggleShowSiteListCommand_CanExecute(object p_Parameter)
        {
            // With no override the site-list toggle is always enabled.
            return true;
        }

        /// <summary>
        /// ToggleShowSiteListCommand.
        /// </summary>
        protected abstract void OnToggleShowSiteListCommand_Execute(object p_Parameter);

        /// <summary>
        /// Call to see if the SelectOptionsCommand can be executed.
        /// </summary>
        private bool SelectOptionsCommand_CanExecute(object p_Parameter)
        {
            var param = p_Parameter;
            return OnSelectOptionsCommand_CanExecute(param);
        }

        /// <summary>
        /// Call to execute the SelectOptionsCommand.
        /// </summary>
        private void SelectOptionsCommand_Execute(object p_Parameter)
        {
            var param = p_Parameter;
            // The parameter arrives unchecked from the bound view, so the derived class decides
            // what an option parameter holds.
            OnSelectOptionsCommand_Execute(param);
        }

        /// <summary>
        /// Determine if the SelectOptionsCommand can be execute.
        /// </summary>
        protected virtual bool OnSelectOptionsCommand_CanExecute(object p_Parameter)
        {
            // With no override selecting an option is always allowed.
            return true;
        }

        /// <summary>
        /// SelectOptionsCommand.
        /// </summary>
        protected abstract void OnSelectOptionsCommand_Execute(object p_Parameter);

        /// <summary>
        /// Call to see if the CurrentSiteSelectedCommand can be executed.
        /// </summary>
        private bool CurrentSiteSelectedCommand_CanExecute(object p_Parameter)
        {
            var param = p_Parameter;
            return OnCurrentSiteSelectedCommand_CanExecute(param);
        }

        /// <summary>
        /// Call to execute the CurrentSiteSelectedCommand.
        /// </summary>
        private void CurrentSiteSelectedCommand_Execute(object p_Parameter)
        {
            var param = p_Parameter;
            // The parameter arrives unchecked from the bound view; the derived class decides how
            // it maps to CurrentSite.
            OnCurrentSiteSelectedCommand_Execute(param);
        }

        /// <summary>
        /// Determine if the CurrentSiteSelectedCommand can be execute.
        /// </summary>
        protected virtual bool OnCurrentSiteSelectedCommand_CanExecute(object p_Parameter)
        {
            // With no override choosing a site is always allowed.
            return true;
        }

        /// <summary>
        /// CurrentSiteSelectedCommand.
        /// </summary>
        protected abstract void OnCurrentSiteSelectedCommand_Execute(object p_Parameter);

        /// <summary>
        /// Call to see if the AddSiteCommand can be executed.
        /// </summary>
        private bool AddSiteCommand_CanExecute(object p_Parameter)
        {
            var param = p_Parameter;
            return OnAddSiteCommand_CanExecute(param);
        }

        /// <summary>
        /// Call to execute the AddSiteCommand.
        /// </summary>
        private void AddSiteCommand_Execute(object p_Parameter)
        {
            var param = p_Parameter;
            // The parameter is passed through unchanged to the derived class.
            OnAddSiteCommand_Execute(param);
        }

        /// <summary>
        /// Determine if the AddSiteCommand can be execute.
        /// </summary>
        protected virtual bool OnAddSiteCommand_CanExecute(object p_Parameter)
        {
            // With no override adding a site is always allowed.
            return true;
        }

        /// <summary>
        /// AddSiteCommand.
        /// </summary>
        protected abstract void OnAddSiteCommand_Execute(object p_Parameter);

        #endregion Commands

        #region View model management

        /// <summary>
        /// Initialize the view model properties.
        /// </summary>
        protected override void OnInitialize()
        {
            // The four collections are created here, so each setter's after-set hook subscribes to
            // a new collection before any caller can add to it, and items added later are watched
            // through CollectionChanged.
            base.OnInitialize();
            // Assigning a new collection goes through the setter, whose before-set hook detaches
            // the old collection and its items first, so replacing a list never leaves handlers on
            // the old list or doubles them on shared items.
            ListSites = new ObservableCollection<ClientViewModel>();
            ListSitesToOrder = new ObservableCollection<ClientViewModel>();
            CollectAddSite = new ObservableCollection<HumBurgerOptionsViewModel>();
            ListesOptions = new ObservableCollection<HumBurgerOptionsViewModel>();
            // Each command only forwards to a protected virtual CanExecute, which returns true
            // unless overridden, and to an abstract Execute that the derived class must supply.
            ToggleShowSiteListCommand = new DelegateCommand(ToggleShowSiteListCommand_CanExecute, ToggleShowSiteListCommand_Execute);
            SelectOptionsCommand = new DelegateCommand(SelectOptionsCommand_CanExecute, SelectOptionsCommand_Execute);
            CurrentSiteSelectedCommand = new DelegateCommand(CurrentSiteSelectedCommand_CanExecute, CurrentSiteSelectedCommand_Execute);
            AddSiteCommand = new DelegateCommand(AddSiteCommand_CanExecute, AddSiteCommand_Execute);
        }

        #endregion View model management
    }
}
