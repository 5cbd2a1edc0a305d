/*
 * Holds the state of a notification preferences screen as bindable properties, each read and
 * written through the base class's GetValue and SetValue with a before hook and an after hook. The
 * list of campaign types is watched: when the list object is replaced, the old one is unhooked and
 * the new one hooked. Any addition, removal or item property change is then reported as one change
 * named ListCampaignType[]. OnInitialize must run before binding, because it creates the list and
 * the command that forwards to the subclass's validate action.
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
	/// Base for the notification preferences page: the campaign types with their receivers and the
	/// low balance alert. Subclasses must supply the validate action. CanExecute returns true
	/// unless overridden.
	/// </summary>
	public abstract class CampaignPreferencesViewModelBase : ViewModel {

		/// <summary>
		/// Each constant is the name that the property of the same name passes to SetValue;
		/// ListCampaignType_PROPERTYNAME is also the prefix of the list-wide change name.
		/// </summary>
		public const string RefreshRepeaterPage_PROPERTYNAME = "RefreshRepeaterPage";
		public const string IsBadgeAvailable_PROPERTYNAME = "IsBadgeAvailable";
		public const string ListCampaignType_PROPERTYNAME = "ListCampaignType";
		public const string NotifySoldeBadge_PROPERTYNAME = "NotifySoldeBadge";
		public const string NewNotifySoldeBadge_PROPERTYNAME = "NewNotifySoldeBadge";
		public const string NotifySoldeValue_PROPERTYNAME = "NotifySoldeValue";
		public const string NewNotifySoldeValue_PROPERTYNAME = "NewNotifySoldeValue";
		public const string SoldeValueString_PROPERTYNAME = "SoldeValueString";
		public const string ValidatePreferencesNotificationsCommand_PROPERTYNAME = "ValidatePreferencesNotificationsCommand";

		/// <summary>
		/// Backing fields, read and written only through the lambdas handed to GetValue and
		/// SetValue.
		/// </summary>
		private bool _RefreshRepeaterPage;
		private bool _IsBadgeAvailable;
		private ObservableCollection<CampaignPreferencesItemViewModel> _ListCampaignType;
		private bool _NotifySoldeBadge;
		private bool _NewNotifySoldeBadge;
		private double _NotifySoldeValue;
		private double _NewNotifySoldeValue;
		private string _SoldeValueString;
		private IDelegateCommand _ValidatePreferencesNotificationsCommand;

		/// <summary>
		/// Receives the command parameter as bound in the view, passed through unchanged by the
		/// private wrapper.
		/// </summary>
		protected abstract void OnValidatePreferencesNotificationsCommand_Execute(object p_Parameter);

		protected override void OnInitialize() {
			base.OnInitialize();

			// Assigning through the property rather than the field runs the after hook, which
			// hooks the new empty collection so that items added later are watched.
			this.ListCampaignType = new ObservableCollection<CampaignPreferencesItemViewModel>();
			// The command is built once here, and its setter is private, so only this class can
			// replace it.
			this.ValidatePreferencesNotificationsCommand = new DelegateCommand(this.ValidatePreferencesNotificationsCommand_CanExecute, this.ValidatePreferencesNotificationsCommand_Execute);
		}

		public bool RefreshRepeaterPage {
			get { return GetValue(() => _RefreshRepeaterPage); }
			set {
				SetValue(() => _RefreshRepeaterPage, (v) => _RefreshRepeaterPage = v, value, RefreshRepeaterPage_PROPERTYNAME, this.DoRefreshRepeaterPageBeforeSet, this.DoRefreshRepeaterPageAfterSet);
			}
		}

		private void DoRefreshRepeaterPageBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoRefreshRepeaterPageAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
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

		public ObservableCollection<CampaignPreferencesItemViewModel> ListCampaignType {
			get { return GetValue(() => _ListCampaignType); }
			set {
				SetValue(() => _ListCampaignType, (v) => _ListCampaignType = v, value, ListCampaignType_PROPERTYNAME, this.DoListCampaignTypeBeforeSet, this.DoListCampaignTypeAfterSet);
			}
		}

		/// <summary>
		/// Unhooking the old collection first stops its later changes, and its items' changes, from
		/// still raising ListCampaignType[] on this object after it has been replaced; a null old
		/// value is skipped.
		/// </summary>
		private void DoListCampaignTypeBeforeSet(string p_PropertyName, ObservableCollection<CampaignPreferencesItemViewModel> p_OldValue, ObservableCollection<CampaignPreferencesItemViewModel> p_NewValue) {
			this.WatchCollectionListCampaignType_Dettach(p_OldValue);
		}

		private void DoListCampaignTypeAfterSet(string p_PropertyName, ObservableCollection<CampaignPreferencesItemViewModel> p_OldValue, ObservableCollection<CampaignPreferencesItemViewModel> p_NewValue) {
			// Hooking the new collection also runs OnListCampaignTypeItemAdded for each item
			// already in it; a null collection is skipped.
			this.WatchCollectionListCampaignType_Attach(p_NewValue);
		}

		private void NotifyListCampaignTypeDependencies() {
			if (this.IsInitialized) {
			}
		}

		public bool NotifySoldeBadge {
			get { return GetValue(() => _NotifySoldeBadge); }
			set {
				SetValue(() => _NotifySoldeBadge, (v) => _NotifySoldeBadge = v, value, NotifySoldeBadge_PROPERTYNAME, this.DoNotifySoldeBadgeBeforeSet, this.DoNotifySoldeBadgeAfterSet);
			}
		}

		private void DoNotifySoldeBadgeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoNotifySoldeBadgeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public bool NewNotifySoldeBadge {
			get { return GetValue(() => _NewNotifySoldeBadge); }
			set {
				SetValue(() => _NewNotifySoldeBadge, (v) => _NewNotifySoldeBadge = v, value, NewNotifySoldeBadge_PROPERTYNAME, this.DoNewNotifySoldeBadgeBeforeSet, this.DoNewNotifySoldeBadgeAfterSet);
			}
		}

		private void DoNewNotifySoldeBadgeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoNewNotifySoldeBadgeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public double NotifySoldeValue {
			get { return GetValue(() => _NotifySoldeValue); }
			set {
				SetValue(() => _NotifySoldeValue, (v) => _NotifySoldeValue = v, value, NotifySoldeValue_PROPERTYNAME, this.DoNotifySoldeValueBeforeSet, this.DoNotifySoldeValueAfterSet);
			}
		}

		private void DoNotifySoldeValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		private void DoNotifySoldeValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		public double NewNotifySoldeValue {
			get { return GetValue(() => _NewNotifySoldeValue); }
			set {
				SetValue(() => _NewNotifySoldeValue, (v) => _NewNotifySoldeValue = v, value, NewNotifySoldeValue_PROPERTYNAME, this.DoNewNotifySoldeValueBeforeSet, this.DoNewNotifySoldeValueAfterSet);
			}
		}

		private void DoNewNotifySoldeValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		private void DoNewNotifySoldeValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		public string SoldeValueString {
			get { return GetValue(() => _SoldeValueString); }
			set {
				SetValue(() => _SoldeValueString, (v) => _SoldeValueString = v, value, SoldeValueString_PROPERTYNAME, this.DoSoldeValueStringBeforeSet, this.DoSoldeValueStringAfterSet);
			}
		}

		private void DoSoldeValueStringBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoSoldeValueStringAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		public IDelegateCommand ValidatePreferencesNotificationsCommand {
			get { return GetValue(() => _ValidatePreferencesNotificationsCommand); }
			private set {
				SetValue(() => _ValidatePreferencesNotificationsCommand, (v) => _ValidatePreferencesNotificationsCommand = v, value, ValidatePreferencesNotificationsCommand_PROPERTYNAME, this.DoValidatePreferencesNotificationsCommandBeforeSet, this.DoValidatePreferencesNotificationsCommandAfterSet);
			}
		}

		private void DoValidatePreferencesNotificationsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoValidatePreferencesNotificationsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// The collection is subscribed before its current items; an enumerable that is not
		/// INotifyCollectionChanged only has its current items watched.
		/// </summary>
		private void WatchCollectionListCampaignType_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListCampaignType_CollectionChanged);
				}
				this.WatchCollectionListCampaignType_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// Works in reverse of attach: the items come first, each reported to
		/// OnListCampaignTypeItemRemoved, then the collection's own subscription is dropped.
		/// </summary>
		private void WatchCollectionListCampaignType_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListCampaignType_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListCampaignType_CollectionChanged);
				}
			}
		}

		private void WatchCollectionListCampaignType_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				// Only items that raise PropertyChanged are watched or reported to
				// OnListCampaignTypeItemAdded; any other item is skipped silently.
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListCampaignType_ItemPropertyChanged);
					// The cast expects a CampaignPreferencesItemViewModel; any other notifying
					// type throws InvalidCastException here, after its handler has already been
					// added.
					this.OnListCampaignTypeItemAdded((CampaignPreferencesItemViewModel)lItem);
				}
			}
		}

		private void WatchCollectionListCampaignType_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					// The removed hook runs while the handler is still attached, then the handler
					// is taken off; an item added twice carries two handlers and loses one per
					// removal.
					this.OnListCampaignTypeItemRemoved((CampaignPreferencesItemViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListCampaignType_ItemPropertyChanged);
				}
			}
		}

		private void WatchCollectionListCampaignType_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// Old items are unhooked before new ones are hooked, so a Replace, or a Move that
			// lists the same item on both sides, ends with exactly one handler on it.
			if (e.OldItems != null) {
				this.WatchCollectionListCampaignType_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListCampaignType_ItemsAttach(e.NewItems.Cast<object>());
			}

			// One notice covers the whole list, with null for the other two arguments, so a
			// listener rereads ListCampaignType rather than learning which item changed.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListCampaignType_PROPERTYNAME + "[]", null, null));
			this.NotifyListCampaignTypeDependencies();
		}

		private void WatchCollectionListCampaignType_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Any property change on any watched item raises the same list-wide notice; neither
			// the sender nor the property name in e is passed on.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListCampaignType_PROPERTYNAME + "[]", null, null));
			this.NotifyListCampaignTypeDependencies();
		}

		/// <summary>
		/// Subclasses may override these to react per item; they run for the items of a newly
		/// assigned list and for each item added to or removed from the current one.
		/// </summary>
		protected virtual void OnListCampaignTypeItemAdded(CampaignPreferencesItemViewModel p_Item) {
		}
		protected virtual void OnListCampaignTypeItemRemoved(CampaignPreferencesItemViewModel p_Item) {
		}

		/// <summary>
		/// CanExecute and Execute forward the parameter untouched to the overridable methods below.
		/// </summary>
		private bool ValidatePreferencesNotificationsCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnValidatePreferencesNotificationsCommand_CanExecute(lParameter);
		}

		private void ValidatePreferencesNotificationsCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnValidatePreferencesNotificationsCommand_Execute(lParameter);
		}

		/// <summary>
		/// Returning true leaves the validate command enabled for any parameter, including null,
		/// unless a subclass overrides this.
		/// </summary>
		protected virtual bool OnValidatePreferencesNotificationsCommand_CanExecute(object p_Parameter) {
			return true;
		}
	}
}
