using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolvoVio.Common.ViewModels
{
    public abstract class RestaurantZoneViewModelBase : Mivetia.ViewModel
    {
        #region Constants

        public const string CurrentZrClicked_PROPERTYNAME = "CurrentZrClicked";
        public const string CurrentZRNullAfterSelect_PROPERTYNAME = "CurrentZRNullAfterSelect";
        public const string CurrentZoneRestaurantType_PROPERTYNAME = "CurrentZoneRestaurantType";
        public const string DetailCurrentZrClicked_PROPERTYNAME = "DetailCurrentZrClicked";
        public const string DetailCurrentChildClicked_PROPERTYNAME = "DetailCurrentChildClicked";
        public const string ContextViewModel_PROPERTYNAME = "ContextViewModel";
        public const string ZRMenuViewModel_PROPERTYNAME = "ZRMenuViewModel";
        public const string UMealURL_PROPERTYNAME = "UMealURL";
        public const string HomeZrCollection_PROPERTYNAME = "HomeZrCollection";
        public const string SelfZrCollection_PROPERTYNAME = "SelfZrCollection";
        public const string ZrEnfantCollection_PROPERTYNAME = "ZrEnfantCollection";
        public const string ZrItemClickedCommand_PROPERTYNAME = "ZrItemClickedCommand";
        public const string DetailZrItemClickedCommand_PROPERTYNAME = "DetailZrItemClickedCommand";
        public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";
        public const string DetailChildItemClickedCommand_PROPERTYNAME = "DetailChildItemClickedCommand";
        #endregion
        /// <summary>
        /// Returns at once until initialization has finished, so nothing dependent is notified
        /// while OnInitialize is still assigning values.
        /// </summary>
        private void NotifyCurrentZrClickedDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyCurrentZRNullAfterSelectDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyCurrentZoneRestaurantTypeDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyDetailCurrentZrClickedDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyDetailCurrentChildClickedDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyContextViewModelDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyZRMenuViewModelDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyUMealURLDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyHomeZrCollectionDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifySelfZrCollectionDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyZrEnfantCollectionDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyZrItemClickedCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyDetailZrItemClickedCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyShowInfosCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }
        private void NotifyDetailChildItemClickedCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }
        /// <summary>
        /// The lists are created here rather than in the field initializers so that their setters
        /// run and hook them, and commands are bound to the overridable handlers. Before this runs,
        /// all lists and commands are null.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Assigning a fresh empty list raises the list notice and attaches the change handler;
            // replacing it later detaches the previous one.
            HomeZrCollection = new ObservableCollection<HomeZRViewModel>();
            SelfZrCollection = new ObservableCollection<ItemZRViewModel>();
            ZrEnfantCollection = new ObservableCollection<ZrEnfantViewModel>();
            // Each command routes through private wrappers to protected virtual or abstract
            // members, so derived screens decide whether and what to run.
            ZrItemClickedCommand = new Mivetia.DelegateCommand(ZrItemClickedCommand_CanExecute, ZrItemClickedCommand_Execute);
            DetailZrItemClickedCommand = new Mivetia.DelegateCommand(DetailZrItemClickedCommand_CanExecute, DetailZrItemClickedCommand_Execute);
            ShowInfosCommand = new Mivetia.DelegateCommand(ShowInfosCommand_CanExecute, ShowInfosCommand_Execute);
            DetailChildItemClickedCommand = new Mivetia.DelegateCommand(DetailChildItemClickedCommand_CanExecute, DetailChildItemClickedCommand_Execute);
        }

        // Properties
        #region CurrentZrClicked Property
        private HomeZRViewModel _CurrentZrClicked = default(HomeZRViewModel);
        public HomeZRViewModel CurrentZrClicked
        {
            get { return GetValue<HomeZRViewModel>(() => _CurrentZrClicked); }
            set { SetValue(() => _CurrentZrClicked, v => _CurrentZrClicked = v, value, CurrentZrClicked_PROPERTYNAME, DoCurrentZrClickedBeforeSet, DoCurrentZrClickedAfterSet); }
        }
        /// <summary>
        /// Called when updating the CurrentZrClicked property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoCurrentZrClickedBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the CurrentZrClicked property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoCurrentZrClickedAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }
        #endregion
        #region CurrentZRNullAfterSelect Property
        private HomeZRViewModel _CurrentZRNullAfterSelect = default(HomeZRViewModel);
        public HomeZRViewModel CurrentZRNullAfterSelect
        {
            get { return GetValue<HomeZRViewModel>(() => _CurrentZRNullAfterSelect); }
            set { SetValue(() => _CurrentZRNullAfterSelect, v => _CurrentZRNullAfterSelect = v, value, CurrentZRNullAfterSelect_PROPERTYNAME, DoCurrentZRNullAfterSelectBeforeSet, DoCurrentZRNullAfterSelectAfterSet); }
        }
        /// <summary>
        /// Called when updating the CurrentZRNullAfterSelect property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoCurrentZRNullAfterSelectBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the CurrentZRNullAfterSelect property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoCurrentZRNullAfterSelectAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }
        #endregion

        #region CurrentZoneRestaurantType Property
        private string _CurrentZoneRestaurantType = default(string);
        public string CurrentZoneRestaurantType
        {
            get { return GetValue<string>(() => _CurrentZoneRestaurantType); }
            set { SetValue(() => _CurrentZoneRestaurantType, v => _CurrentZoneRestaurantType = v, value, CurrentZoneRestaurantType_PROPERTYNAME, DoCurrentZoneRestaurantTypeBeforeSet, DoCurrentZoneRestaurantTypeAfterSet); }
        }
        /// <summary>
        /// Called when updating the CurrentZoneRestaurantType property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoCurrentZoneRestaurantTypeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the CurrentZoneRestaurantType property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoCurrentZoneRestaurantTypeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        #endregion
        #region DetailCurrentZrClicked Property
        private ItemZRViewModel _DetailCurrentZrClicked = default(ItemZRViewModel);
        public ItemZRViewModel DetailCurrentZrClicked
        {
            get { return GetValue<ItemZRViewModel>(() => _DetailCurrentZrClicked); }
            set { SetValue(() => _DetailCurrentZrClicked, v => _DetailCurrentZrClicked = v, value, DetailCurrentZrClicked_PROPERTYNAME, DoDetailCurrentZrClickedBeforeSet, DoDetailCurrentZrClickedAfterSet); }
        }
        /// <summary>
        /// Called when updating the DetailCurrentZrClicked property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailCurrentZrClickedBeforeSet(string p_PropertyName, ItemZRViewModel p_OldValue, ItemZRViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the DetailCurrentZrClicked property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailCurrentZrClickedAfterSet(string p_PropertyName, ItemZRViewModel p_OldValue, ItemZRViewModel p_NewValue)
        {
        }
        #endregion
        #region DetailCurrentChildClicked Property
        private ZrEnfantViewModel _DetailCurrentChildClicked = default(ZrEnfantViewModel);
        public ZrEnfantViewModel DetailCurrentChildClicked
        {
            get { return GetValue<ZrEnfantViewModel>(() => _DetailCurrentChildClicked); }
            set { SetValue(() => _DetailCurrentChildClicked, v => _DetailCurrentChildClicked = v, value, DetailCurrentChildClicked_PROPERTYNAME, DoDetailCurrentChildClickedBeforeSet, DoDetailCurrentChildClickedAfterSet); }
        }
        /// <summary>
        /// Called when updating the DetailCurrentChildClicked property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailCurrentChildClickedBeforeSet(string p_PropertyName, ZrEnfantViewModel p_OldValue, ZrEnfantViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the DetailCurrentChildClicked property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailCurrentChildClickedAfterSet(string p_PropertyName, ZrEnfantViewModel p_OldValue, ZrEnfantViewModel p_NewValue)
        {
        }
        #endregion
        #region ContextViewModel Property
        private ContextLogicViewModel _ContextViewModel = default(ContextLogicViewModel);
        public ContextLogicViewModel ContextViewModel
        {
            get { return GetValue<ContextLogicViewModel>(() => _ContextViewModel); }
            set { SetValue(() => _ContextViewModel, v => _ContextViewModel = v, value, ContextViewModel_PROPERTYNAME, DoContextViewModelBeforeSet, DoContextViewModelAfterSet); }
        }
        /// <summary>
        /// Called when updating the ContextViewModel property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoContextViewModelBeforeSet(string p_PropertyName, ContextLogicViewModel p_OldValue, ContextLogicViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the ContextViewModel property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoContextViewModelAfterSet(string p_PropertyName, ContextLogicViewModel p_OldValue, ContextLogicViewModel p_NewValue)
        {
        }
        #endregion
        #region ZRMenuViewModel Property
        private MenuViewModel _ZRMenuViewModel = default(MenuViewModel);
        public MenuViewModel ZRMenuViewModel
        {
            get { return GetValue<MenuViewModel>(() => _ZRMenuViewModel); }
            set { SetValue(() => _ZRMenuViewModel, v => _ZRMenuViewModel = v, value, ZRMenuViewModel_PROPERTYNAME, DoZRMenuViewModelBeforeSet, DoZRMenuViewModelAfterSet); }
        }
        /// <summary>
        /// Called when updating the ZRMenuViewModel property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoZRMenuViewModelBeforeSet(string p_PropertyName, MenuViewModel p_OldValue, MenuViewModel p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the ZRMenuViewModel property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoZRMenuViewModelAfterSet(string p_PropertyName, MenuViewModel p_OldValue, MenuViewModel p_NewValue)
        {
        }
        #endregion
        #region UMealURL Property
        private string _UMealURL = default(string);
        public string UMealURL
        {
            get { return GetValue<string>(() => _UMealURL); }
            set { SetValue(() => _UMealURL, v => _UMealURL = v, value, UMealURL_PROPERTYNAME, DoUMealURLBeforeSet, DoUMealURLAfterSet); }
        }
        /// <summary>
        /// Called when updating the UMealURL property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoUMealURLBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the UMealURL property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoUMealURLAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        #endregion
        #region HomeZrCollection Property
        private ObservableCollection<HomeZRViewModel> _HomeZrCollection = default(ObservableCollection<HomeZRViewModel>);
        public ObservableCollection<HomeZRViewModel> HomeZrCollection
        {
            get { return GetValue<ObservableCollection<HomeZRViewModel>>(() => _HomeZrCollection); }
            set { SetValue(() => _HomeZrCollection, v => _HomeZrCollection = v, value, HomeZrCollection_PROPERTYNAME, DoHomeZrCollectionBeforeSet, DoHomeZrCollectionAfterSet); }
        }
        /// <summary>
        /// Called when updating the HomeZrCollection property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoHomeZrCollectionBeforeSet(string p_PropertyName, ObservableCollection<HomeZRViewModel> p_OldValue, ObservableCollection<HomeZRViewModel> p_NewValue)
        {
            // Unhooks the old list and its items before the field changes, so no notice from the
            // old list reaches this view model after replacement.
            WatchCollectionHomeZrCollection_Dettach(p_OldValue);
        }
        /// <summary>
        /// Called after updating the HomeZrCollection property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoHomeZrCollectionAfterSet(string p_PropertyName, ObservableCollection<HomeZRViewModel> p_OldValue, ObservableCollection<HomeZRViewModel> p_NewValue)
        {
            // Hooks the new list and its items after the field holds it, so notices raised from
            // the added callbacks see the new list in place.
            WatchCollectionHomeZrCollection_Attach(p_NewValue);
        }
        #endregion
        #region SelfZrCollection Property
        private ObservableCollection<ItemZRViewModel> _SelfZrCollection = default(ObservableCollection<ItemZRViewModel>);
        public ObservableCollection<ItemZRViewModel> SelfZrCollection
        {
            get { return GetValue<ObservableCollection<ItemZRViewModel>>(() => _SelfZrCollection); }
            set { SetValue(() => _SelfZrCollection, v => _SelfZrCollection = v, value, SelfZrCollection_PROPERTYNAME, DoSelfZrCollectionBeforeSet, DoSelfZrCollectionAfterSet); }
        }
        /// <summary>
        /// Called when updating the SelfZrCollection property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoSelfZrCollectionBeforeSet(string p_PropertyName, ObservableCollection<ItemZRViewModel> p_OldValue, ObservableCollection<ItemZRViewModel> p_NewValue)
        {
            // Unhooks the old list and its items before the field changes, so the old list stops
            // reporting here.
            WatchCollectionSelfZrCollection_Dettach(p_OldValue);
        }
        /// <summary>
        /// Called after updating the SelfZrCollection property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoSelfZrCollectionAfterSet(string p_PropertyName, ObservableCollection<ItemZRViewModel> p_OldValue, ObservableCollection<ItemZRViewModel> p_NewValue)
        {
            // Hooks the new list and its items once the field holds it.
            WatchCollectionSelfZrCollection_Attach(p_NewValue);
        }
        #endregion
        #region ZrEnfantCollection Property
        private ObservableCollection<ZrEnfantViewModel> _ZrEnfantCollection = default(ObservableCollection<ZrEnfantViewModel>);
        public ObservableCollection<ZrEnfantViewModel> ZrEnfantCollection
        {
            get { return GetValue<ObservableCollection<ZrEnfantViewModel>>(() => _ZrEnfantCollection); }
            set { SetValue(() => _ZrEnfantCollection, v => _ZrEnfantCollection = v, value, ZrEnfantCollection_PROPERTYNAME, DoZrEnfantCollectionBeforeSet, DoZrEnfantCollectionAfterSet); }
        }
        /// <summary>
        /// Called when updating the ZrEnfantCollection property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoZrEnfantCollectionBeforeSet(string p_PropertyName, ObservableCollection<ZrEnfantViewModel> p_OldValue, ObservableCollection<ZrEnfantViewModel> p_NewValue)
        {
            // Unhooks the old list and its items before the field changes, so the old list stops
            // reporting here.
            WatchCollectionZrEnfantCollection_Dettach(p_OldValue);
        }
        /// <summary>
        /// Called after updating the ZrEnfantCollection property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoZrEnfantCollectionAfterSet(string p_PropertyName, ObservableCollection<ZrEnfantViewModel> p_OldValue, ObservableCollection<ZrEnfantViewModel> p_NewValue)
        {
            // Hooks the new list and its items once the field holds it.
            WatchCollectionZrEnfantCollection_Attach(p_NewValue);
        }
        #endregion
        #region ZrItemClickedCommand Property
        private Mivetia.IDelegateCommand _ZrItemClickedCommand = default(Mivetia.IDelegateCommand);
        public Mivetia.IDelegateCommand ZrItemClickedCommand
        {
            get { return GetValue<Mivetia.IDelegateCommand>(() => _ZrItemClickedCommand); }
            // The command can only be assigned inside this class, so it stays bound to the handler
            // set in OnInitialize.
            private set { SetValue(() => _ZrItemClickedCommand, v => _ZrItemClickedCommand = v, value, ZrItemClickedCommand_PROPERTYNAME, DoZrItemClickedCommandBeforeSet, DoZrItemClickedCommandAfterSet); }
        }
        /// <summary>
        /// Called when updating the ZrItemClickedCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoZrItemClickedCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the ZrItemClickedCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoZrItemClickedCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        #endregion
        #region DetailZrItemClickedCommand Property
        private Mivetia.IDelegateCommand _DetailZrItemClickedCommand = default(Mivetia.IDelegateCommand);
        public Mivetia.IDelegateCommand DetailZrItemClickedCommand
        {
            get { return GetValue<Mivetia.IDelegateCommand>(() => _DetailZrItemClickedCommand); }
            private set { SetValue(() => _DetailZrItemClickedCommand, v => _DetailZrItemClickedCommand = v, value, DetailZrItemClickedCommand_PROPERTYNAME, DoDetailZrItemClickedCommandBeforeSet, DoDetailZrItemClickedCommandAfterSet); }
        }
        /// <summary>
        /// Called when updating the DetailZrItemClickedCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailZrItemClickedCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the DetailZrItemClickedCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailZrItemClickedCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        #endregion
        #region ShowInfosCommand Property
        private Mivetia.IDelegateCommand _ShowInfosCommand = default(Mivetia.IDelegateCommand);
        public Mivetia.IDelegateCommand ShowInfosCommand
        {
            get { return GetValue<Mivetia.IDelegateCommand>(() => _ShowInfosCommand); }
            private set { SetValue(() => _ShowInfosCommand, v => _ShowInfosCommand = v, value, ShowInfosCommand_PROPERTYNAME, DoShowInfosCommandBeforeSet, DoShowInfosCommandAfterSet); }
        }
        /// <summary>
        /// Called when updating the ShowInfosCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoShowInfosCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the ShowInfosCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoShowInfosCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        #endregion
        #region DetailChildItemClickedCommand Property
        private Mivetia.IDelegateCommand _DetailChildItemClickedCommand = default(Mivetia.IDelegateCommand);
        public Mivetia.IDelegateCommand DetailChildItemClickedCommand
        {
            get { return GetValue<Mivetia.IDelegateCommand>(() => _DetailChildItemClickedCommand); }
            private set { SetValue(() => _DetailChildItemClickedCommand, v => _DetailChildItemClickedCommand = v, value, DetailChildItemClickedCommand_PROPERTYNAME, DoDetailChildItemClickedCommandBeforeSet, DoDetailChildItemClickedCommandAfterSet); }
        }
        /// <summary>
        /// Called when updating the DetailChildItemClickedCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailChildItemClickedCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        /// <summary>
        /// Called after updating the DetailChildItemClickedCommand property.
        /// </summary>
        /// <param name="p_PropertyName">The name of this property.</param>
        /// <param name="p_OldValue">Old value.</param>
        /// <param name="p_NewValue">New value.</param>
        private void DoDetailChildItemClickedCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        #endregion

        private readonly List<object> _HomeZrCollectionHookedItems = new List<object>();

        #region HomeZrCollection Watch Collections
        /// <summary>
        /// Hooks the list's change event first, then every item already in it, so a list assigned
        /// with items gets an added callback for each one. A null list is ignored, and a list
        /// without change events still has its items hooked.
        /// </summary>
        private void WatchCollectionHomeZrCollection_Attach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            var changeCollection = p_Collection as INotifyCollectionChanged;

            if (changeCollection != null)
                changeCollection.CollectionChanged += WatchCollectionHomeZrCollection_CollectionChanged;

            WatchCollectionHomeZrCollection_ItemsAttach(p_Collection.Cast<object>());
        }

        /// <summary>
        /// Item handlers are removed before the list handler, so the removed callback for each item
        /// runs while the list is still the current one. A null list is ignored.
        /// </summary>
        private void WatchCollectionHomeZrCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            WatchCollectionHomeZrCollection_ItemsDettach(p_Collection.Cast<object>());

            var changeCollection = p_Collection as INotifyCollectionChanged;

            if (changeCollection != null)
                changeCollection.CollectionChanged -= WatchCollectionHomeZrCollection_CollectionChanged;
        }

        /// <summary>
        /// Only items that raise property changes are hooked and reported. Each such item is cast
        /// to HomeZRViewModel, so the list must hold only that type or the cast throws.
        /// </summary>
        private void WatchCollectionHomeZrCollection_ItemsAttach(IEnumerable<object> p_Items)
        {
            // Hooking the same item twice would raise two notices per change, so each item must be
            // attached once per time it enters the list.
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionHomeZrCollection_ItemPropertyChanged;
                    _HomeZrCollectionHookedItems.Add(item);
                    OnHomeZrCollectionItemAdded((HomeZRViewModel)item);
                }
            }
        }

        /// <summary>
        /// The removed callback runs before the handler is unhooked, so an override still receives
        /// item notices while it runs.
        /// </summary>
        private void WatchCollectionHomeZrCollection_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnHomeZrCollectionItemRemoved((HomeZRViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionHomeZrCollection_ItemPropertyChanged;
                    _HomeZrCollectionHookedItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Handles adds, removes, replaces and moves on the home list. Old items are unhooked
        /// before new ones are hooked, so an item that is both removed and added again in one
        /// change ends up with exactly one handler. A Reset carries no OldItems, so every item
        /// hooked so far is unhooked and the list's current items are hooked again.
        /// </summary>
        private void WatchCollectionHomeZrCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                WatchCollectionHomeZrCollection_ItemsDettach(_HomeZrCollectionHookedItems.ToList());
                WatchCollectionHomeZrCollection_ItemsAttach(((IEnumerable)sender).Cast<object>().ToList());
            }
            if (e.OldItems != null)
                WatchCollectionHomeZrCollection_ItemsDettach(e.OldItems.Cast<object>());
            if (e.NewItems != null)
                WatchCollectionHomeZrCollection_ItemsAttach(e.NewItems.Cast<object>());
            // Notify field property change handlers that the collection content's been changed.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("HomeZrCollection[]", null, null));

            NotifyHomeZrCollectionDependencies();
        }

        /// <summary>
        /// Any property change on any home item is reported as one change of the whole list under
        /// "HomeZrCollection[]"; listeners cannot tell which item or property changed from this
        /// notice.
        /// </summary>
        private void WatchCollectionHomeZrCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notify field property change handlers that the collection content's been changed.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("HomeZrCollection[]", null, null));

            NotifyHomeZrCollectionDependencies();
        }

        /// <summary>
        /// Called once for each home item as it is hooked, including items already present when a
        /// list is assigned.
        /// </summary>
        protected virtual void OnHomeZrCollectionItemAdded(HomeZRViewModel p_Item)
        {
        }

        /// <summary>
        /// Called for each home item before its handler is removed, including every item when the
        /// whole list is replaced.
        /// </summary>
        protected virtual void OnHomeZrCollectionItemRemoved(HomeZRViewModel p_Item)
        {
        }
        #endregion
        private readonly List<object> _SelfZrCollectionHookedItems = new List<object>();

        #region SelfZrCollection Watch Collections
        /// <summary>
        /// Hooks the site list's change event and then every item already in it. A null list is
        /// ignored.
        /// </summary>
        private void WatchCollectionSelfZrCollection_Attach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            var changeCollection = p_Collection as INotifyCollectionChanged;

            if (changeCollection != null)
                changeCollection.CollectionChanged += WatchCollectionSelfZrCollection_CollectionChanged;

            WatchCollectionSelfZrCollection_ItemsAttach(p_Collection.Cast<object>());
        }

        /// <summary>
        /// Unhooks the items before the site list's change event. A null list is ignored.
        /// </summary>
        private void WatchCollectionSelfZrCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            WatchCollectionSelfZrCollection_ItemsDettach(p_Collection.Cast<object>());

            var changeCollection = p_Collection as INotifyCollectionChanged;

            if (changeCollection != null)
                changeCollection.CollectionChanged -= WatchCollectionSelfZrCollection_CollectionChanged;
        }

        /// <summary>
        /// Items are cast to ItemZRViewModel, so the list must hold only that type.
        /// </summary>
        private void WatchCollectionSelfZrCollection_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionSelfZrCollection_ItemPropertyChanged;
                    _SelfZrCollectionHookedItems.Add(item);
                    OnSelfZrCollectionItemAdded((ItemZRViewModel)item);
                }
            }
        }

        private void WatchCollectionSelfZrCollection_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnSelfZrCollectionItemRemoved((ItemZRViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionSelfZrCollection_ItemPropertyChanged;
                    _SelfZrCollectionHookedItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Old items are unhooked before new ones are hooked; a Reset carries no OldItems, so
        /// all hooked items are unhooked and the current ones hooked again.
        /// </summary>
        private void WatchCollectionSelfZrCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                WatchCollectionSelfZrCollection_ItemsDettach(_SelfZrCollectionHookedItems.ToList());
                WatchCollectionSelfZrCollection_ItemsAttach(((IEnumerable)sender).Cast<object>().ToList());
            }
            if (e.OldItems != null)
                WatchCollectionSelfZrCollection_ItemsDettach(e.OldItems.Cast<object>());
            if (e.NewItems != null)
                WatchCollectionSelfZrCollection_ItemsAttach(e.NewItems.Cast<object>());
            // Notify field property change handlers that the collection content's been changed.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("SelfZrCollection[]", null, null));

            NotifySelfZrCollectionDependencies();
        }

        private void WatchCollectionSelfZrCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notify field property change handlers that the collection content's been changed.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("SelfZrCollection[]", null, null));

            NotifySelfZrCollectionDependencies();
        }

        protected virtual void OnSelfZrCollectionItemAdded(ItemZRViewModel p_Item)
        {
        }

        protected virtual void OnSelfZrCollectionItemRemoved(ItemZRViewModel p_Item)
        {
        }
        #endregion
        private readonly List<object> _ZrEnfantCollectionHookedItems = new List<object>();

        #region ZrEnfantCollection Watch Collections
        /// <summary>
        /// Hooks the sub-site list's change event and then every item already in it. A null list is
        /// ignored.
        /// </summary>
        private void WatchCollectionZrEnfantCollection_Attach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            var changeCollection = p_Collection as INotifyCollectionChanged;

            if (changeCollection != null)
                changeCollection.CollectionChanged += WatchCollectionZrEnfantCollection_CollectionChanged;

            WatchCollectionZrEnfantCollection_ItemsAttach(p_Collection.Cast<object>());
        }

        /// <summary>
        /// Unhooks the items before the sub-site list's change event. A null list is ignored.
        /// </summary>
        private void WatchCollectionZrEnfantCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            WatchCollectionZrEnfantCollection_ItemsDettach(p_Collection.Cast<object>());

            var changeCollection = p_Collection as INotifyCollectionChanged;

            if (changeCollection != null)
                changeCollection.CollectionChanged -= WatchCollectionZrEnfantCollection_CollectionChanged;
        }

        /// <summary>
        /// Items are cast to ZrEnfantViewModel, so the list must hold only that type.
        /// </summary>
        private void WatchCollectionZrEnfantCollection_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionZrEnfantCollection_ItemPropertyChanged;
                    _ZrEnfantCollectionHookedItems.Add(item);
                    OnZrEnfantCollectionItemAdded((ZrEnfantViewModel)item);
                }
            }
        }

        private void WatchCollectionZrEnfantCollection_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnZrEnfantCollectionItemRemoved((ZrEnfantViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionZrEnfantCollection_ItemPropertyChanged;
                    _ZrEnfantCollectionHookedItems.Remove(item);
                }
            }
        }

        /// <summary>
        /// Old items are unhooked before new ones are hooked; a Reset carries no OldItems, so
        /// all hooked items are unhooked and the current ones hooked again.
        /// </summary>
        private void WatchCollectionZrEnfantCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                WatchCollectionZrEnfantCollection_ItemsDettach(_ZrEnfantCollectionHookedItems.ToList());
                WatchCollectionZrEnfantCollection_ItemsAttach(((IEnumerable)sender).Cast<object>().ToList());
            }
            if (e.OldItems != null)
                WatchCollectionZrEnfantCollection_ItemsDettach(e.OldItems.Cast<object>());
            if (e.NewItems != null)
                WatchCollectionZrEnfantCollection_ItemsAttach(e.NewItems.Cast<object>());
            // Notify field property change handlers that the collection content's been changed.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ZrEnfantCollection[]", null, null));

            NotifyZrEnfantCollectionDependencies();
        }

        private void WatchCollectionZrEnfantCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notify field property change handlers that the collection content's been changed.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ZrEnfantCollection[]", null, null));

            NotifyZrEnfantCollectionDependencies();
        }

        protected virtual void OnZrEnfantCollectionItemAdded(ZrEnfantViewModel p_Item)
        {
        }

        protected virtual void OnZrEnfantCollectionItemRemoved(ZrEnfantViewModel p_Item)
        {
        }
        #endregion

        #region Command Methods
        private bool ZrItemClickedCommand_CanExecute(object p_Parameter)
        {
            return OnZrItemClickedCommand_CanExecute(p_Parameter);
        }

        private void ZrItemClickedCommand_Execute(object p_Parameter)
        {
            OnZrItemClickedCommand_Execute(p_Parameter);
        }

        /// <summary>
        /// Defaults to always allowing the command; override to gate it on the parameter.
        /// </summary>
        protected virtual bool OnZrItemClickedCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Derived screens must supply what a click on a home site does; the parameter is whatever
        /// the view binds.
        /// </summary>
        protected abstract void OnZrItemClickedCommand_Execute(object p_Parameter);

        private bool DetailZrItemClickedCommand_CanExecute(object p_Parameter)
        {
            return OnDetailZrItemClickedCommand_CanExecute(p_Parameter);
        }

        private void DetailZrItemClickedCommand_Execute(object p_Parameter)
        {
            OnDetailZrItemClickedCommand_Execute(p_Parameter);
        }

        protected virtual bool OnDetailZrItemClickedCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnDetailZrItemClickedCommand_Execute(object p_Parameter);

        private bool ShowInfosCommand_CanExecute(object p_Parameter)
        {
            return OnShowInfosCommand_CanExecute(p_Parameter);
        }

        private void ShowInfosCommand_Execute(object p_Parameter)
        {
            OnShowInfosCommand_Execute(p_Parameter);
        }

        protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnShowInfosCommand_Execute(object p_Parameter);

        private bool DetailChildItemClickedCommand_CanExecute(object p_Parameter)
        {
            return OnDetailChildItemClickedCommand_CanExecute(p_Parameter);
        }

        private void DetailChildItemClickedCommand_Execute(object p_Parameter)
        {
            OnDetailChildItemClickedCommand_Execute(p_Parameter);
        }

        protected virtual bool OnDetailChildItemClickedCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected abstract void OnDetailChildItemClickedCommand_Execute(object p_Parameter);

        #endregion

        #region Constructors
        /// <summary>
        /// Protected because the class is abstract; the real set-up happens in OnInitialize, not
        /// here.
        /// </summary>
        protected RestaurantZoneViewModelBase()
        {
        }
        #endregion
    }
}
