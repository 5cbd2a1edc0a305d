using Mivetia.Services;
using System.Windows;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Specialized;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Base screen model for ordering evening meals. Concrete screens must implement the
    /// show-information and finalize-order actions. They can override the can-execute checks and
    /// the per-item add and remove hooks for both lists.
    /// </summary>
    public abstract class DinnerOrderViewModelBase : ViewModel
    {
        #region Constants

        /// <summary>Class property name for SelectedZr (Value= "SelectedZr")</summary>
        public const string SelectedZr_PROPERTYNAME = "SelectedZr";
        /// <summary>Class property name for SelectedDate (Value= "SelectedDate")</summary>
        public const string SelectedDate_PROPERTYNAME = "SelectedDate";
        /// <summary>Class property name for SelectedRecette (Value= "SelectedRecette")</summary>
        public const string SelectedRecette_PROPERTYNAME = "SelectedRecette";
        /// <summary>Class property name for NumberOfOrderedItems (Value= "NumberOfOrderedItems")</summary>
        public const string NumberOfOrderedItems_PROPERTYNAME = "NumberOfOrderedItems";
        /// <summary>Class property name for ZRCommandeSeuilAlertDisponibility (Value= "ZRCommandeSeuilAlertDisponibility")</summary>
        public const string ZRCommandeSeuilAlertDisponibility_PROPERTYNAME = "ZRCommandeSeuilAlertDisponibility";
        /// <summary>Class property name for OrderCommonVM (Value= "OrderCommonVM")</summary>
        public const string OrderCommonVM_PROPERTYNAME = "OrderCommonVM";
        /// <summary>Class property name for InfoVM (Value= "InfoVM")</summary>
        public const string InfoVM_PROPERTYNAME = "InfoVM";
        /// <summary>Class property name for UpdateAfterDelete (Value= "UpdateAfterDelete")</summary>
        public const string UpdateAfterDelete_PROPERTYNAME = "UpdateAfterDelete";
        /// <summary>Class property name for NoRepas (Value= "NoRepas")</summary>
        public const string NoRepas_PROPERTYNAME = "NoRepas";
        /// <summary>Class property name for IsCaseNoCompeletePageRepas (Value= "IsCaseNoCompeletePageRepas")</summary>
        public const string IsCaseNoCompeletePageRepas_PROPERTYNAME = "IsCaseNoCompeletePageRepas";
        /// <summary>Class property name for IsFromFirstPage (Value= "IsFromFirstPage")</summary>
        public const string IsFromFirstPage_PROPERTYNAME = "IsFromFirstPage";
        /// <summary>Class property name for ListRepasSoir (Value= "ListRepasSoir")</summary>
        public const string ListRepasSoir_PROPERTYNAME = "ListRepasSoir";
        /// <summary>Class property name for ListComposantesRecettes (Value= "ListComposantesRecettes")</summary>
        public const string ListComposantesRecettes_PROPERTYNAME = "ListComposantesRecettes";
        /// <summary>Class property name for ShowInfosCommand (Value= "ShowInfosCommand")</summary>
        public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";
        /// <summary>Class property name for FinalizeMyOrderCommand (Value= "FinalizeMyOrderCommand")</summary>
        public const string FinalizeMyOrderCommand_PROPERTYNAME = "FinalizeMyOrderCommand";

        #endregion

        #region Fields

        private HomeZRViewModel _SelectedZr = null;
        private OrderDatesViewModel _SelectedDate = null;
        private RecetteViewModel _SelectedRecette = null;
        private int _NumberOfOrderedItems = ((Int32)(0));
        private int _ZRCommandeSeuilAlertDisponibility = ((Int32)(0));
        private IOrderCommonViewModel _OrderCommonVM = null;
        private IInfoViewModel _InfoVM = null;
        private bool _UpdateAfterDelete = ((Boolean)(false));
        private bool _NoRepas = ((Boolean)(false));
        private bool _IsCaseNoCompeletePageRepas = ((Boolean)(false));
        private bool _IsFromFirstPage = ((Boolean)(false));
        private ObservableCollection<RepasSoirItemViewModel> _ListRepasSoir = null;
        private ObservableCollection<ComposanteRecetteViewModel> _ListComposantesRecettes = null;
        private IDelegateCommand _ShowInfosCommand = null;
        private IDelegateCommand _FinalizeMyOrderCommand = null;

        #endregion


        #region Initialization

        /// <summary>Method called after constructor to initialize the current instance</summary>
        protected override void OnInitialize()
        {
            // The base initialization runs first, so the framework state (including IsInitialized)
            // is set up before the lists and commands below are created.
            base.OnInitialize();

            // Initialization code

            ListRepasSoir = new ObservableCollection<RepasSoirItemViewModel>();
            // Same as above: going through the setter attaches the collection and item watchers
            // for the recipe components.
            ListComposantesRecettes = new ObservableCollection<ComposanteRecetteViewModel>();
            // DelegateCommand takes the can-execute callback first and the execute callback
            // second. The private wrappers are passed so that subclasses plug in through the
            // protected virtual and abstract On* methods.
            ShowInfosCommand = new DelegateCommand(ShowInfosCommand_CanExecute, ShowInfosCommand_Execute);
            FinalizeMyOrderCommand = new DelegateCommand(FinalizeMyOrderCommand_CanExecute, FinalizeMyOrderCommand_Execute);
        }

        #endregion

        #region Properties

        public HomeZRViewModel SelectedZr
        {
            get { return GetValue<HomeZRViewModel>(() => _SelectedZr); }
            set
            {
                // All setters go through SetValue, which receives the before-set and after-set
                // hooks. Any reaction to a change belongs in those hooks, so the value and the
                // notification stay in one path.
                SetValue(() => _SelectedZr, (v) => _SelectedZr = v, value, SelectedZr_PROPERTYNAME, DoSelectedZrBeforeSet, DoSelectedZrAfterSet);
            }
        }

        /// <summary>Method called before setter of SelectedZrProperty</summary>
        private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        /// <summary>Method called after setter of SelectedZrProperty</summary>
        private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of SelectedZrProperty</summary>
        private void NotifySelectedZrDependencies()
        {
            // Dependency notifications are ignored until initialization has finished. This matters
            // for the list dependencies below, because OnInitialize assigns the lists while
            // IsInitialized is still being established.
            if (!IsInitialized) return;
        }

        public OrderDatesViewModel SelectedDate
        {
            get { return GetValue<OrderDatesViewModel>(() => _SelectedDate); }
            set
            {
                SetValue(() => _SelectedDate, (v) => _SelectedDate = v, value, SelectedDate_PROPERTYNAME, DoSelectedDateBeforeSet, DoSelectedDateAfterSet);
            }
        }

        /// <summary>Method called before setter of SelectedDateProperty</summary>
        private void DoSelectedDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
        }

        /// <summary>Method called after setter of SelectedDateProperty</summary>
        private void DoSelectedDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of SelectedDateProperty</summary>
        private void NotifySelectedDateDependencies()
        {
            if (!IsInitialized) return;
        }

        public RecetteViewModel SelectedRecette
        {
            get { return GetValue<RecetteViewModel>(() => _SelectedRecette); }
            set
            {
                SetValue(() => _SelectedRecette, (v) => _SelectedRecette = v, value, SelectedRecette_PROPERTYNAME, DoSelectedRecetteBeforeSet, DoSelectedRecetteAfterSet);
            }
        }

        /// <summary>Method called before setter of SelectedRecetteProperty</summary>
        private void DoSelectedRecetteBeforeSet(string p_PropertyName, RecetteViewModel p_OldValue, RecetteViewModel p_NewValue)
        {
        }

        /// <summary>Method called after setter of SelectedRecetteProperty</summary>
        private void DoSelectedRecetteAfterSet(string p_PropertyName, RecetteViewModel p_OldValue, RecetteViewModel p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of SelectedRecetteProperty</summary>
        private void NotifySelectedRecetteDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// The count of ordered items is stored as given. No range is enforced here, so zero or
        /// negative values pass through unchanged.
        /// </summary>
        public int NumberOfOrderedItems
        {
            get { return GetValue<int>(() => _NumberOfOrderedItems); }
            set
            {
                SetValue(() => _NumberOfOrderedItems, (v) => _NumberOfOrderedItems = v, value, NumberOfOrderedItems_PROPERTYNAME, DoNumberOfOrderedItemsBeforeSet, DoNumberOfOrderedItemsAfterSet);
            }
        }

        /// <summary>Method called before setter of NumberOfOrderedItemsProperty</summary>
        private void DoNumberOfOrderedItemsBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>Method called after setter of NumberOfOrderedItemsProperty</summary>
        private void DoNumberOfOrderedItemsAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of NumberOfOrderedItemsProperty</summary>
        private void NotifyNumberOfOrderedItemsDependencies()
        {
            if (!IsInitialized) return;
        }

        /// <summary>
        /// The stock-alert threshold defaults to 0 and is not validated in this class.
        /// </summary>
        public int ZRCommandeSeuilAlertDisponibility
        {
            get { return GetValue<int>(() => _ZRCommandeSeuilAlertDisponibility); }
            set
            {
                SetValue(() => _ZRCommandeSeuilAlertDisponibility, (v) => _ZRCommandeSeuilAlertDisponibility = v, value, ZRCommandeSeuilAlertDisponibility_PROPERTYNAME, DoZRCommandeSeuilAlertDisponibilityBeforeSet, DoZRCommandeSeuilAlertDisponibilityAfterSet);
            }
        }

        /// <summary>Method called before setter of ZRCommandeSeuilAlertDisponibilityProperty</summary>
        private void DoZRCommandeSeuilAlertDisponibilityBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>Method called after setter of ZRCommandeSeuilAlertDisponibilityProperty</summary>
        private void DoZRCommandeSeuilAlertDisponibilityAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of ZRCommandeSeuilAlertDisponibilityProperty</summary>
        private void NotifyZRCommandeSeuilAlertDisponibilityDependencies()
        {
            if (!IsInitialized) return;
        }

        public IOrderCommonViewModel OrderCommonVM
        {
            get { return GetValue<IOrderCommonViewModel>(() => _OrderCommonVM); }
            set
            {
                SetValue(() => _OrderCommonVM, (v) => _OrderCommonVM = v, value, OrderCommonVM_PROPERTYNAME, DoOrderCommonVMBeforeSet, DoOrderCommonVMAfterSet);
            }
        }

        /// <summary>Method called before setter of OrderCommonVMProperty</summary>
        private void DoOrderCommonVMBeforeSet(string p_PropertyName, IOrderCommonViewModel p_OldValue, IOrderCommonViewModel p_NewValue)
        {
        }

        /// <summary>Method called after setter of OrderCommonVMProperty</summary>
        private void DoOrderCommonVMAfterSet(string p_PropertyName, IOrderCommonViewModel p_OldValue, IOrderCommonViewModel p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of OrderCommonVMProperty</summary>
        private void NotifyOrderCommonVMDependencies()
        {
            if (!IsInitialized) return;
        }

        public IInfoViewModel InfoVM
        {
            get { return GetValue<IInfoViewModel>(() => _InfoVM); }
            set
            {
                SetValue(() => _InfoVM, (v) => _InfoVM = v, value, InfoVM_PROPERTYNAME, DoInfoVMBeforeSet, DoInfoVMAfterSet);
            }
        }

        /// <summary>Method called before setter of InfoVMProperty</summary>
        private void DoInfoVMBeforeSet(string p_PropertyName, IInfoViewModel p_OldValue, IInfoViewModel p_NewValue)
        {
        }

        /// <summary>Method called after setter of InfoVMProperty</summary>
        private void DoInfoVMAfterSet(string p_PropertyName, IInfoViewModel p_OldValue, IInfoViewModel p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of InfoVMProperty</summary>
        private void NotifyInfoVMDependencies()
        {
            if (!IsInitialized) return;
        }

        public bool UpdateAfterDelete
        {
            get { return GetValue<bool>(() => _UpdateAfterDelete); }
            set
            {
                SetValue(() => _UpdateAfterDelete, (v) => _UpdateAfterDelete = v, value, UpdateAfterDelete_PROPERTYNAME, DoUpdateAfterDeleteBeforeSet, DoUpdateAfterDeleteAfterSet);
            }
        }

        /// <summary>Method called before setter of UpdateAfterDeleteProperty</summary>
        private void DoUpdateAfterDeleteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method called after setter of UpdateAfterDeleteProperty</summary>
        private void DoUpdateAfterDeleteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of UpdateAfterDeleteProperty</summary>
        private void NotifyUpdateAfterDeleteDependencies()
        {
            if (!IsInitialized) return;
        }

        public bool NoRepas
        {
            get { return GetValue<bool>(() => _NoRepas); }
            set
            {
                SetValue(() => _NoRepas, (v) => _NoRepas = v, value, NoRepas_PROPERTYNAME, DoNoRepasBeforeSet, DoNoRepasAfterSet);
            }
        }

        /// <summary>Method called before setter of NoRepasProperty</summary>
        private void DoNoRepasBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method called after setter of NoRepasProperty</summary>
        private void DoNoRepasAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of NoRepasProperty</summary>
        private void NotifyNoRepasDependencies()
        {
            if (!IsInitialized) return;
        }

        public bool IsCaseNoCompeletePageRepas
        {
            get { return GetValue<bool>(() => _IsCaseNoCompeletePageRepas); }
            set
            {
                SetValue(() => _IsCaseNoCompeletePageRepas, (v) => _IsCaseNoCompeletePageRepas = v, value, IsCaseNoCompeletePageRepas_PROPERTYNAME, DoIsCaseNoCompeletePageRepasBeforeSet, DoIsCaseNoCompeletePageRepasAfterSet);
            }
        }

        /// <summary>Method called before setter of IsCaseNoCompeletePageRepasProperty</summary>
        private void DoIsCaseNoCompeletePageRepasBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method called after setter of IsCaseNoCompeletePageRepasProperty</summary>
        private void DoIsCaseNoCompeletePageRepasAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of IsCaseNoCompeletePageRepasProperty</summary>
        private void NotifyIsCaseNoCompeletePageRepasDependencies()
        {
            if (!IsInitialized) return;
        }

        public bool IsFromFirstPage
        {
            get { return GetValue<bool>(() => _IsFromFirstPage); }
            set
            {
                SetValue(() => _IsFromFirstPage, (v) => _IsFromFirstPage = v, value, IsFromFirstPage_PROPERTYNAME, DoIsFromFirstPageBeforeSet, DoIsFromFirstPageAfterSet);
            }
        }

        /// <summary>Method called before setter of IsFromFirstPageProperty</summary>
        private void DoIsFromFirstPageBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method called after setter of IsFromFirstPageProperty</summary>
        private void DoIsFromFirstPageAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of IsFromFirstPageProperty</summary>
        private void NotifyIsFromFirstPageDependencies()
        {
            if (!IsInitialized) return;
        }

        public ObservableCollection<RepasSoirItemViewModel> ListRepasSoir
        {
            get { return GetValue<ObservableCollection<RepasSoirItemViewModel>>(() => _ListRepasSoir); }
            set
            {
                SetValue(() => _ListRepasSoir, (v) => _ListRepasSoir = v, value, ListRepasSoir_PROPERTYNAME, DoListRepasSoirBeforeSet, DoListRepasSoirAfterSet);
            }
        }

        /// <summary>Method called before setter of ListRepasSoirProperty</summary>
        private void DoListRepasSoirBeforeSet(string p_PropertyName, ObservableCollection<RepasSoirItemViewModel> p_OldValue, ObservableCollection<RepasSoirItemViewModel> p_NewValue)
        {
            // The old collection is detached before the new value is stored. This makes sure that
            // a replaced list, and every item in it, stops raising events into this model.
            // Otherwise a discarded list would keep triggering "ListRepasSoir[]" notifications.
            WatchCollectionListRepasSoir_Dettach(p_OldValue); // Dettach event listener from collection, if it was previously observed
        }

        /// <summary>Method called after setter of ListRepasSoirProperty</summary>
        private void DoListRepasSoirAfterSet(string p_PropertyName, ObservableCollection<RepasSoirItemViewModel> p_OldValue, ObservableCollection<RepasSoirItemViewModel> p_NewValue)
        {
            // The new collection is attached only after it is stored. When the item-added hooks
            // run, ListRepasSoir already returns the new list. A null value is accepted and simply
            // leaves nothing watched.
            WatchCollectionListRepasSoir_Attach(p_NewValue); // Attach event listener to collection, if setter collection is not null
        }

        /// <summary>Method for dependencies. This method is called after setter of ListRepasSoirProperty</summary>
        private void NotifyListRepasSoirDependencies()
        {
            if (!IsInitialized) return;
        }

        public ObservableCollection<ComposanteRecetteViewModel> ListComposantesRecettes
        {
            get { return GetValue<ObservableCollection<ComposanteRecetteViewModel>>(() => _ListComposantesRecettes); }
            set
            {
                SetValue(() => _ListComposantesRecettes, (v) => _ListComposantesRecettes = v, value, ListComposantesRecettes_PROPERTYNAME, DoListComposantesRecettesBeforeSet, DoListComposantesRecettesAfterSet);
            }
        }

        /// <summary>Method called before setter of ListComposantesRecettesProperty</summary>
        private void DoListComposantesRecettesBeforeSet(string p_PropertyName, ObservableCollection<ComposanteRecetteViewModel> p_OldValue, ObservableCollection<ComposanteRecetteViewModel> p_NewValue)
        {
            // The old recipe-component list is detached before replacement, for the same reason as
            // for ListRepasSoir.
            WatchCollectionListComposantesRecettes_Dettach(p_OldValue); // Dettach event listener from collection, if it was previously observed
        }

        /// <summary>Method called after setter of ListComposantesRecettesProperty</summary>
        private void DoListComposantesRecettesAfterSet(string p_PropertyName, ObservableCollection<ComposanteRecetteViewModel> p_OldValue, ObservableCollection<ComposanteRecetteViewModel> p_NewValue)
        {
            // The new recipe-component list is attached after it is stored. Null is allowed and
            // results in no watchers.
            WatchCollectionListComposantesRecettes_Attach(p_NewValue); // Attach event listener to collection, if setter collection is not null
        }

        /// <summary>Method for dependencies. This method is called after setter of ListComposantesRecettesProperty</summary>
        private void NotifyListComposantesRecettesDependencies()
        {
            if (!IsInitialized) return;
        }

        public IDelegateCommand ShowInfosCommand
        {
            get { return GetValue<IDelegateCommand>(() => _ShowInfosCommand); }
            // The setter is private. The command instances are created once in OnInitialize and
            // cannot be swapped by subclasses or bindings.
            private set
            {
                SetValue(() => _ShowInfosCommand, (v) => _ShowInfosCommand = v, value, ShowInfosCommand_PROPERTYNAME, DoShowInfosCommandBeforeSet, DoShowInfosCommandAfterSet);
            }
        }

        /// <summary>Method called before setter of ShowInfosCommandProperty</summary>
        private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>Method called after setter of ShowInfosCommandProperty</summary>
        private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of ShowInfosCommandProperty</summary>
        private void NotifyShowInfosCommandDependencies()
        {
            if (!IsInitialized) return;
        }

        public IDelegateCommand FinalizeMyOrderCommand
        {
            get { return GetValue<IDelegateCommand>(() => _FinalizeMyOrderCommand); }
            private set
            {
                SetValue(() => _FinalizeMyOrderCommand, (v) => _FinalizeMyOrderCommand = v, value, FinalizeMyOrderCommand_PROPERTYNAME, DoFinalizeMyOrderCommandBeforeSet, DoFinalizeMyOrderCommandAfterSet);
            }
        }

        /// <summary>Method called before setter of FinalizeMyOrderCommandProperty</summary>
        private void DoFinalizeMyOrderCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>Method called after setter of FinalizeMyOrderCommandProperty</summary>
        private void DoFinalizeMyOrderCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>Method for dependencies. This method is called after setter of FinalizeMyOrderCommandProperty</summary>
        private void NotifyFinalizeMyOrderCommandDependencies()
        {
            if (!IsInitialized) return;
        }

        #endregion

        #region Watchers

        /// <summary>Attach event listener to collection, if not null</summary>
        /// <param name="p_Collection">Given collection</param>
        private void WatchCollectionListRepasSoir_Attach(IEnumerable p_Collection)
        {
            // A null collection is a no-op, so setting a list property to null is valid.
            if (p_Collection != null)
            {
                // The collection-level handler is added only when the collection raises change
                // events. A plain IEnumerable still gets its current items watched, but later
                // additions would go unnoticed. Subscribing before walking the items means no
                // change is missed between the two steps.
                if (p_Collection is INotifyCollectionChanged) (p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(WatchCollectionListRepasSoir_CollectionChanged);
                // Items already in the list at assignment time are handled as additions, so
                // OnListRepasSoirItemAdded fires for each of them.
                WatchCollectionListRepasSoir_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>Dettach event listener from collection, if it had been previously watched</summary>
        /// <param name="p_Collection">Given collection</param>
        private void WatchCollectionListRepasSoir_Dettach(IEnumerable p_Collection)
        {
            // Detaching null does nothing. This covers the first assignment, where the old value
            // is the initial null.
            if (p_Collection != null)
            {
                // Items are detached before the collection handler is removed, which is the
                // reverse of the attach order. Each item gets its removed hook while the
                // collection is still wired.
                WatchCollectionListRepasSoir_ItemsDettach(p_Collection.Cast<object>());
                // Removing with a new delegate instance works because delegates compare equal by
                // target and method. This unsubscribes the handler added in the attach step.
                if (p_Collection is INotifyCollectionChanged) (p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(WatchCollectionListRepasSoir_CollectionChanged);
            }
        }

        /// <summary>Attach event listeners to collection elements</summary>
        /// <param name="p_Items">Collection items</param>
        private void WatchCollectionListRepasSoir_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                // Only items that raise property changes are subscribed, and only those receive
                // the added hook. Items without INotifyPropertyChanged are skipped silently, with
                // no callback.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListRepasSoir_ItemPropertyChanged);
                    // The hook runs after the subscription, so an override already sees the item
                    // wired for change notifications.
                    OnListRepasSoirItemAdded((RepasSoirItemViewModel)item);
                }
            }
        }

        /// <summary>Dettach event listeners to collection elements</summary>
        /// <param name="p_Items">Collection items</param>
        private void WatchCollectionListRepasSoir_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removed hook runs while the item is still subscribed, which mirrors the
                    // order used on attach.
                    OnListRepasSoirItemRemoved((RepasSoirItemViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListRepasSoir_ItemPropertyChanged);
                }
            }
        }

        /// <summary>Method called when collection instance had changed (Watch event)</summary>
        /// <param name="e">Event arguments</param>
        private void WatchCollectionListRepasSoir_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items are detached before new ones are attached. On a Replace or Move that
            // involves the same instance, the item therefore ends up subscribed exactly once, not
            // zero times and not twice.
            if (e.OldItems != null) WatchCollectionListRepasSoir_ItemsDettach(e.OldItems.Cast<object>()); // Manage into old items : PropertyChanged listened by WatchCollectionListRepasSoir_ItemPropertyChanged
            if (e.NewItems != null) WatchCollectionListRepasSoir_ItemsAttach(e.NewItems.Cast<object>()); // Manage into new items: PropertyChanged listened by WatchCollectionListRepasSoir_ItemPropertyChanged

            // Call collection properties dependencies
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListRepasSoir_PROPERTYNAME + "[]", null, null));
            // The "[]" suffix marks a change inside the list, as opposed to the list property
            // itself being replaced. Listeners can tell a content change from a new collection
            // instance.
            NotifyListRepasSoirDependencies();
        }

        /// <summary>Method called when a property changed from elements inside the collection (Watched item event)</summary>
        /// <param name="sender">Item instance</param>
        /// <param name="e">Event arguments</param>
        private void WatchCollectionListRepasSoir_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any item is reported as a change of the whole list. The
            // specific item and property name are not forwarded, so listeners must re-read what
            // they need.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListRepasSoir_PROPERTYNAME + "[]", null, null));
            NotifyListRepasSoirDependencies();
        }

        /// <summary>Called when an item was added into the collection</summary>
        /// <param name="p_Item">Added item</param>
        protected virtual void OnListRepasSoirItemAdded(RepasSoirItemViewModel p_Item) { }

        /// <summary>Called when an item was removed from the collection</summary>
        /// <param name="p_Item">Removed item</param>
        protected virtual void OnListRepasSoirItemRemoved(RepasSoirItemViewModel p_Item) { }

        /// <summary>Attach event listener to collection, if not null</summary>
        /// <param name="p_Collection">Given collection</param>
        private void WatchCollectionListComposantesRecettes_Attach(IEnumerable p_Collection)
        {
            // A null recipe-component list is a no-op. Collection events are only subscribed when
            // the list raises them. Existing items are then treated as additions.
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged) (p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(WatchCollectionListComposantesRecettes_CollectionChanged);
                WatchCollectionListComposantesRecettes_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>Dettach event listener from collection, if it had been previously watched</summary>
        /// <param name="p_Collection">Given collection</param>
        private void WatchCollectionListComposantesRecettes_Dettach(IEnumerable p_Collection)
        {
            // Null is ignored. Otherwise the items are released before the collection handler,
            // matching the ListRepasSoir teardown order.
            if (p_Collection != null)
            {
                WatchCollectionListComposantesRecettes_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is INotifyCollectionChanged) (p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(WatchCollectionListComposantesRecettes_CollectionChanged);
            }
        }

        /// <summary>Attach event listeners to collection elements</summary>
        /// <param name="p_Items">Collection items</param>
        private void WatchCollectionListComposantesRecettes_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                // Only items that raise property changes are subscribed and get the added hook.
                // Any others are skipped without a callback.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListComposantesRecettes_ItemPropertyChanged);
                    OnListComposantesRecettesItemAdded((ComposanteRecetteViewModel)item);
                }
            }
        }

        /// <summary>Dettach event listeners to collection elements</summary>
        /// <param name="p_Items">Collection items</param>
        private void WatchCollectionListComposantesRecettes_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListComposantesRecettesItemRemoved((ComposanteRecetteViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListComposantesRecettes_ItemPropertyChanged);
                }
            }
        }

        /// <summary>Method called when collection instance had changed (Watch event)</summary>
        /// <param name="e">Event arguments</param>
        private void WatchCollectionListComposantesRecettes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Old items are released first and new ones subscribed second, so a replaced or moved
            // item keeps a single subscription.
            if (e.OldItems != null) WatchCollectionListComposantesRecettes_ItemsDettach(e.OldItems.Cast<object>()); // Manage into old items : PropertyChanged listened by WatchCollectionListComposantesRecettes_ItemPropertyChanged
            if (e.NewItems != null) WatchCollectionListComposantesRecettes_ItemsAttach(e.NewItems.Cast<object>()); // Manage into new items: PropertyChanged listened by WatchCollectionListComposantesRecettes_ItemPropertyChanged

            // Call collection properties dependencies
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListComposantesRecettes_PROPERTYNAME + "[]", null, null));
            NotifyListComposantesRecettesDependencies();
        }

        /// <summary>Method called when a property changed from elements inside the collection (Watched item event)</summary>
        /// <param name="sender">Item instance</param>
        /// <param name="e">Event arguments</param>
        private void WatchCollectionListComposantesRecettes_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Item-level changes are surfaced as "ListComposantesRecettes[]" with no old or new
            // value. Bindings need to refresh from the list itself.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListComposantesRecettes_PROPERTYNAME + "[]", null, null));
            NotifyListComposantesRecettesDependencies();
        }

        /// <summary>Called when an item was added into the collection</summary>
        /// <param name="p_Item">Added item</param>
        protected virtual void OnListComposantesRecettesItemAdded(ComposanteRecetteViewModel p_Item) { }

        /// <summary>Called when an item was removed from the collection</summary>
        /// <param name="p_Item">Removed item</param>
        protected virtual void OnListComposantesRecettesItemRemoved(ComposanteRecetteViewModel p_Item) { }

        #endregion

        #region Commands

        /// <summary>Method to check whether the ShowInfosCommand command is executable</summary>
        private bool ShowInfosCommand_CanExecute(object p_Parameter)
        {
            // The parameter is passed through unchanged to the overridable check. The command can
            // therefore be re-evaluated by the command framework without this class holding any
            // state.
            object _p_Parameter = p_Parameter;
            return OnShowInfosCommand_CanExecute(_p_Parameter);
        }

        /// <summary>Method to invoke when the ShowInfosCommand command is executed</summary>
        private void ShowInfosCommand_Execute(object p_Parameter)
        {
            object _p_Parameter = p_Parameter;
            OnShowInfosCommand_Execute(_p_Parameter);
        }

        /// <summary>Method to invoke when the ShowInfosCommand command is executed</summary>
        protected abstract void OnShowInfosCommand_Execute(object p_Parameter);
        /// <summary>
        /// By default the information command is always executable. Subclasses override this to
        /// disable it, for example while required selections are missing.
        /// </summary>
        protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter){ return true; }

        /// <summary>Method to check whether the FinalizeMyOrderCommand command is executable</summary>
        private bool FinalizeMyOrderCommand_CanExecute(object p_Parameter)
        {
            // Finalizing delegates its availability to the protected virtual check, so subclasses
            // control it without touching the command instance.
            object _p_Parameter = p_Parameter;
            return OnFinalizeMyOrderCommand_CanExecute(_p_Parameter);
        }

        /// <summary>Method to invoke when the FinalizeMyOrderCommand command is executed</summary>
        private void FinalizeMyOrderCommand_Execute(object p_Parameter)
        {
            object _p_Parameter = p_Parameter;
            OnFinalizeMyOrderCommand_Execute(_p_Parameter);
        }

        /// <summary>Method to invoke when the FinalizeMyOrderCommand command is executed</summary>
        protected abstract void OnFinalizeMyOrderCommand_Execute(object p_Parameter);
        /// <summary>
        /// By default finalizing is always allowed. Any precondition, such as a chosen site, date
        /// or ordered items, must be enforced by the subclass override or inside the execute
        /// method.
        /// </summary>
        protected virtual bool OnFinalizeMyOrderCommand_CanExecute(object p_Parameter){ return true; }

        #endregion


    }
}
