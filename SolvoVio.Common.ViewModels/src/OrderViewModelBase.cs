/*
 * Holds the state of an ordering screen as bindable properties, each read and written through the
 * base class's GetValue and SetValue with a before hook and an after hook. Two collections are
 * watched: the dates list and the history list. When either list object is replaced, the old one
 * is unhooked and the new one hooked. Any addition, removal or item property change is then
 * reported as one change named ListDates[] or ListHistoriqueCommande[]. OnInitialize builds six
 * commands; each one sends CanExecute to an overridable method and Execute to an abstract method
 * that a subclass supplies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using SolvoVio.Common.Models;
using Mivetia;

namespace SolvoVio.Common.ViewModels {

	/// <summary>
	/// Base for pre-ordering at one restaurant zone: the orderable days, the zone contact and the
	/// grouped order history. Subclasses must supply every command's action. Every CanExecute
	/// returns true unless overridden.
	/// </summary>
	public abstract class OrderViewModelBase : ViewModel {

		/// <summary>
		/// Each constant is the name that the property of the same name passes to SetValue; the two
		/// list names also prefix the list-wide change names ListDates[] and
		/// ListHistoriqueCommande[].
		/// </summary>
		public const string Information_PROPERTYNAME = "Information";
		public const string IsBadgeAvailable_PROPERTYNAME = "IsBadgeAvailable";
		public const string IsOrderable_PROPERTYNAME = "IsOrderable";
		public const string IsPrecommande_PROPERTYNAME = "IsPrecommande";
		public const string ListDates_PROPERTYNAME = "ListDates";
		public const string ListHistoriqueCommande_PROPERTYNAME = "ListHistoriqueCommande";
		public const string MessageCommande_PROPERTYNAME = "MessageCommande";
		public const string MessageNoBadge_PROPERTYNAME = "MessageNoBadge";
		public const string NoHistorique_PROPERTYNAME = "NoHistorique";
		public const string NoHistoriqueMessage_PROPERTYNAME = "NoHistoriqueMessage";
		public const string PageNameValue_PROPERTYNAME = "PageNameValue";
		public const string SelectedCommandeInHisto_PROPERTYNAME = "SelectedCommandeInHisto";
		public const string SelectedDate_PROPERTYNAME = "SelectedDate";
		public const string SelectedDateNullAfterSelection_PROPERTYNAME = "SelectedDateNullAfterSelection";
		public const string SelectedHistoItem_PROPERTYNAME = "SelectedHistoItem";
		public const string SelectedZr_PROPERTYNAME = "SelectedZr";
		public const string InfoVM_PROPERTYNAME = "InfoVM";
		public const string AddBadgeCommand_PROPERTYNAME = "AddBadgeCommand";
		public const string ClickDateCommand_PROPERTYNAME = "ClickDateCommand";
		public const string ItemHistoClickCommand_PROPERTYNAME = "ItemHistoClickCommand";
		public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";
		public const string ViewCardCommand_PROPERTYNAME = "ViewCardCommand";
		public const string CancelCommand_PROPERTYNAME = "CancelCommand";

		/// <summary>
		/// Backing fields, touched only through the lambdas given to GetValue and SetValue; the
		/// command fields are filled once, by OnInitialize.
		/// </summary>
		private bool _Information;
		private bool _IsBadgeAvailable;
		private bool _IsOrderable;
		private bool _IsPrecommande;
		private ObservableCollection<OrderDatesViewModel> _ListDates;
		private ObservableCollection<HistoriqueCommandeViewModel> _ListHistoriqueCommande;
		private string _MessageCommande;
		private string _MessageNoBadge;
		private bool _NoHistorique;
		private string _NoHistoriqueMessage;
		private string _PageNameValue;
		/// <summary>
		/// SelectedCommandeInHisto holds a HistoriqueCommande model, while SelectedHistoItem holds
		/// a HistoriqueCommandeViewModel; no code here links the two or ties either one to
		/// ListHistoriqueCommande.
		/// </summary>
		private HistoriqueCommande _SelectedCommandeInHisto;
		private OrderDatesViewModel _SelectedDate;
		/// <summary>
		/// SelectedDate and SelectedDateNullAfterSelection are OrderDatesViewModel values set
		/// independently; nothing here clears either one or checks it against ListDates.
		/// </summary>
		private OrderDatesViewModel _SelectedDateNullAfterSelection;
		private HistoriqueCommandeViewModel _SelectedHistoItem;
		private HomeZRViewModel _SelectedZr;
		private IInfoViewModel _InfoVM;
		private IDelegateCommand _AddBadgeCommand;
		private IDelegateCommand _ClickDateCommand;
		private IDelegateCommand _ItemHistoClickCommand;
		private IDelegateCommand _ShowInfosCommand;
		private IDelegateCommand _ViewCardCommand;
		private IDelegateCommand _CancelCommand;

		/// <summary>
		/// Each abstract Execute gets the command parameter as bound in the view, passed unchanged
		/// through its private wrapper; a concrete subclass must implement all six.
		/// </summary>
		protected abstract void OnAddBadgeCommand_Execute(object p_Parameter);

		protected abstract void OnClickDateCommand_Execute(object p_Parameter);

		protected abstract void OnItemHistoClickCommand_Execute(object p_Parameter);

		protected abstract void OnShowInfosCommand_Execute(object p_Parameter);

		protected abstract void OnViewCardCommand_Execute(object p_Parameter);

		protected abstract void OnCancelCommand_Execute(object p_Parameter);

		/// <summary>
		/// Must run before the view binds: until it has run, both lists and all six commands are
		/// null.
		/// </summary>
		protected override void OnInitialize() {
			base.OnInitialize();

			// Both lists are assigned through their properties, so the after hooks hook them while
			// they are still empty and items added later are watched from the start.
			this.ListDates = new ObservableCollection<OrderDatesViewModel>();
			this.ListHistoriqueCommande = new ObservableCollection<HistoriqueCommandeViewModel>();
			// Each command pairs a private CanExecute wrapper with a private Execute wrapper; the
			// setters are private, so only this class assigns these commands.
			this.AddBadgeCommand = new DelegateCommand(this.AddBadgeCommand_CanExecute, this.AddBadgeCommand_Execute);
			this.ClickDateCommand = new DelegateCommand(this.ClickDateCommand_CanExecute, this.ClickDateCommand_Execute);
			this.ItemHistoClickCommand = new DelegateCommand(this.ItemHistoClickCommand_CanExecute, this.ItemHistoClickCommand_Execute);
			this.ShowInfosCommand = new DelegateCommand(this.ShowInfosCommand_CanExecute, this.ShowInfosCommand_Execute);
			this.ViewCardCommand = new DelegateCommand(this.ViewCardCommand_CanExecute, this.ViewCardCommand_Execute);
			this.CancelCommand = new DelegateCommand(this.CancelCommand_CanExecute, this.CancelCommand_Execute);
		}

		/// <summary>
		/// Information, IsBadgeAvailable, IsOrderable and IsPrecommande are set from outside and
		/// read nowhere in this class.
		/// </summary>
		public bool Information {
			get { return GetValue(() => _Information); }
			set {
				SetValue(() => _Information, (v) => _Information = v, value, Information_PROPERTYNAME, this.DoInformationBeforeSet, this.DoInformationAfterSet);
			}
		}

		private void DoInformationBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoInformationAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public bool IsBadgeAvailable {
			get { return GetValue(() => _IsBadgeAvailable); }
			set {
				SetValue(() => _IsBadgeAvailable, (v) => _IsBadgeAvailable = v, value, IsBadgeAvailable_PROPERTYNAME, this.DoIsBadgeAvailableBeforeSet, this.DoIsBadgeAvailableAfterSet);
			}
		}

		private void DoIsBadgeAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsBadgeAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public bool IsOrderable {
			get { return GetValue(() => _IsOrderable); }
			set {
				SetValue(() => _IsOrderable, (v) => _IsOrderable = v, value, IsOrderable_PROPERTYNAME, this.DoIsOrderableBeforeSet, this.DoIsOrderableAfterSet);
			}
		}

		private void DoIsOrderableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsOrderableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public bool IsPrecommande {
			get { return GetValue(() => _IsPrecommande); }
			set {
				SetValue(() => _IsPrecommande, (v) => _IsPrecommande = v, value, IsPrecommande_PROPERTYNAME, this.DoIsPrecommandeBeforeSet, this.DoIsPrecommandeAfterSet);
			}
		}

		private void DoIsPrecommandeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsPrecommandeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public ObservableCollection<OrderDatesViewModel> ListDates {
			get { return GetValue(() => _ListDates); }
			set {
				SetValue(() => _ListDates, (v) => _ListDates = v, value, ListDates_PROPERTYNAME, this.DoListDatesBeforeSet, this.DoListDatesAfterSet);
			}
		}

		/// <summary>
		/// Unhooking comes first, while the old value is still at hand, so the replaced collection
		/// and its items stop raising ListDates[] here; a null old value is skipped.
		/// </summary>
		private void DoListDatesBeforeSet(string p_PropertyName, ObservableCollection<OrderDatesViewModel> p_OldValue, ObservableCollection<OrderDatesViewModel> p_NewValue) {
			this.WatchCollectionListDates_Dettach(p_OldValue);
		}

		private void DoListDatesAfterSet(string p_PropertyName, ObservableCollection<OrderDatesViewModel> p_OldValue, ObservableCollection<OrderDatesViewModel> p_NewValue) {
			// Hooking the new list also runs OnListDatesItemAdded for every item already in it, so
			// assigning a filled list reports each of its dates.
			this.WatchCollectionListDates_Attach(p_NewValue);
		}

		private void NotifyListDatesDependencies() {
			if (this.IsInitialized) {
			}
		}

		public ObservableCollection<HistoriqueCommandeViewModel> ListHistoriqueCommande {
			get { return GetValue(() => _ListHistoriqueCommande); }
			set {
				SetValue(() => _ListHistoriqueCommande, (v) => _ListHistoriqueCommande = v, value, ListHistoriqueCommande_PROPERTYNAME, this.DoListHistoriqueCommandeBeforeSet, this.DoListHistoriqueCommandeAfterSet);
			}
		}

		private void DoListHistoriqueCommandeBeforeSet(string p_PropertyName, ObservableCollection<HistoriqueCommandeViewModel> p_OldValue, ObservableCollection<HistoriqueCommandeViewModel> p_NewValue) {
			// Same order as for ListDates: the outgoing history is unhooked before the new one is
			// stored.
			this.WatchCollectionListHistoriqueCommande_Dettach(p_OldValue);
		}

		private void DoListHistoriqueCommandeAfterSet(string p_PropertyName, ObservableCollection<HistoriqueCommandeViewModel> p_OldValue, ObservableCollection<HistoriqueCommandeViewModel> p_NewValue) {
			// Each history item already in the new list is reported to
			// OnListHistoriqueCommandeItemAdded as it is hooked.
			this.WatchCollectionListHistoriqueCommande_Attach(p_NewValue);
		}

		private void NotifyListHistoriqueCommandeDependencies() {
			if (this.IsInitialized) {
			}
		}

		/// <summary>
		/// MessageCommande, MessageNoBadge, NoHistoriqueMessage and PageNameValue are strings set
		/// from outside and not read here; null is passed to SetValue like any other value.
		/// </summary>
		public string MessageCommande {
			get { return GetValue(() => _MessageCommande); }
			set {
				SetValue(() => _MessageCommande, (v) => _MessageCommande = v, value, MessageCommande_PROPERTYNAME, this.DoMessageCommandeBeforeSet, this.DoMessageCommandeAfterSet);
			}
		}

		private void DoMessageCommandeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoMessageCommandeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		public string MessageNoBadge {
			get { return GetValue(() => _MessageNoBadge); }
			set {
				SetValue(() => _MessageNoBadge, (v) => _MessageNoBadge = v, value, MessageNoBadge_PROPERTYNAME, this.DoMessageNoBadgeBeforeSet, this.DoMessageNoBadgeAfterSet);
			}
		}

		private void DoMessageNoBadgeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoMessageNoBadgeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		/// <summary>
		/// NoHistorique is a separate flag: nothing here sets it from the count of
		/// ListHistoriqueCommande, so whoever fills the list must keep it in step.
		/// </summary>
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

		public string NoHistoriqueMessage {
			get { return GetValue(() => _NoHistoriqueMessage); }
			set {
				SetValue(() => _NoHistoriqueMessage, (v) => _NoHistoriqueMessage = v, value, NoHistoriqueMessage_PROPERTYNAME, this.DoNoHistoriqueMessageBeforeSet, this.DoNoHistoriqueMessageAfterSet);
			}
		}

		private void DoNoHistoriqueMessageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoNoHistoriqueMessageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		public string PageNameValue {
			get { return GetValue(() => _PageNameValue); }
			set {
				SetValue(() => _PageNameValue, (v) => _PageNameValue = v, value, PageNameValue_PROPERTYNAME, this.DoPageNameValueBeforeSet, this.DoPageNameValueAfterSet);
			}
		}

		private void DoPageNameValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoPageNameValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		public HistoriqueCommande SelectedCommandeInHisto {
			get { return GetValue(() => _SelectedCommandeInHisto); }
			set {
				SetValue(() => _SelectedCommandeInHisto, (v) => _SelectedCommandeInHisto = v, value, SelectedCommandeInHisto_PROPERTYNAME, this.DoSelectedCommandeInHistoBeforeSet, this.DoSelectedCommandeInHistoAfterSet);
			}
		}

		private void DoSelectedCommandeInHistoBeforeSet(string p_PropertyName, HistoriqueCommande p_OldValue, HistoriqueCommande p_NewValue) {
		}

		private void DoSelectedCommandeInHistoAfterSet(string p_PropertyName, HistoriqueCommande p_OldValue, HistoriqueCommande p_NewValue) {
		}

		/// <summary>
		/// A change to SelectedDate raises only SelectedDate, not ListDates[], which comes only
		/// from the list itself or from property changes on its items.
		/// </summary>
		public OrderDatesViewModel SelectedDate {
			get { return GetValue(() => _SelectedDate); }
			set {
				SetValue(() => _SelectedDate, (v) => _SelectedDate = v, value, SelectedDate_PROPERTYNAME, this.DoSelectedDateBeforeSet, this.DoSelectedDateAfterSet);
			}
		}

		private void DoSelectedDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue) {
		}

		private void DoSelectedDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue) {
		}

		public OrderDatesViewModel SelectedDateNullAfterSelection {
			get { return GetValue(() => _SelectedDateNullAfterSelection); }
			set {
				SetValue(() => _SelectedDateNullAfterSelection, (v) => _SelectedDateNullAfterSelection = v, value, SelectedDateNullAfterSelection_PROPERTYNAME, this.DoSelectedDateNullAfterSelectionBeforeSet, this.DoSelectedDateNullAfterSelectionAfterSet);
			}
		}

		private void DoSelectedDateNullAfterSelectionBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue) {
		}

		private void DoSelectedDateNullAfterSelectionAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue) {
		}

		/// <summary>
		/// SelectedHistoItem is not checked against ListHistoriqueCommande, so after the list is
		/// replaced it may hold an item that is no longer in it.
		/// </summary>
		public HistoriqueCommandeViewModel SelectedHistoItem {
			get { return GetValue(() => _SelectedHistoItem); }
			set {
				SetValue(() => _SelectedHistoItem, (v) => _SelectedHistoItem = v, value, SelectedHistoItem_PROPERTYNAME, this.DoSelectedHistoItemBeforeSet, this.DoSelectedHistoItemAfterSet);
			}
		}

		private void DoSelectedHistoItemBeforeSet(string p_PropertyName, HistoriqueCommandeViewModel p_OldValue, HistoriqueCommandeViewModel p_NewValue) {
		}

		private void DoSelectedHistoItemAfterSet(string p_PropertyName, HistoriqueCommandeViewModel p_OldValue, HistoriqueCommandeViewModel p_NewValue) {
		}

		/// <summary>
		/// SelectedZr is a HomeZRViewModel set from outside; no list in this class holds the values
		/// it is chosen from.
		/// </summary>
		public HomeZRViewModel SelectedZr {
			get { return GetValue(() => _SelectedZr); }
			set {
				SetValue(() => _SelectedZr, (v) => _SelectedZr = v, value, SelectedZr_PROPERTYNAME, this.DoSelectedZrBeforeSet, this.DoSelectedZrAfterSet);
			}
		}

		private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue) {
		}

		private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue) {
		}

		public IInfoViewModel InfoVM {
			get { return GetValue(() => _InfoVM); }
			set {
				SetValue(() => _InfoVM, (v) => _InfoVM = v, value, InfoVM_PROPERTYNAME, this.DoInfoVMBeforeSet, this.DoInfoVMAfterSet);
			}
		}

		private void DoInfoVMBeforeSet(string p_PropertyName, IInfoViewModel p_OldValue, IInfoViewModel p_NewValue) {
		}

		private void DoInfoVMAfterSet(string p_PropertyName, IInfoViewModel p_OldValue, IInfoViewModel p_NewValue) {
		}

		/// <summary>
		/// The command properties have private setters, so bindings and subclasses can read them
		/// but only this class assigns them.
		/// </summary>
		public IDelegateCommand AddBadgeCommand {
			get { return GetValue(() => _AddBadgeCommand); }
			private set {
				SetValue(() => _AddBadgeCommand, (v) => _AddBadgeCommand = v, value, AddBadgeCommand_PROPERTYNAME, this.DoAddBadgeCommandBeforeSet, this.DoAddBadgeCommandAfterSet);
			}
		}

		private void DoAddBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoAddBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// Commands receive whatever parameter the view binds; none of the wrappers here reads or
		/// sets SelectedDate, SelectedHistoItem or any other property.
		/// </summary>
		public IDelegateCommand ClickDateCommand {
			get { return GetValue(() => _ClickDateCommand); }
			private set {
				SetValue(() => _ClickDateCommand, (v) => _ClickDateCommand = v, value, ClickDateCommand_PROPERTYNAME, this.DoClickDateCommandBeforeSet, this.DoClickDateCommandAfterSet);
			}
		}

		private void DoClickDateCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoClickDateCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		public IDelegateCommand ItemHistoClickCommand {
			get { return GetValue(() => _ItemHistoClickCommand); }
			private set {
				SetValue(() => _ItemHistoClickCommand, (v) => _ItemHistoClickCommand = v, value, ItemHistoClickCommand_PROPERTYNAME, this.DoItemHistoClickCommandBeforeSet, this.DoItemHistoClickCommandAfterSet);
			}
		}

		private void DoItemHistoClickCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoItemHistoClickCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		public IDelegateCommand ShowInfosCommand {
			get { return GetValue(() => _ShowInfosCommand); }
			private set {
				SetValue(() => _ShowInfosCommand, (v) => _ShowInfosCommand = v, value, ShowInfosCommand_PROPERTYNAME, this.DoShowInfosCommandBeforeSet, this.DoShowInfosCommandAfterSet);
			}
		}

		private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		public IDelegateCommand ViewCardCommand {
			get { return GetValue(() => _ViewCardCommand); }
			private set {
				SetValue(() => _ViewCardCommand, (v) => _ViewCardCommand = v, value, ViewCardCommand_PROPERTYNAME, this.DoViewCardCommandBeforeSet, this.DoViewCardCommandAfterSet);
			}
		}

		private void DoViewCardCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoViewCardCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		public IDelegateCommand CancelCommand {
			get { return GetValue(() => _CancelCommand); }
			private set {
				SetValue(() => _CancelCommand, (v) => _CancelCommand = v, value, CancelCommand_PROPERTYNAME, this.DoCancelCommandBeforeSet, this.DoCancelCommandAfterSet);
			}
		}

		private void DoCancelCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoCancelCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// The collection is subscribed before its current items are walked; an enumerable that is
		/// not INotifyCollectionChanged only has its current items watched.
		/// </summary>
		private void WatchCollectionListDates_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListDates_CollectionChanged);
				}
				this.WatchCollectionListDates_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// Reverse of attach: each item is reported removed and unhooked first, then the
		/// collection's subscription is dropped.
		/// </summary>
		private void WatchCollectionListDates_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListDates_ItemsDettach(p_Collection.Cast<object>());

				// The handler is removed with a new delegate to the same method on the same
				// object, which equals the one added in attach, so the subscription is really
				// dropped.
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListDates_CollectionChanged);
				}
			}
		}

		private void WatchCollectionListDates_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				// Only items that raise PropertyChanged are hooked and reported; the cast then
				// expects an OrderDatesViewModel and throws InvalidCastException for any other
				// notifying type, after its handler was added.
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListDates_ItemPropertyChanged);
					this.OnListDatesItemAdded((OrderDatesViewModel)lItem);
				}
			}
		}

		private void WatchCollectionListDates_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					// The removed hook runs before the handler comes off, so an override still
					// sees the item wired; an item added twice holds two handlers and loses one
					// per removal.
					this.OnListDatesItemRemoved((OrderDatesViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListDates_ItemPropertyChanged);
				}
			}
		}

		private void WatchCollectionListDates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Old items go before new ones, so on a Replace the outgoing date is unhooked before
			// its successor is hooked, and a Move, which lists the item on both sides, ends with
			// one handler.
			if (e.OldItems != null) {
				this.WatchCollectionListDates_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListDates_ItemsAttach(e.NewItems.Cast<object>());
			}

			// A single notice stands for any change in the list, with null for the other two
			// arguments; a listener rereads ListDates rather than learning which date changed.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListDates_PROPERTYNAME + "[]", null, null));
			this.NotifyListDatesDependencies();
		}

		private void WatchCollectionListDates_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// A change to any property of any watched date raises the same ListDates[] notice; the
			// sender and the property name are dropped.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListDates_PROPERTYNAME + "[]", null, null));
			this.NotifyListDatesDependencies();
		}

		/// <summary>
		/// Overridable per-item hooks, run when a list is assigned and when dates are added or
		/// removed; a date replaced in place gives Removed for the old one, then Added for the new
		/// one.
		/// </summary>
		protected virtual void OnListDatesItemAdded(OrderDatesViewModel p_Item) {
		}
		protected virtual void OnListDatesItemRemoved(OrderDatesViewModel p_Item) {
		}

		/// <summary>
		/// Same scheme as for the dates but with its own handlers, so a change in the history never
		/// raises ListDates[], and a change in the dates never raises ListHistoriqueCommande[].
		/// </summary>
		private void WatchCollectionListHistoriqueCommande_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListHistoriqueCommande_CollectionChanged);
				}
				// Walks the current history items, so those present when the list is assigned are
				// watched as well as later ones.
				this.WatchCollectionListHistoriqueCommande_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		private void WatchCollectionListHistoriqueCommande_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListHistoriqueCommande_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListHistoriqueCommande_CollectionChanged);
				}
			}
		}

		private void WatchCollectionListHistoriqueCommande_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				// Skips items without PropertyChanged; the cast expects a
				// HistoriqueCommandeViewModel.
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListHistoriqueCommande_ItemPropertyChanged);
					this.OnListHistoriqueCommandeItemAdded((HistoriqueCommandeViewModel)lItem);
				}
			}
		}

		private void WatchCollectionListHistoriqueCommande_ItemsDettach(IEnumerable<object> p_Items) {
			// Walks removed or outgoing history items; items without PropertyChanged were never
			// hooked and are skipped again.
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					// OnListHistoriqueCommandeItemRemoved runs while the item is still hooked,
					// then its handler is removed.
					this.OnListHistoriqueCommandeItemRemoved((HistoriqueCommandeViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListHistoriqueCommande_ItemPropertyChanged);
				}
			}
		}

		private void WatchCollectionListHistoriqueCommande_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Detaching before attaching keeps each history item at one handler across Replace and
			// Move.
			if (e.OldItems != null) {
				this.WatchCollectionListHistoriqueCommande_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListHistoriqueCommande_ItemsAttach(e.NewItems.Cast<object>());
			}

			// ListHistoriqueCommande[] is raised after the hooks have been moved, so a listener
			// that walks the list finds every current item already watched.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListHistoriqueCommande_PROPERTYNAME + "[]", null, null));
			this.NotifyListHistoriqueCommandeDependencies();
		}

		private void WatchCollectionListHistoriqueCommande_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Raised for every property change on any history item, whatever the property.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListHistoriqueCommande_PROPERTYNAME + "[]", null, null));
			this.NotifyListHistoriqueCommandeDependencies();
		}

		/// <summary>
		/// Per-item hooks for the history, called from the attach and detach walks above.
		/// </summary>
		protected virtual void OnListHistoriqueCommandeItemAdded(HistoriqueCommandeViewModel p_Item) {
		}
		protected virtual void OnListHistoriqueCommandeItemRemoved(HistoriqueCommandeViewModel p_Item) {
		}

		/// <summary>
		/// Each CanExecute wrapper forwards the parameter unchanged to its virtual On...CanExecute,
		/// whose result the command reports.
		/// </summary>
		private bool AddBadgeCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnAddBadgeCommand_CanExecute(lParameter);
		}

		/// <summary>
		/// Each Execute wrapper hands the parameter to the subclass's abstract On...Execute; this
		/// class does not call CanExecute first.
		/// </summary>
		private void AddBadgeCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnAddBadgeCommand_Execute(lParameter);
		}

		/// <summary>
		/// Returning true keeps the add badge command enabled for any parameter, including null;
		/// override to disable it.
		/// </summary>
		protected virtual bool OnAddBadgeCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool ClickDateCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnClickDateCommand_CanExecute(lParameter);
		}

		private void ClickDateCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnClickDateCommand_Execute(lParameter);
		}

		/// <summary>
		/// True by default for every parameter; override to restrict it by parameter.
		/// </summary>
		protected virtual bool OnClickDateCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool ItemHistoClickCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnItemHistoClickCommand_CanExecute(lParameter);
		}

		private void ItemHistoClickCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnItemHistoClickCommand_Execute(lParameter);
		}

		/// <summary>
		/// Default true, so the history click command is always enabled unless overridden.
		/// </summary>
		protected virtual bool OnItemHistoClickCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool ShowInfosCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnShowInfosCommand_CanExecute(lParameter);
		}

		/// <summary>
		/// Forwards to the subclass; nothing here reads or sets InfoVM.
		/// </summary>
		private void ShowInfosCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnShowInfosCommand_Execute(lParameter);
		}

		/// <summary>
		/// Default true for the show infos command, whatever the parameter.
		/// </summary>
		protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool ViewCardCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnViewCardCommand_CanExecute(lParameter);
		}

		/// <summary>
		/// Goes straight to OnViewCardCommand_Execute with the same parameter.
		/// </summary>
		private void ViewCardCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnViewCardCommand_Execute(lParameter);
		}

		/// <summary>
		/// Default true for the view card command, whatever the parameter.
		/// </summary>
		protected virtual bool OnViewCardCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool CancelCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnCancelCommand_CanExecute(lParameter);
		}

		private void CancelCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnCancelCommand_Execute(lParameter);
		}

		/// <summary>
		/// The cancel command is likewise enabled unless a subclass overrides this.
		/// </summary>
		protected virtual bool OnCancelCommand_CanExecute(object p_Parameter) {
			return true;
		}
	}
}
