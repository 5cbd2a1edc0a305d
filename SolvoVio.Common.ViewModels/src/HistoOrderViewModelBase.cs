/*
 * Serves as the shared base for a screen that shows a list of past orders and a list of orders in
 * progress, plus selection state and two commands that concrete subclasses implement. Each
 * bindable property stores its value in a private field and goes through the base class GetValue
 * and SetValue with before and after callbacks. The two collection properties use those callbacks
 * to move change tracking from the old collection to the new one. While a collection is tracked,
 * any add, remove, reset or item property change is re-raised as a single "<name>[]" property
 * change on this view model. OnInitialize must run first so the lists and commands exist before a
 * view binds to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Mivetia;

namespace SolvoVio.Common.ViewModels {

	/// <summary>
	/// Subclasses must supply the execute logic for both commands and may override the can-execute
	/// checks and the per-item added or removed hooks.
	/// </summary>
	public abstract class HistoOrderViewModelBase : ViewModel {

		/// <summary>
		/// These names are passed to SetValue and are also the prefixes of the "[]" notifications,
		/// so each must match its property name exactly for bindings to resolve.
		/// </summary>
		public const string SelectedHistoItem_PROPERTYNAME = "SelectedHistoItem";
		public const string NoHistorique_PROPERTYNAME = "NoHistorique";
		public const string NoHistoriqueMessage_PROPERTYNAME = "NoHistoriqueMessage";
		public const string SelectedZr_PROPERTYNAME = "SelectedZr";
		public const string IsHisto_PROPERTYNAME = "IsHisto";
		public const string SelectedCommandeInHisto_PROPERTYNAME = "SelectedCommandeInHisto";
		public const string ListHistoriqueCommande_PROPERTYNAME = "ListHistoriqueCommande";
		public const string ListOrdersInProgress_PROPERTYNAME = "ListOrdersInProgress";
		public const string CancelCommand_PROPERTYNAME = "CancelCommand";
		public const string ItemHistoClickCommand_PROPERTYNAME = "ItemHistoClickCommand";

		private HistoriqueCommandeViewModel _SelectedHistoItem;
		private bool _NoHistorique;
		private string _NoHistoriqueMessage;
		private HomeZRViewModel _SelectedZr;
		private bool _IsHisto;
		private HistoOrderInProgressItemViewModel _SelectedCommandeInHisto;
		private ObservableCollection<HistoriqueCommandeViewModel> _ListHistoriqueCommande;
		private ObservableCollection<HistoOrderInProgressItemViewModel> _ListOrdersInProgress;
		private IDelegateCommand _CancelCommand;
		private IDelegateCommand _ItemHistoClickCommand;
		/// <summary>
		/// Holds every item of ListHistoriqueCommande that currently has this view model subscribed
		/// to its PropertyChanged, so a Reset can unsubscribe items the event no longer reports.
		/// </summary>
		private readonly List<object> _WatchedListHistoriqueCommandeItems = new List<object>();
		/// <summary>
		/// Plays the same role for ListOrdersInProgress, and is kept separate so the two lists
		/// never unsubscribe each other's items.
		/// </summary>
		private readonly List<object> _WatchedListOrdersInProgressItems = new List<object>();

		/// <summary>
		/// Receives the raw command parameter and is called only through CancelCommand.
		/// </summary>
		protected abstract void OnCancelCommand_Execute(object p_Parameter);

		/// <summary>
		/// Receives whatever parameter the view binds to ItemHistoClickCommand.
		/// </summary>
		protected abstract void OnItemHistoClickCommand_Execute(object p_Parameter);

		protected override void OnInitialize() {
			base.OnInitialize();

			// Assigning through the property rather than the field runs the after-set callback,
			// which subscribes to CollectionChanged on the new empty collection; writing the field
			// directly would leave later additions untracked.
			this.ListHistoriqueCommande = new ObservableCollection<HistoriqueCommandeViewModel>();
			this.ListOrdersInProgress = new ObservableCollection<HistoOrderInProgressItemViewModel>();
			// DelegateCommand takes the can-execute delegate first and the execute delegate
			// second; each private wrapper forwards to an overridable or abstract member.
			this.CancelCommand = new DelegateCommand(this.CancelCommand_CanExecute, this.CancelCommand_Execute);
			this.ItemHistoClickCommand = new DelegateCommand(this.ItemHistoClickCommand_CanExecute, this.ItemHistoClickCommand_Execute);
		}

		public HistoriqueCommandeViewModel SelectedHistoItem {
			get { return GetValue(() => _SelectedHistoItem); }
			set {
				// SetValue receives the getter, the setter, the new value, the property name and
				// both callbacks, which are given the property name plus the old and new values.
				SetValue(() => _SelectedHistoItem, (v) => _SelectedHistoItem = v, value, SelectedHistoItem_PROPERTYNAME, this.DoSelectedHistoItemBeforeSet, this.DoSelectedHistoItemAfterSet);
			}
		}

		private void DoSelectedHistoItemBeforeSet(string p_PropertyName, HistoriqueCommandeViewModel p_OldValue, HistoriqueCommandeViewModel p_NewValue) {
		}

		private void DoSelectedHistoItemAfterSet(string p_PropertyName, HistoriqueCommandeViewModel p_OldValue, HistoriqueCommandeViewModel p_NewValue) {
		}

		private void NotifySelectedHistoItemDependencies() {
			if (this.IsInitialized) {
			}
		}

		public bool NoHistorique {
			get { return GetValue(() => _NoHistorique); }
			set {
				SetValue(() => _NoHistorique, (v) => _NoHistorique = v, value, NoHistorique_PROPERTYNAME, this.DoNoHistoriqueBeforeSet, this.DoNoHistoriqueAfterSet);
			}
		}

		private void DoNoHistoriqueBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoNoHistoriqueAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void NotifyNoHistoriqueDependencies() {
			if (this.IsInitialized) {
			}
		}

		public string NoHistoriqueMessage {
			get { return GetValue(() => _NoHistoriqueMessage); }
			set {
				SetValue(() => _NoHistoriqueMessage, (v) => _NoHistoriqueMessage = v, value, NoHistoriqueMessage_PROPERTYNAME, this.DoNoHistoriqueMessageBeforeSet, DoNoHistoriqueMessageAfterSet);
			}
		}

		private void DoNoHistoriqueMessageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoNoHistoriqueMessageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void NotifyNoHistoriqueMessageDependencies() {
			if (this.IsInitialized) {
			}
		}

		public HomeZRViewModel SelectedZr {
			get { return GetValue(() => _SelectedZr); }
			set {
				SetValue(() => _SelectedZr, (v) => _SelectedZr = v, value, SelectedZr_PROPERTYNAME, this.DoSelectedZrBeforeSet, DoSelectedZrAfterSet);
			}
		}

		private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue) {
		}

		private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue) {
		}

		private void NotifySelectedZrDependencies() {
			if (this.IsInitialized) {
			}
		}

		public bool IsHisto {
			get { return GetValue(() => _IsHisto); }
			set {
				SetValue(() => _IsHisto, (v) => _IsHisto = v, value, IsHisto_PROPERTYNAME, this.DoIsHistoBeforeSet, DoIsHistoAfterSet);
			}
		}

		private void DoIsHistoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsHistoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void NotifyIsHistoDependencies() {
			if (this.IsInitialized) {
			}
		}

		public HistoOrderInProgressItemViewModel SelectedCommandeInHisto {
			get { return GetValue(() => _SelectedCommandeInHisto); }
			set {
				SetValue(() => _SelectedCommandeInHisto, (v) => _SelectedCommandeInHisto = v, value, SelectedCommandeInHisto_PROPERTYNAME, this.DoSelectedCommandeInHistoBeforeSet, this.DoSelectedCommandeInHistoAfterSet);
			}
		}

		private void DoSelectedCommandeInHistoBeforeSet(string p_PropertyName, HistoOrderInProgressItemViewModel p_OldValue, HistoOrderInProgressItemViewModel p_NewValue) {
		}

		private void DoSelectedCommandeInHistoAfterSet(string p_PropertyName, HistoOrderInProgressItemViewModel p_OldValue, HistoOrderInProgressItemViewModel p_NewValue) {
		}

		private void NotifySelectedCommandeInHistoDependencies() {
			if (this.IsInitialized) {
			}
		}

		/// <summary>
		/// Replacing this collection moves tracking over to the new instance, so a caller may swap
		/// in a whole new list instead of clearing and refilling it.
		/// </summary>
		public ObservableCollection<HistoriqueCommandeViewModel> ListHistoriqueCommande {
			get { return GetValue(() => _ListHistoriqueCommande); }
			set {
				SetValue(() => _ListHistoriqueCommande, (v) => _ListHistoriqueCommande = v, value, ListHistoriqueCommande_PROPERTYNAME, this.DoListHistoriqueCommandeBeforeSet, this.DoListHistoriqueCommandeAfterSet);
			}
		}

		/// <summary>
		/// The old collection's items and its CollectionChanged event are released here, so an old
		/// list that stays alive elsewhere no longer raises notifications on this view model.
		/// </summary>
		private void DoListHistoriqueCommandeBeforeSet(string p_PropertyName, ObservableCollection<HistoriqueCommandeViewModel> p_OldValue, ObservableCollection<HistoriqueCommandeViewModel> p_NewValue) {
			this.WatchCollectionListHistoriqueCommande_Dettach(p_OldValue);
		}

		/// <summary>
		/// Subscribes to the new collection and its current items; a null new value leaves nothing
		/// tracked.
		/// </summary>
		private void DoListHistoriqueCommandeAfterSet(string p_PropertyName, ObservableCollection<HistoriqueCommandeViewModel> p_OldValue, ObservableCollection<HistoriqueCommandeViewModel> p_NewValue) {
			this.WatchCollectionListHistoriqueCommande_Attach(p_NewValue);
		}

		private void NotifyListHistoriqueCommandeDependencies() {
			if (this.IsInitialized) {
			}
		}

		public ObservableCollection<HistoOrderInProgressItemViewModel> ListOrdersInProgress {
			get { return GetValue(() => _ListOrdersInProgress); }
			set {
				SetValue(() => _ListOrdersInProgress, (v) => _ListOrdersInProgress = v, value, ListOrdersInProgress_PROPERTYNAME, this.DoListOrdersInProgressBeforeSet, this.DoListOrdersInProgressAfterSet);
			}
		}

		/// <summary>
		/// Mirrors the history list: it releases the previous in-progress collection before the new
		/// one is stored.
		/// </summary>
		private void DoListOrdersInProgressBeforeSet(string p_PropertyName, ObservableCollection<HistoOrderInProgressItemViewModel> p_OldValue, ObservableCollection<HistoOrderInProgressItemViewModel> p_NewValue) {
			this.WatchCollectionListOrdersInProgress_Dettach(p_OldValue);
		}

		/// <summary>
		/// Starts tracking the new in-progress collection and every item already in it.
		/// </summary>
		private void DoListOrdersInProgressAfterSet(string p_PropertyName, ObservableCollection<HistoOrderInProgressItemViewModel> p_OldValue, ObservableCollection<HistoOrderInProgressItemViewModel> p_NewValue) {
			this.WatchCollectionListOrdersInProgress_Attach(p_NewValue);
		}

		private void NotifyListOrdersInProgressDependencies() {
			if (this.IsInitialized) {
			}
		}

		public IDelegateCommand CancelCommand {
			get { return GetValue(() => _CancelCommand); }
			// The setter is private, so only OnInitialize assigns this command; the view binds to
			// it read-only.
			private set {
				SetValue(() => _CancelCommand, (v) => _CancelCommand = v, value, CancelCommand_PROPERTYNAME, this.DoCancelCommandBeforeSet, this.DoCancelCommandAfterSet);
			}
		}

		private void DoCancelCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoCancelCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void NotifyCancelCommandDependencies() {
			if (this.IsInitialized) {
			}
		}

		public IDelegateCommand ItemHistoClickCommand {
			get { return GetValue(() => _ItemHistoClickCommand); }
			// Like CancelCommand, this command is created once in OnInitialize and then only read.
			private set {
				SetValue(() => _ItemHistoClickCommand, (v) => _ItemHistoClickCommand = v, value, ItemHistoClickCommand_PROPERTYNAME, this.DoItemHistoClickCommandBeforeSet, this.DoItemHistoClickCommandAfterSet);
			}
		}

		private void DoItemHistoClickCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoItemHistoClickCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void NotifyItemHistoClickCommandDependencies() {
			if (this.IsInitialized) {
			}
		}

		/// <summary>
		/// Accepts any IEnumerable, so a collection that does not raise CollectionChanged still has
		/// its current items watched, but later additions to it go unnoticed.
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListHistoriqueCommande_CollectionChanged);
				}
				// Items already present when the collection is attached get hooked here, since
				// CollectionChanged only reports later changes.
				this.WatchCollectionListHistoriqueCommande_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// Steps run in the reverse order of attaching: first items, then the collection event.
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListHistoriqueCommande_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListHistoriqueCommande_CollectionChanged);
				}
			}
		}

		/// <summary>
		/// An item that does not implement INotifyPropertyChanged is skipped entirely: it is not
		/// recorded and OnListHistoriqueCommandeItemAdded is not called for it.
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListHistoriqueCommande_ItemPropertyChanged);
					// If the same instance appears twice, it is subscribed twice and recorded
					// twice; each later detach removes one subscription and one list entry.
					this._WatchedListHistoriqueCommandeItems.Add(lItem);
					// The hook runs after subscription, so an override already receives change
					// notifications from the item.
					this.OnListHistoriqueCommandeItemAdded((HistoriqueCommandeViewModel)lItem);
				}
			}
		}

		/// <summary>
		/// Only items that implement INotifyPropertyChanged are processed, matching the filter used
		/// on attach.
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					// The removal hook runs before unsubscribing, while the item is still fully
					// tracked.
					this.OnListHistoriqueCommandeItemRemoved((HistoriqueCommandeViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListHistoriqueCommande_ItemPropertyChanged);
					// List.Remove drops only the first matching entry, which keeps the duplicate
					// counts in step with the subscriptions.
					this._WatchedListHistoriqueCommandeItems.Remove(lItem);
				}
			}
		}

		/// <summary>
		/// Handles every change to the tracked history collection by unhooking the removed items
		/// and hooking the new ones, then raising one aggregate notification.
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.Action == NotifyCollectionChangedAction.Reset) {
				// A Reset carries no OldItems, so the recorded list is the only way to find items
				// to unhook; ToList takes a copy because detaching removes entries from that same
				// list while it is being enumerated.
				this.WatchCollectionListHistoriqueCommande_ItemsDettach(this._WatchedListHistoriqueCommandeItems.ToList());
				// After a Clear, the sender is empty and nothing is reattached; after a Reset that
				// left items in place, those items are hooked again from scratch.
				this.WatchCollectionListHistoriqueCommande_ItemsAttach(((IEnumerable)sender).Cast<object>());
			}
			// A Replace carries both OldItems and NewItems, so both branches run; a Move also
			// fills both with the same item, which is then unhooked and rehooked.
			if (e.OldItems != null) {
				this.WatchCollectionListHistoriqueCommande_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListHistoriqueCommande_ItemsAttach(e.NewItems.Cast<object>());
			}

			// Raises a change named "ListHistoriqueCommande[]" with null old and new values, so
			// listeners are told the contents changed but not what changed.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListHistoriqueCommande_PROPERTYNAME + "[]", null, null));
			this.NotifyListHistoriqueCommandeDependencies();
		}

		/// <summary>
		/// Any property change on any tracked item, whatever its name, becomes the same aggregate
		/// notification as a collection change.
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListHistoriqueCommande_PROPERTYNAME + "[]", null, null));
			this.NotifyListHistoriqueCommandeDependencies();
		}

		/// <summary>
		/// Called once per tracked item as it is attached: for items present at assignment, for
		/// added items and for items reattached after a Reset.
		/// </summary>
		protected virtual void OnListHistoriqueCommandeItemAdded(HistoriqueCommandeViewModel p_Item) {
		}
		protected virtual void OnListHistoriqueCommandeItemRemoved(HistoriqueCommandeViewModel p_Item) {
		}

	
		/// <summary>
		/// Follows the same attach logic as the history list, but routes events to the in-progress
		/// handlers and bookkeeping list.
		/// </summary>
		private void WatchCollectionListOrdersInProgress_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListOrdersInProgress_CollectionChanged);
				}
				this.WatchCollectionListOrdersInProgress_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// Unhooks the in-progress items first, then the collection event itself.
		/// </summary>
		private void WatchCollectionListOrdersInProgress_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListOrdersInProgress_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListOrdersInProgress_CollectionChanged);
				}
			}
		}

		/// <summary>
		/// Casts each tracked item to HistoOrderInProgressItemViewModel before calling the added
		/// hook.
		/// </summary>
		private void WatchCollectionListOrdersInProgress_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListOrdersInProgress_ItemPropertyChanged);
					this._WatchedListOrdersInProgressItems.Add(lItem);
					this.OnListOrdersInProgressItemAdded((HistoOrderInProgressItemViewModel)lItem);
				}
			}
		}

		/// <summary>
		/// Calls the removal hook, unsubscribes, and then drops one recorded entry per occurrence.
		/// </summary>
		private void WatchCollectionListOrdersInProgress_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					this.OnListOrdersInProgressItemRemoved((HistoOrderInProgressItemViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListOrdersInProgress_ItemPropertyChanged);
					this._WatchedListOrdersInProgressItems.Remove(lItem);
				}
			}
		}

		/// <summary>
		/// Uses the same Reset, OldItems and NewItems handling as the history list, applied to the
		/// in-progress list.
		/// </summary>
		private void WatchCollectionListOrdersInProgress_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.Action == NotifyCollectionChangedAction.Reset) {
				// The copy matters here too, because detaching shrinks
				// _WatchedListOrdersInProgressItems during the loop.
				this.WatchCollectionListOrdersInProgress_ItemsDettach(this._WatchedListOrdersInProgressItems.ToList());
				this.WatchCollectionListOrdersInProgress_ItemsAttach(((IEnumerable)sender).Cast<object>());
			}
			if (e.OldItems != null) {
				this.WatchCollectionListOrdersInProgress_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListOrdersInProgress_ItemsAttach(e.NewItems.Cast<object>());
			}

			// Listeners watching "ListOrdersInProgress[]" are notified once per collection event,
			// even when a Replace both removes and adds items.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListOrdersInProgress_PROPERTYNAME + "[]", null, null));
			this.NotifyListOrdersInProgressDependencies();
		}

		/// <summary>
		/// Forwards any in-progress item property change as a contents change of the whole list.
		/// </summary>
		private void WatchCollectionListOrdersInProgress_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListOrdersInProgress_PROPERTYNAME + "[]", null, null));
			this.NotifyListOrdersInProgressDependencies();
		}

		/// <summary>
		/// Override to react when an in-progress item starts being tracked; the base implementation
		/// does nothing.
		/// </summary>
		protected virtual void OnListOrdersInProgressItemAdded(HistoOrderInProgressItemViewModel p_Item) {
		}
		protected virtual void OnListOrdersInProgressItemRemoved(HistoOrderInProgressItemViewModel p_Item) {
		}

		/// <summary>
		/// Gives CanExecute requests a single path through the overridable check, so a subclass can
		/// disable cancelling without touching the command object.
		/// </summary>
		private bool CancelCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnCancelCommand_CanExecute(lParameter);
		}

		private void CancelCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnCancelCommand_Execute(lParameter);
		}

		/// <summary>
		/// Returns true by default, so CancelCommand is always enabled unless a subclass overrides
		/// this.
		/// </summary>
		protected virtual bool OnCancelCommand_CanExecute(object p_Parameter) {
			return true;
		}

		/// <summary>
		/// Routes the view's can-execute query for a history item click to the overridable check.
		/// </summary>
		private bool ItemHistoClickCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnItemHistoClickCommand_CanExecute(lParameter);
		}

		private void ItemHistoClickCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnItemHistoClickCommand_Execute(lParameter);
		}

		/// <summary>
		/// Returns true by default, so a click on any history item executes unless a subclass
		/// narrows this based on the parameter.
		/// </summary>
		protected virtual bool OnItemHistoClickCommand_CanExecute(object p_Parameter) {
			return true;
		}

	}
}
