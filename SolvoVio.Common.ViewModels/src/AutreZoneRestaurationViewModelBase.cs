/*
 * Holds the bindable state and two commands for a view that shows a named zone with opening hours,
 * a theme, a selected entry, a list of image strings and a list of item view models. Every
 * property reads and writes its backing field through the base GetValue and SetValue, passing the
 * notification name and a pair of before/after hooks. OnInitialize must run first: it creates both
 * collections through their setters, so that the hooks subscribe to them, and then builds both
 * commands. After that, adding, removing or editing collection contents raises a change named with
 * a "[]" suffix. Each command passes its parameter through a private wrapper to protected hooks,
 * and derived classes must supply the execute hooks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Mivetia;
using System.Diagnostics;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Base class for the AutreZoneRestaurationViewModel.
    /// </summary>
    public abstract class AutreZoneRestaurationViewModelBase : ViewModel
    {
        #region Commands vars

        /// <summary>
        /// Backing field for ShowInfosCommand. It holds null until OnInitialize creates the
        /// command, and only the private setter writes it.
        /// </summary>
        private IDelegateCommand _ShowInfosCommand = default(IDelegateCommand);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";


        /// <summary>
        /// Backing field for ReservationCommand. Like ShowInfosCommand, it stays null until
        /// OnInitialize runs.
        /// </summary>
        private IDelegateCommand _ReservationCommand = default(IDelegateCommand);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ReservationCommand_PROPERTYNAME = "ReservationCommand";


        #endregion
        #region Property vars

        /// <summary>
        /// Backing field for ZRName. The constant below is the name passed to SetValue, so renaming
        /// the property without changing the constant would raise notifications under the old name.
        /// </summary>
        private string _ZRName = default(string);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ZRName_PROPERTYNAME = "ZRName";


        /// <summary>
        /// Backing field for the opening-hours text. It starts as null.
        /// </summary>
        private string _ZRHorairesOuverture = default(string);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ZRHorairesOuverture_PROPERTYNAME = "ZRHorairesOuverture";


        /// <summary>
        /// Backing field for Information. It starts as false.
        /// </summary>
        private bool _Information = default(bool);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string Information_PROPERTYNAME = "Information";


        /// <summary>
        /// Holds a reference only. The setter hooks for SelectedZr do not subscribe to its events,
        /// so changes made inside the referenced object raise nothing on this view model.
        /// </summary>
        private HomeZRViewModel _SelectedZr = default(HomeZRViewModel);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string SelectedZr_PROPERTYNAME = "SelectedZr";


        /// <summary>
        /// Typed by interface, so any implementation can be assigned. As with SelectedZr, nothing
        /// here listens to its events.
        /// </summary>
        private IContextLogicViewModel _ContextViewModel = default(IContextLogicViewModel);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ContextViewModel_PROPERTYNAME = "ContextViewModel";


        /// <summary>
        /// Backing field for Theme. It starts as null.
        /// </summary>
        private string _Theme = default(string);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string Theme_PROPERTYNAME = "Theme";


        /// <summary>
        /// A single item. This code does not check that it belongs to ZRAutreItems or keep it in
        /// step with that collection.
        /// </summary>
        private AutreZRItemViewModel _CurrentZRAutreItems = default(AutreZRItemViewModel);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string CurrentZRAutreItems_PROPERTYNAME = "CurrentZRAutreItems";


        /// <summary>
        /// Null until OnInitialize assigns a new collection. Replacing it through the property
        /// moves the collection and item subscriptions from the old instance to the new one.
        /// </summary>
        private ObservableCollection<string> _ImageList = default(ObservableCollection<string>);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ImageList_PROPERTYNAME = "ImageList";


        /// <summary>
        /// Null until OnInitialize. It is watched the same way as ImageList, with the item hooks
        /// typed to AutreZRItemViewModel.
        /// </summary>
        private ObservableCollection<AutreZRItemViewModel> _ZRAutreItems = default(ObservableCollection<AutreZRItemViewModel>);
        /// <summary>
        /// Name of the property
        /// </summary>
        public const string ZRAutreItems_PROPERTYNAME = "ZRAutreItems";

        /// <summary>
        /// String property. 
        /// </summary>
        public string ZRName
        {
            get
            {
                // Reads through the base GetValue, with a lambda over the backing field, as every
                // getter in this class does.
                return GetValue(() => _ZRName);
            }

            set
            {
                // Hands SetValue a getter, a writer lambda, the new value, the notification name
                // and the before/after hooks. For ZRName both hooks have empty bodies.
                SetValue(() => _ZRName, v => _ZRName = v, value, ZRName_PROPERTYNAME, DoZRNameBeforeSet, DoZRNameAfterSet);
            }
        }

        private void DoZRNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZRNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for ZRName.
        /// </summary>
        private void NotifyZRNameDependencies()
        {
            // Dependent notifications are guarded by IsInitialized. The block lists no dependents
            // for ZRName.
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// String property. 
        /// </summary>
        public string ZRHorairesOuverture
        {
            get
            {
                return GetValue(() => _ZRHorairesOuverture);
            }

            set
            {
                // Same pattern as ZRName, with its own notification name and hooks.
                SetValue(() => _ZRHorairesOuverture, v => _ZRHorairesOuverture = v, value, ZRHorairesOuverture_PROPERTYNAME, DoZRHorairesOuvertureBeforeSet, DoZRHorairesOuvertureAfterSet);
            }
        }

        private void DoZRHorairesOuvertureBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoZRHorairesOuvertureAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for ZRHorairesOuverture.
        /// </summary>
        private void NotifyZRHorairesOuvertureDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// Boolean property. 
        /// </summary>
        public bool Information
        {
            get
            {
                return GetValue(() => _Information);
            }

            set
            {
                // The hooks receive the old and new bool values.
                SetValue(() => _Information, v => _Information = v, value, Information_PROPERTYNAME, DoInformationBeforeSet, DoInformationAfterSet);
            }
        }

        private void DoInformationBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoInformationAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for Information.
        /// </summary>
        private void NotifyInformationDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// Reference to the outline View Model for SelectedZr.
        /// </summary>
        public HomeZRViewModel SelectedZr
        {
            get
            {
                return GetValue(() => _SelectedZr);
            }
            set
            {
                // Assigning a new HomeZRViewModel replaces the reference and notifies under
                // "SelectedZr". No subscription work is done on either the old or the new object.
                SetValue(() => _SelectedZr, v => _SelectedZr = v, value, SelectedZr_PROPERTYNAME, DoSelectedZrBeforeSet, DoSelectedZrAfterSet);
            }
        }

        private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for SelectedZr.
        /// </summary>
        private void NotifySelectedZrDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// Reference to the outline View Model for ContextViewModel.
        /// </summary>
        public IContextLogicViewModel ContextViewModel
        {
            get
            {
                return GetValue(() => _ContextViewModel);
            }
            set
            {
                // Same pattern as SelectedZr. The old and new interface references reach the hooks
                // unchanged.
                SetValue(() => _ContextViewModel, v => _ContextViewModel = v, value, ContextViewModel_PROPERTYNAME, DoContextViewModelBeforeSet, DoContextViewModelAfterSet);
            }
        }

        private void DoContextViewModelBeforeSet(string p_PropertyName, IContextLogicViewModel p_OldValue, IContextLogicViewModel p_NewValue)
        {
        }

        private void DoContextViewModelAfterSet(string p_PropertyName, IContextLogicViewModel p_OldValue, IContextLogicViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for ContextViewModel.
        /// </summary>
        private void NotifyContextViewModelDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// String property. 
        /// </summary>
        public string Theme
        {
            get
            {
                return GetValue(() => _Theme);
            }

            set
            {
                // Theme follows the same plain string pattern as ZRName.
                SetValue(() => _Theme, v => _Theme = v, value, Theme_PROPERTYNAME, DoThemeBeforeSet, DoThemeAfterSet);
            }
        }

        private void DoThemeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoThemeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for Theme.
        /// </summary>
        private void NotifyThemeDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// Reference to the View Model for CurrentZRAutreItems.
        /// </summary>
        public AutreZRItemViewModel CurrentZRAutreItems
        {
            get
            {
                return GetValue(() => _CurrentZRAutreItems);
            }
            set
            {
                // Replacing the current item notifies under "CurrentZRAutreItems" only.
                // ZRAutreItems raises nothing for this change.
                SetValue(() => _CurrentZRAutreItems, v => _CurrentZRAutreItems = v, value, CurrentZRAutreItems_PROPERTYNAME, DoCurrentZRAutreItemsBeforeSet, DoCurrentZRAutreItemsAfterSet);
            }
        }

        private void DoCurrentZRAutreItemsBeforeSet(string p_PropertyName, AutreZRItemViewModel p_OldValue, AutreZRItemViewModel p_NewValue)
        {
        }

        private void DoCurrentZRAutreItemsAfterSet(string p_PropertyName, AutreZRItemViewModel p_OldValue, AutreZRItemViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for CurrentZRAutreItems.
        /// </summary>
        private void NotifyCurrentZRAutreItemsDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// List of ObservableCollection types.
        /// This property represents a collection to observe.
        /// On CollectionChanged event notifications will be send for 'ImageList'.
        /// </summary>
        public ObservableCollection<string> ImageList
        {
            get
            {
                return GetValue(() => _ImageList);
            }
            set
            {
                // Unlike the scalar properties, the hooks here do real work: the old collection is
                // detached and the new one is attached.
                SetValue(() => _ImageList, v => _ImageList = v, value, ImageList_PROPERTYNAME, DoImageListBeforeSet, DoImageListAfterSet);
            }
        }

        private void DoImageListBeforeSet(string p_PropertyName, ObservableCollection<string> p_OldValue, ObservableCollection<string> p_NewValue)
        {
            // Runs with the outgoing collection, so its CollectionChanged and item handlers are
            // removed before the field changes. Otherwise a discarded collection would still raise
            // "ImageList[]" here.
            WatchCollectionImageList_Dettach(p_OldValue);
        }

        private void DoImageListAfterSet(string p_PropertyName, ObservableCollection<string> p_OldValue, ObservableCollection<string> p_NewValue)
        {
            // Subscribes to the incoming collection. A null value is allowed, because the attach
            // method skips null.
            WatchCollectionImageList_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify the dependencies for ImageList.
        /// </summary>
        private void NotifyImageListDependencies()
        {
            // Called after every content change of ImageList. It reaches its dependents only once
            // IsInitialized is true.
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// List of ObservableCollection types.
        /// This property represents a collection to observe.
        /// On CollectionChanged event notifications will be send for 'ZRAutreItems'.
        /// </summary>
        public ObservableCollection<AutreZRItemViewModel> ZRAutreItems
        {
            get
            {
                return GetValue(() => _ZRAutreItems);
            }
            set
            {
                // Same detach-then-attach swap as ImageList, for the item view model collection.
                SetValue(() => _ZRAutreItems, v => _ZRAutreItems = v, value, ZRAutreItems_PROPERTYNAME, DoZRAutreItemsBeforeSet, DoZRAutreItemsAfterSet);
            }
        }

        private void DoZRAutreItemsBeforeSet(string p_PropertyName, ObservableCollection<AutreZRItemViewModel> p_OldValue, ObservableCollection<AutreZRItemViewModel> p_NewValue)
        {
            // Unhooks every item of the old collection and then the collection itself.
            WatchCollectionZRAutreItems_Dettach(p_OldValue);
        }

        private void DoZRAutreItemsAfterSet(string p_PropertyName, ObservableCollection<AutreZRItemViewModel> p_OldValue, ObservableCollection<AutreZRItemViewModel> p_NewValue)
        {
            // Hooks the new collection and any items it already contains, so items added before
            // assignment are still watched.
            WatchCollectionZRAutreItems_Attach(p_NewValue);
        }

        /// <summary>
        /// Notify the dependencies for ZRAutreItems.
        /// </summary>
        private void NotifyZRAutreItemsDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// Gets the ShowInfosCommand command.
        /// </summary>
        public IDelegateCommand ShowInfosCommand
        {
            get
            {
                return GetValue(() => _ShowInfosCommand);
            }

            private set
            {
                // The private setter means only this class can replace the command. It does so
                // once, in OnInitialize.
                SetValue(() => _ShowInfosCommand, v => _ShowInfosCommand = v, value, ShowInfosCommand_PROPERTYNAME, DoShowInfosCommandBeforeSet, DoShowInfosCommandAfterSet);
            }
        }

        private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for ShowInfosCommand.
        /// </summary>
        private void NotifyShowInfosCommandDependencies()
        {
            if (IsInitialized)
            {
            }
        }

        /// <summary>
        /// Gets the ReservationCommand command.
        /// </summary>
        public IDelegateCommand ReservationCommand
        {
            get
            {
                return GetValue(() => _ReservationCommand);
            }

            private set
            {
                // Also written only from OnInitialize.
                SetValue(() => _ReservationCommand, v => _ReservationCommand = v, value, ReservationCommand_PROPERTYNAME, DoReservationCommandBeforeSet, DoReservationCommandAfterSet);
            }
        }

        private void DoReservationCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoReservationCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notify the dependencies for ReservationCommand.
        /// </summary>
        private void NotifyReservationCommandDependencies()
        {
            if (IsInitialized)
            {
            }
        }
        #endregion


        #region Constructor, Initialization or Termination

        /// <summary>
        /// Initializes vars and variables.
        /// </summary>
        protected override void OnInitialize()
        {
            // call base class
            base.OnInitialize();

            // Allocate internal objects
            this.ImageList = new ObservableCollection<string>();
            // Both collections are assigned through their properties rather than their fields, so
            // DoImageListAfterSet and DoZRAutreItemsAfterSet can subscribe. The base OnInitialize
            // runs before them.
            this.ZRAutreItems = new ObservableCollection<AutreZRItemViewModel>();

            // Allocate Commands
            ShowInfosCommand = new DelegateCommand(new Func<object, bool>(ShowInfosCommand_CanExecute), new Action<object>(ShowInfosCommand_Execute));
            // Each DelegateCommand gets a can-execute function and an execute action. Both point
            // to private wrappers, which forward to the protected hooks.
            ReservationCommand = new DelegateCommand(new Func<object, bool>(ReservationCommand_CanExecute), new Action<object>(ReservationCommand_Execute));
        }

        #endregion


        #region Setup


        #endregion

        #region Notify Property change Methods




        #endregion
        #region Watch Collections

        /// <summary>
        /// Begins watching the ImageList collection.
        /// </summary>
        private void WatchCollectionImageList_Attach(IEnumerable p_Collection)
        {
            // A null collection is ignored, so assigning null to the property leaves nothing
            // subscribed.
            if (p_Collection != null)
            {
                // A plain IEnumerable without change notification still gets its current items
                // hooked, but later additions to it go unseen.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionImageList_CollectionChanged);
                }

                // Hooks the items already present when the collection is assigned, not only those
                // added later.
                WatchCollectionImageList_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Releases observer from the ImageList collection.
        /// </summary>
        private void WatchCollectionImageList_Dettach(IEnumerable p_Collection)
        {
            // Mirrors the attach method in reverse order: items first, then the collection event.
            if (p_Collection != null)
            {
                // Unhooks every current item, so no item stays subscribed to this view model after
                // its collection is replaced.
                WatchCollectionImageList_ItemsDettach(p_Collection.Cast<object>());

                // Removing the handler works because the new delegate compares equal to the one
                // added, since both have the same target and method.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionImageList_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Attach the notification of lifetime mgt. to the ImageList collection items.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionImageList_ItemsAttach(IEnumerable<object> p_Items)
        {
            // Only items that implement INotifyPropertyChanged are subscribed and reported to
            // OnImageListItemAdded. Any other item is skipped with no hook call.
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionImageList_ItemPropertyChanged);
                    // The hook runs after the subscription. The "as string" cast yields null for
                    // an item that is not a string.
                    OnImageListItemAdded(item as string);
                }
            }
        }

        /// <summary>
        /// Dettach the notification of lifetime mgt. from the ImageList collection items.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionImageList_ItemsDettach(IEnumerable<object> p_Items)
        {
            // Every item that was subscribed on attach goes through the same type test here, so
            // each subscription has a matching removal.
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removed hook runs while the item is still subscribed, before its handler
                    // is taken off.
                    OnImageListItemRemoved(item as string);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionImageList_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Handles collection changed notifications from ImageList collection.
        /// </summary>
        private void WatchCollectionImageList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Which item lists are filled depends on the action. Add has only NewItems, Remove
            // only OldItems, and Replace has both. A Move lists the same item in both, so it is
            // unhooked and then rehooked, leaving one subscription.
            if (e.OldItems != null)
            {
                WatchCollectionImageList_ItemsDettach(e.OldItems.Cast<object>());
            }

            // New items are hooked after old ones are unhooked. For a Replace of A by B, A loses
            // its handler and then B gains one.
            if (e.NewItems != null)
            {
                WatchCollectionImageList_ItemsAttach(e.NewItems.Cast<object>());
            }

            // Raised under "ImageList[]" for content changes. This is separate from "ImageList",
            // which SetValue uses when the collection reference itself is replaced.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ImageList[]"));
            NotifyImageListDependencies();
        }

        /// <summary>
        /// Handles observer notifications from ImageList collection items.
        /// </summary>
        private void WatchCollectionImageList_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A property change inside any watched item is reported as a change of the
            // collection's contents, under the same "[]" name.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ImageList[]"));
            NotifyImageListDependencies();
        }

        /// <summary>
        /// Override this to react to each watched item as it is hooked, either on collection
        /// assignment or on addition.
        /// </summary>
        protected virtual void OnImageListItemAdded(string p_Item)
        {
        }

        /// <summary>
        /// Override this to react before a watched item's handler is removed, either on collection
        /// replacement or on removal.
        /// </summary>
        protected virtual void OnImageListItemRemoved(string p_Item)
        {
        }

        /// <summary>
        /// Begins watching the ZRAutreItems collection.
        /// </summary>
        private void WatchCollectionZRAutreItems_Attach(IEnumerable p_Collection)
        {
            // Same null skip as the ImageList attach.
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionZRAutreItems_CollectionChanged);
                }

                // Items already in the assigned collection are hooked immediately.
                WatchCollectionZRAutreItems_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Releases observer from the ZRAutreItems collection.
        /// </summary>
        private void WatchCollectionZRAutreItems_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are unhooked before the collection's CollectionChanged handler is removed.
                WatchCollectionZRAutreItems_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionZRAutreItems_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Attach the notification of lifetime mgt. to the ZRAutreItems collection items.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionZRAutreItems_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionZRAutreItems_ItemPropertyChanged);
                    // Reports the item as an AutreZRItemViewModel. Any other
                    // INotifyPropertyChanged object reaches the hook as null.
                    OnZRAutreItemsItemAdded(item as AutreZRItemViewModel);
                }
            }
        }

        /// <summary>
        /// Dettach the notification of lifetime mgt. from the ZRAutreItems collection items.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionZRAutreItems_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // Called before the item's handler is removed, and with the same null cast
                    // rule as the added hook.
                    OnZRAutreItemsItemRemoved(item as AutreZRItemViewModel);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionZRAutreItems_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Handles collection changed notifications from ZRAutreItems collection.
        /// </summary>
        private void WatchCollectionZRAutreItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Follows the same OldItems/NewItems handling as the ImageList handler, so a Move
            // leaves exactly one subscription per item.
            if (e.OldItems != null)
            {
                WatchCollectionZRAutreItems_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionZRAutreItems_ItemsAttach(e.NewItems.Cast<object>());
            }

            // The change is reported as "ZRAutreItems[]", then dependents are notified.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ZRAutreItems[]"));
            NotifyZRAutreItemsDependencies();
        }

        /// <summary>
        /// Handles observer notifications from ZRAutreItems collection items.
        /// </summary>
        private void WatchCollectionZRAutreItems_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to any property of an AutreZRItemViewModel in the list surfaces here as a
            // content change of ZRAutreItems.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ZRAutreItems[]"));
            NotifyZRAutreItemsDependencies();
        }

        /// <summary>
        /// Override this to set up per-item state when an item starts being watched.
        /// </summary>
        protected virtual void OnZRAutreItemsItemAdded(AutreZRItemViewModel p_Item)
        {
        }

        /// <summary>
        /// Override this to tear down per-item state when an item stops being watched.
        /// </summary>
        protected virtual void OnZRAutreItemsItemRemoved(AutreZRItemViewModel p_Item)
        {
        }

        #endregion


        #region Property Change Event Listeners





        #endregion


        #region Command Action Methods

        #region ShowInfosCommand Methods

        /// <summary>
        /// Determines whether the ShowInfosCommand command can be executed.
        /// </summary>
        private bool ShowInfosCommand_CanExecute(object p_Parameter)
        {
            object cmdParameterCasted = p_Parameter as object;
            // The parameter reaches the overridable hook unchanged, and its result decides whether
            // the command is enabled.
            return OnShowInfosCommand_CanExecute(cmdParameterCasted);
        }

        /// <summary>
        /// Executes ShowInfosCommand Command command.
        /// </summary>
        private void ShowInfosCommand_Execute(object p_Parameter)
        {
            object cmdParameterCasted = p_Parameter as object;
            // Forwards execution to the derived class's implementation.
            OnShowInfosCommand_Execute(cmdParameterCasted);
        }

        /// <summary>
        /// Derived classes must implement this, since the base provides no behavior for showing
        /// information.
        /// </summary>
        protected abstract void OnShowInfosCommand_Execute(object p_Parameter);

        protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter)
        {
            // Enabled for every parameter unless a derived class overrides this.
            return true;
        }


        #endregion

        #region ReservationCommand Methods

        /// <summary>
        /// Determines whether the ReservationCommand command can be executed.
        /// </summary>
        private bool ReservationCommand_CanExecute(object p_Parameter)
        {
            object cmdParameterCasted = p_Parameter as object;
            // Same forwarding as ShowInfosCommand: the hook's result is returned to
            // DelegateCommand.
            return OnReservationCommand_CanExecute(cmdParameterCasted);
        }

        /// <summary>
        /// Executes ReservationCommand Command command.
        /// </summary>
        private void ReservationCommand_Execute(object p_Parameter)
        {
            object cmdParameterCasted = p_Parameter as object;
            // Passes the unchanged parameter to the abstract reservation hook.
            OnReservationCommand_Execute(cmdParameterCasted);
        }

        /// <summary>
        /// Required in every concrete subclass.
        /// </summary>
        protected abstract void OnReservationCommand_Execute(object p_Parameter);

        protected virtual bool OnReservationCommand_CanExecute(object p_Parameter)
        {
            // Enabled for every parameter, including null, unless overridden.
            return true;
        }


        #endregion


        #region Debug LogicConnector methods


        #endregion
        #endregion


        #region External Events




        #region Attached Events


        #endregion
        #endregion

        #region Partial methods










        #endregion
    }
}
