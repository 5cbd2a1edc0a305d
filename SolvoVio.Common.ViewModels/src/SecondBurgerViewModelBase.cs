/*
 * An abstract view model holding bindable state: account, visibility, theme, badge and item-list
 * properties, all read and written through the Mivetia ViewModel GetValue/SetValue helpers, plus
 * two delegate commands that subclasses carry out. OnInitialize creates an empty item list and
 * both commands. Assigning ListItems runs before/after hooks that unhook the old collection and
 * hook the new one. Hooked collections and their INotifyPropertyChanged items report each change
 * as a "ListItems[]" property change. _ListItemsWatchedItems records which items currently carry a
 * handler, so a Reset can still unhook them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using Mivetia;
using SolvoVio.Common.Models;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// A concrete subclass must implement both command Execute methods. It may override the
    /// CanExecute methods and the item added/removed hooks.
    /// </summary>
    public abstract class SecondBurgerViewModelBase : ViewModel
    {
        /// <summary>
        /// These constants are the property names handed to SetValue for change notification, and
        /// each one matches its property's identifier, so listeners can compare against them
        /// instead of repeating literals.
        /// </summary>
        public const string AccountName_PROPERTYNAME = "AccountName";
        public const string IsVisibleOrderInProgress_PROPERTYNAME = "IsVisibleOrderInProgress";
        public const string IsVisibleHistoOrders_PROPERTYNAME = "IsVisibleHistoOrders";
		public const string IsBadgeVerifIconVisible_PROPERTYNAME = "IsBadgeVerifIconVisible";
        public const string Theme_PROPERTYNAME = "Theme";
		public const string BadgeVM_PROPERTYNAME = "BadgeVM";
		public const string BadgeBtnText_PROPERTYNAME = "BadgeBtnText";
		public const string CurrentItem_PROPERTYNAME = "CurrentItem";
		public const string ListItems_PROPERTYNAME = "ListItems";
		public const string RechargeBadgeCommand_PROPERTYNAME = "RechargeBadgeCommand";
		public const string CurrentItemSelectedCommand_PROPERTYNAME = "CurrentItemSelectedCommand";

        private string _AccountName ;
        private bool _IsVisibleOrderInProgress ;
        private bool _IsVisibleHistoOrders ;
		private bool _IsBadgeVerifIconVisible ;
        private string _Theme ;
		private IBadgeViewModel _BadgeVM ;
		private string _BadgeBtnText ;
		private SecondBurgerItem _CurrentItem ;
		private ObservableCollection<SecondBurgerItem> _ListItems ;
		private IDelegateCommand _RechargeBadgeCommand ;
		private IDelegateCommand _CurrentItemSelectedCommand ;
		/// <summary>
		/// Holds every item that currently has WatchCollectionListItems_ItemPropertyChanged
		/// attached. A Reset event gives no OldItems, so this list is the only record of what to
		/// unhook. Because it is a List, an item attached twice appears twice and carries two
		/// handlers.
		/// </summary>
		private readonly List<object> _ListItemsWatchedItems = new List<object>();

        /// <summary>
        /// The list and the commands are created here, not in the constructor, so ListItems,
        /// RechargeBadgeCommand and CurrentItemSelectedCommand stay null until initialization runs.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

			// Assigning through the property rather than the field runs DoListItemsAfterSet, which
			// subscribes to this new collection. Writing _ListItems directly would leave it
			// unwatched.
			this.ListItems = new ObservableCollection<SecondBurgerItem>();

			// Each command gets the private wrappers below, which forward to overridable methods,
			// so subclasses decide behavior without recreating the commands.
			this.RechargeBadgeCommand = new DelegateCommand(this.RechargeBadgeCommand_CanExecute, this.RechargeBadgeCommand_Execute);
			this.CurrentItemSelectedCommand = new DelegateCommand(this.CurrentItemSelectedCommand_CanExecute, this.CurrentItemSelectedCommand_Execute);

        }


        #region AccountName

        ///<summary>
        /// AccountName : Description of AccountName      
        ///</summary>
        public string AccountName
        {
            get
            {
                return GetValue(()=>(this._AccountName));
            }
            set
            {
                // SetValue receives a reader and a writer for the backing field, the new value,
                // the property name and the two hook methods. For this property both hooks are
                // empty.
                base.SetValue(()=>(this._AccountName), (v) => this._AccountName = v, value, AccountName_PROPERTYNAME, this.DoAccountNameBeforeSet, this.DoAccountNameAfterSet);
            }
        }

        private void DoAccountNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoAccountNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Returns immediately while IsInitialized is false, and has no statements after that
        /// guard.
        /// </summary>
        private void NotifyAccountNameDependencies()
        {
            if (!this.IsInitialized)
                return;

        }
        #endregion

        #region IsVisibleOrderInProgress

        ///<summary>
        /// IsVisibleOrderInProgress : Description of IsVisibleOrderInProgress      
        ///</summary>
        public bool IsVisibleOrderInProgress
        {
            get
            {
                return GetValue(()=>(this._IsVisibleOrderInProgress));
            }
            set
            {
                // Same pattern as AccountName. The before/after hooks for this flag do nothing.
                base.SetValue(()=>(this._IsVisibleOrderInProgress), (v) => this._IsVisibleOrderInProgress = v, value, IsVisibleOrderInProgress_PROPERTYNAME, this.DoIsVisibleOrderInProgressBeforeSet, this.DoIsVisibleOrderInProgressAfterSet);
            }
        }

        private void DoIsVisibleOrderInProgressBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsVisibleOrderInProgressAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsVisibleOrderInProgressDependencies()
        {
            if (!this.IsInitialized)
                return;

        }
        #endregion

        #region IsVisibleHistoOrders

        ///<summary>
        /// IsVisibleHistoOrders : Description of IsVisibleHistoOrders      
        ///</summary>
        public bool IsVisibleHistoOrders
        {
            get
            {
                return GetValue(()=>(this._IsVisibleHistoOrders));
            }
            set
            {
                base.SetValue(()=>(this._IsVisibleHistoOrders), (v) => this._IsVisibleHistoOrders = v, value, IsVisibleHistoOrders_PROPERTYNAME, this.DoIsVisibleHistoOrdersBeforeSet, this.DoIsVisibleHistoOrdersAfterSet);
            }
        }

        private void DoIsVisibleHistoOrdersBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsVisibleHistoOrdersAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsVisibleHistoOrdersDependencies()
        {
            if (!this.IsInitialized)
                return;

        }
        #endregion

		#region IsBadgeVerifIconVisible

		///<summary>
		/// IsBadgeVerifIconVisible : Description of IsBadgeVerifIconVisible      
		///</summary>
		public bool IsBadgeVerifIconVisible
		{
			get
			{
				return GetValue(()=>(this._IsBadgeVerifIconVisible));
			}
			set
			{
				// Same pattern as AccountName. The before/after hooks for this flag do nothing.
				base.SetValue(()=>(this._IsBadgeVerifIconVisible), (v) => this._IsBadgeVerifIconVisible = v, value, IsBadgeVerifIconVisible_PROPERTYNAME, this.DoIsBadgeVerifIconVisibleBeforeSet, this.DoIsBadgeVerifIconVisibleAfterSet);
			}
		}

		private void DoIsBadgeVerifIconVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void DoIsBadgeVerifIconVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}

		private void NotifyIsBadgeVerifIconVisibleDependencies()
		{
			if (!this.IsInitialized)
				return;

		}
		#endregion

		#region Theme

		///<summary>
		/// Theme : Description of Theme      
		///</summary>
		public string Theme
		{
			get
			{
				return GetValue(()=>(this._Theme));
			}
			set
			{
				base.SetValue(()=>(this._Theme), (v) => this._Theme = v, value, Theme_PROPERTYNAME, this.DoThemeBeforeSet, this.DoThemeAfterSet);
			}
		}

		private void DoThemeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoThemeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyThemeDependencies()
		{
			if (!this.IsInitialized)
				return;

		}
		#endregion

		#region BadgeVM

		///<summary>
		/// BadgeVM : Description of BadgeVM      
		///</summary>
		public IBadgeViewModel BadgeVM
		{
			get
			{
				return GetValue(()=>(this._BadgeVM));
			}
			set
			{
				// The badge view model is stored as given. Null is passed through to SetValue
				// without any check here.
				base.SetValue(()=>(this._BadgeVM), (v) => this._BadgeVM = v, value, BadgeVM_PROPERTYNAME, this.DoBadgeVMBeforeSet, this.DoBadgeVMAfterSet);
			}
		}

		private void DoBadgeVMBeforeSet(string p_PropertyName, IBadgeViewModel p_OldValue, IBadgeViewModel p_NewValue)
		{
		}

		private void DoBadgeVMAfterSet(string p_PropertyName, IBadgeViewModel p_OldValue, IBadgeViewModel p_NewValue)
		{
		}

		private void NotifyBadgeVMDependencies()
		{
			if (!this.IsInitialized)
				return;

		}
		#endregion

		#region BadgeBtnText

		///<summary>
		/// BadgeBtnText : Description of BadgeBtnText      
		///</summary>
		public string BadgeBtnText
		{
			get
			{
				return GetValue(()=>(this._BadgeBtnText));
			}
			set
			{
				base.SetValue(()=>(this._BadgeBtnText), (v) => this._BadgeBtnText = v, value, BadgeBtnText_PROPERTYNAME, this.DoBadgeBtnTextBeforeSet, this.DoBadgeBtnTextAfterSet);
			}
		}

		private void DoBadgeBtnTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void DoBadgeBtnTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}

		private void NotifyBadgeBtnTextDependencies()
		{
			if (!this.IsInitialized)
				return;

		}
		#endregion

		#region CurrentItem

		///<summary>
		/// CurrentItem : Description of CurrentItem      
		///</summary>
		public SecondBurgerItem CurrentItem
		{
			get
			{
				return GetValue(()=>(this._CurrentItem));
			}
			set
			{
				// Selection is only stored here. Nothing in this class sets CurrentItem from the
				// command or from list changes.
				base.SetValue(()=>(this._CurrentItem), (v) => this._CurrentItem = v, value, CurrentItem_PROPERTYNAME, this.DoCurrentItemBeforeSet, this.DoCurrentItemAfterSet);
			}
		}

		private void DoCurrentItemBeforeSet(string p_PropertyName, SecondBurgerItem p_OldValue, SecondBurgerItem p_NewValue)
		{
		}

		private void DoCurrentItemAfterSet(string p_PropertyName, SecondBurgerItem p_OldValue, SecondBurgerItem p_NewValue)
		{
		}

		private void NotifyCurrentItemDependencies()
		{
			if (!this.IsInitialized)
				return;

		}
		#endregion

		#region ListItems

		///<summary>
		/// ListItems : Description of ListItems      
		///</summary>
		public ObservableCollection<SecondBurgerItem> ListItems
		{
			get
			{
				return GetValue(()=>(this._ListItems));
			}
			set
			{
				base.SetValue(()=>(this._ListItems), (v) => this._ListItems = v, value, ListItems_PROPERTYNAME, this.DoListItemsBeforeSet, this.DoListItemsAfterSet);
			}
		}

		/// <summary>
		/// Unhooks the outgoing collection before it is replaced, so it stops raising into this
		/// view model. OnListItemsItemRemoved runs for each of its tracked items. On the first
		/// assignment the old value is null and nothing happens.
		/// </summary>
		private void DoListItemsBeforeSet(string p_PropertyName, ObservableCollection<SecondBurgerItem> p_OldValue, ObservableCollection<SecondBurgerItem> p_NewValue)
		{
			this.WatchCollectionListItems_Dettach(p_OldValue);
		}

		/// <summary>
		/// Hooks the incoming collection. Example: a collection holding three SecondBurgerItem
		/// instances gives three item handlers, three watched-list entries and three
		/// OnListItemsItemAdded calls. A null collection is ignored.
		/// </summary>
		private void DoListItemsAfterSet(string p_PropertyName, ObservableCollection<SecondBurgerItem> p_OldValue, ObservableCollection<SecondBurgerItem> p_NewValue)
		{
			this.WatchCollectionListItems_Attach(p_NewValue);
		}

		/// <summary>
		/// Called after every collection change and every item property change. It returns at once
		/// while IsInitialized is false.
		/// </summary>
		private void NotifyListItemsDependencies()
		{
			if (!this.IsInitialized)
				return;
		}
		#endregion

		#region RechargeBadgeCommand

		///<summary>
		/// RechargeBadgeCommand : Description of RechargeBadgeCommand      
		///</summary>
		public IDelegateCommand RechargeBadgeCommand
		{
			get
			{
				return GetValue(()=>(this._RechargeBadgeCommand));
			}
			// The setter is private, so the command instance can only be replaced inside this
			// class, which happens only in OnInitialize.
			private set
			{
				base.SetValue(()=>(this._RechargeBadgeCommand), (v) => this._RechargeBadgeCommand = v, value, RechargeBadgeCommand_PROPERTYNAME, this.DoRechargeBadgeCommandBeforeSet, this.DoRechargeBadgeCommandAfterSet);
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
			if (!this.IsInitialized)
				return;
		}
		#endregion

		#region CurrentItemSelectedCommand

		///<summary>
		/// CurrentItemSelectedCommand : Description of CurrentItemSelectedCommand      
		///</summary>
		public IDelegateCommand CurrentItemSelectedCommand
		{
			get
			{
				return GetValue(()=>(this._CurrentItemSelectedCommand));
			}
			private set
			{
				base.SetValue(()=>(this._CurrentItemSelectedCommand), (v) => this._CurrentItemSelectedCommand = v, value, CurrentItemSelectedCommand_PROPERTYNAME, this.DoCurrentItemSelectedCommandBeforeSet, this.DoCurrentItemSelectedCommandAfterSet);
			}
		}

		private void DoCurrentItemSelectedCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}

		private void DoCurrentItemSelectedCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}

		private void NotifyCurrentItemSelectedCommandDependencies()
		{
			if (!this.IsInitialized)
				return;
		}
		#endregion

		#region Collection Helpers
		#region ListItems
		/// <summary>
		/// Subscribes to CollectionChanged only when the collection raises it. Its current items
		/// are enumerated and hooked either way.
		/// </summary>
		private void WatchCollectionListItems_Attach(System.Collections.IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += this.WatchCollectionListItems_CollectionChanged;
				}
				this.WatchCollectionListItems_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// Works in the reverse order of attach: items are unhooked first, then the collection
		/// handler is removed.
		/// </summary>
		private void WatchCollectionListItems_Dettach(System.Collections.IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				this.WatchCollectionListItems_ItemsDettach(p_Collection.Cast<object>());
				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= this.WatchCollectionListItems_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// Only items implementing INotifyPropertyChanged are hooked, recorded and passed to
		/// OnListItemsItemAdded. Null items fail the type test and are skipped.
		/// </summary>
		private void WatchCollectionListItems_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach (object item in p_Items)
			{
				// ITEM IMPLEMENT INOTIFYPROPERTYCHANGED
				if (item is INotifyPropertyChanged)
				{
					(item as INotifyPropertyChanged).PropertyChanged += this.WatchCollectionListItems_ItemPropertyChanged;
					this._ListItemsWatchedItems.Add(item);
					this.OnListItemsItemAdded((SecondBurgerItem)item);
				}
			}
		}

		/// <summary>
		/// OnListItemsItemRemoved runs before the handler is removed, so the subclass sees the item
		/// while it is still watched. List.Remove drops only the first matching entry.
		/// </summary>
		private void WatchCollectionListItems_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach (object item in p_Items)
			{
				// ITEM IMPLEMENT INOTIFYPROPERTYCHANGED
				if (item is INotifyPropertyChanged)
				{
					this.OnListItemsItemRemoved((SecondBurgerItem)item);
					(item as INotifyPropertyChanged).PropertyChanged -= this.WatchCollectionListItems_ItemPropertyChanged;
					this._ListItemsWatchedItems.Remove(item);
				}
			}
		}

		/// <summary>
		/// Replace and Move events carry both OldItems and NewItems, so the affected items are
		/// unhooked and then hooked again.
		/// </summary>
		private void WatchCollectionListItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				this.WatchCollectionListItems_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null)
			{
				this.WatchCollectionListItems_ItemsAttach(e.NewItems.Cast<object>());
			}
			// A Reset carries no item lists, which is what ObservableCollection.Clear raises.
			// Everything recorded as watched is unhooked, then whatever the sender now holds is
			// hooked.
			if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				// ToList takes a snapshot, because ItemsDettach removes entries from
				// _ListItemsWatchedItems and enumerating the live list while it changes would
				// throw InvalidOperationException.
				this.WatchCollectionListItems_ItemsDettach(this._ListItemsWatchedItems.ToList());
				if (sender is System.Collections.IEnumerable)
				{
					this.WatchCollectionListItems_ItemsAttach((sender as System.Collections.IEnumerable).Cast<object>());
				}
			}
			// Raised after every collection change, including Move. The "ListItems[]" name with
			// null old and new values reports that the contents changed, not which item.
			base.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ListItems[]", null, null));
			this.NotifyListItemsDependencies();
		}

		/// <summary>
		/// Any property change on any watched item is re-raised as "ListItems[]". The sender and
		/// the changed property name are not passed on.
		/// </summary>
		private void WatchCollectionListItems_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.NotifyPropertyChanged(new global::Mivetia.AdvancedPropertyChangeEventArgs("ListItems[]", null, null));
			this.NotifyListItemsDependencies();
		}

		/// <summary>
		/// Called once per hooked item, both for single additions and when a whole collection is
		/// attached. The default does nothing.
		/// </summary>
		protected virtual void OnListItemsItemAdded(SecondBurgerItem p_Item)
		{
		}

		/// <summary>
		/// Called once per unhooked item, including on Reset and when ListItems is replaced. The
		/// default does nothing.
		/// </summary>
		protected virtual void OnListItemsItemRemoved(SecondBurgerItem p_Item)
		{
		}
		#endregion

		#endregion

		#region Commands
		/// <summary>
		/// These private wrappers are what DelegateCommand holds. They forward to the protected
		/// methods below so that overrides take effect.
		/// </summary>
		private bool RechargeBadgeCommand_CanExecute(object p_Parameter)
		{
			return this.OnRechargeBadgeCommand_CanExecute(p_Parameter);
		}
		private void RechargeBadgeCommand_Execute(object p_Parameter)
		{
			this.OnRechargeBadgeCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// By default the command can always execute, whatever parameter is given.
		/// </summary>
		protected virtual bool OnRechargeBadgeCommand_CanExecute(object p_Parameter)
		{
			return true;
		}
		/// <summary>
		/// Every concrete subclass must supply the recharge action. The parameter is whatever the
		/// command source passes.
		/// </summary>
		protected abstract void OnRechargeBadgeCommand_Execute(object p_Parameter);

		/// <summary>
		/// Same forwarding as the recharge command, for item selection.
		/// </summary>
		private bool CurrentItemSelectedCommand_CanExecute(object p_Parameter)
		{
			return this.OnCurrentItemSelectedCommand_CanExecute(p_Parameter);
		}
		private void CurrentItemSelectedCommand_Execute(object p_Parameter)
		{
			this.OnCurrentItemSelectedCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// By default item selection can always execute.
		/// </summary>
		protected virtual bool OnCurrentItemSelectedCommand_CanExecute(object p_Parameter)
		{
			return true;
		}
		/// <summary>
		/// Every concrete subclass must supply the selection action. This base class does not
		/// update CurrentItem itself.
		/// </summary>
		protected abstract void OnCurrentItemSelectedCommand_Execute(object p_Parameter);
		#endregion


        #region Constructors

        /// <summary>
        /// Does no setup. Collections and commands are created in OnInitialize instead.
        /// </summary>
        protected SecondBurgerViewModelBase(): base()
        {

        }


        #endregion
    }
}
