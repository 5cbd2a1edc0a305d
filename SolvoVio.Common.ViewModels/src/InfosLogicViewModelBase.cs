/*
 * Abstract view-model base for a list of FluxInfoViewModel news items, holding two flags, a
 * selected item and index, three observable collections and seven commands. Every property reads
 * and writes through the inherited GetValue and SetValue, passing a pair of private hooks with
 * each write. On the collection properties those hooks move the change watchers from the replaced
 * collection to the new one. Afterwards, adding, removing or replacing elements, or a property
 * change on a watched element, raises a "<name>[]" notification. OnInitialize creates the
 * collections, commands and default flags. Each command asks a virtual method whether it can run
 * (true by default) and runs an abstract method that subclasses must supply.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Subclasses must implement the seven OnXxxCommand_Execute methods, and may override the
	/// CanExecute methods and the item added or removed hooks of ListInfoFlux and
	/// ListInfoFluxForView.
	/// </summary>
	public abstract class InfosLogicViewModelBase : ViewModel
	{
		#region Properties management

		/// <summary>
		/// Each property below follows one pattern: a public name constant, a backing field,
		/// accessors routed through GetValue and SetValue, and a before hook and an after hook
		/// handed to SetValue together with the old and new values.
		/// </summary>
		public const string EndTraitement_PROPERTYNAME = "EndTraitement";

		private bool _EndTraitement;
		
		public bool EndTraitement
		{
			get
			{
				return GetValue(() => _EndTraitement);
			}
			set
			{
				// SetValue receives a getter lambda, a setter lambda for the backing field, the
				// new value, the property name and both hooks, so the field is never written
				// directly from here.
				SetValue(() => _EndTraitement, v => _EndTraitement = v, value, EndTraitement_PROPERTYNAME, DoEndTraitementBeforeSet, DoEndTraitementAfterSet);
			}
		}
		
		private void DoEndTraitementBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoEndTraitementAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyEndTraitementDependencies()
		{
			// Returns at once until IsInitialized is true.
			if (!IsInitialized) return;
		}

		public const string IsVisiblePicker_PROPERTYNAME = "IsVisiblePicker";

		private bool _IsVisiblePicker;
		
		public bool IsVisiblePicker
		{
			get
			{
				return GetValue(() => _IsVisiblePicker);
			}
			set
			{
				SetValue(() => _IsVisiblePicker, v => _IsVisiblePicker = v, value, IsVisiblePicker_PROPERTYNAME, DoIsVisiblePickerBeforeSet, DoIsVisiblePickerAfterSet);
			}
		}
		
		private void DoIsVisiblePickerBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoIsVisiblePickerAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyIsVisiblePickerDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string SelectedNews_PROPERTYNAME = "SelectedNews";

		private FluxInfoViewModel _SelectedNews;
		
		public FluxInfoViewModel SelectedNews
		{
			get
			{
				return GetValue(() => _SelectedNews);
			}
			set
			{
				SetValue(() => _SelectedNews, v => _SelectedNews = v, value, SelectedNews_PROPERTYNAME, DoSelectedNewsBeforeSet, DoSelectedNewsAfterSet);
			}
		}
		
		private void DoSelectedNewsBeforeSet(string p_PropertyName, FluxInfoViewModel p_OldValue, FluxInfoViewModel p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoSelectedNewsAfterSet(string p_PropertyName, FluxInfoViewModel p_OldValue, FluxInfoViewModel p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifySelectedNewsDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string SelectedNewsIndex_PROPERTYNAME = "SelectedNewsIndex";

		/// <summary>
		/// Nothing in this class keeps SelectedNewsIndex in step with SelectedNews or with
		/// ListInfoFlux; each is set on its own, and the index starts at the int default of 0.
		/// </summary>
		private int _SelectedNewsIndex;
		
		public int SelectedNewsIndex
		{
			get
			{
				return GetValue(() => _SelectedNewsIndex);
			}
			set
			{
				SetValue(() => _SelectedNewsIndex, v => _SelectedNewsIndex = v, value, SelectedNewsIndex_PROPERTYNAME, DoSelectedNewsIndexBeforeSet, DoSelectedNewsIndexAfterSet);
			}
		}
		
		private void DoSelectedNewsIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoSelectedNewsIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifySelectedNewsIndexDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string ListInfoFlux_PROPERTYNAME = "ListInfoFlux";

		/// <summary>
		/// Backing field for the main list of items; unlike the other two collections, its element
		/// watchers are also recorded in _ListInfoFluxWatchedItems.
		/// </summary>
		private ObservableCollection<FluxInfoViewModel> _ListInfoFlux;
		
		public ObservableCollection<FluxInfoViewModel> ListInfoFlux
		{
			get
			{
				return GetValue(() => _ListInfoFlux);
			}
			set
			{
				SetValue(() => _ListInfoFlux, v => _ListInfoFlux = v, value, ListInfoFlux_PROPERTYNAME, DoListInfoFluxBeforeSet, DoListInfoFluxAfterSet);
			}
		}
		
		/// <summary>
		/// Detaches the watchers from the collection being replaced: each element gets
		/// OnListInfoFluxItemRemoved and loses its PropertyChanged subscription, then the
		/// collection's CollectionChanged subscription is removed. A null old value, as on the
		/// first assignment, does nothing.
		/// </summary>
		private void DoListInfoFluxBeforeSet(string p_PropertyName, ObservableCollection<FluxInfoViewModel> p_OldValue, ObservableCollection<FluxInfoViewModel> p_NewValue)
		{
			WatchCollectionListInfoFlux_Dettach(p_OldValue);
		}
		
		/// <summary>
		/// Attaches the watchers to the incoming collection, so its current elements are reported
		/// through OnListInfoFluxItemAdded and later changes raise notifications. A null new value
		/// does nothing.
		/// </summary>
		private void DoListInfoFluxAfterSet(string p_PropertyName, ObservableCollection<FluxInfoViewModel> p_OldValue, ObservableCollection<FluxInfoViewModel> p_NewValue)
		{
			WatchCollectionListInfoFlux_Attach(p_NewValue);
		}
		
		/// <summary>
		/// Called after every collection or element change of ListInfoFlux. It stops at the
		/// IsInitialized check, so events that arrive before initialization go no further.
		/// </summary>
		private void NotifyListInfoFluxDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string ListInfoFluxForView_PROPERTYNAME = "ListInfoFluxForView";

		private ObservableCollection<FluxInfoViewModel> _ListInfoFluxForView;
		
		public ObservableCollection<FluxInfoViewModel> ListInfoFluxForView
		{
			get
			{
				return GetValue(() => _ListInfoFluxForView);
			}
			set
			{
				SetValue(() => _ListInfoFluxForView, v => _ListInfoFluxForView = v, value, ListInfoFluxForView_PROPERTYNAME, DoListInfoFluxForViewBeforeSet, DoListInfoFluxForViewAfterSet);
			}
		}
		
		/// <summary>
		/// Same detach step as ListInfoFlux, but through the ForView watchers, which keep no record
		/// of the elements they subscribed to.
		/// </summary>
		private void DoListInfoFluxForViewBeforeSet(string p_PropertyName, ObservableCollection<FluxInfoViewModel> p_OldValue, ObservableCollection<FluxInfoViewModel> p_NewValue)
		{
			WatchCollectionListInfoFluxForView_Dettach(p_OldValue);
		}
		
		private void DoListInfoFluxForViewAfterSet(string p_PropertyName, ObservableCollection<FluxInfoViewModel> p_OldValue, ObservableCollection<FluxInfoViewModel> p_NewValue)
		{
			WatchCollectionListInfoFluxForView_Attach(p_NewValue);
		}
		
		private void NotifyListInfoFluxForViewDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string ListInfoxFluxType_PROPERTYNAME = "ListInfoxFluxType";

		private ObservableCollection<string> _ListInfoxFluxType;
		
		public ObservableCollection<string> ListInfoxFluxType
		{
			get
			{
				return GetValue(() => _ListInfoxFluxType);
			}
			set
			{
				SetValue(() => _ListInfoxFluxType, v => _ListInfoxFluxType = v, value, ListInfoxFluxType_PROPERTYNAME, DoListInfoxFluxTypeBeforeSet, DoListInfoxFluxTypeAfterSet);
			}
		}
		
		/// <summary>
		/// Detaches the old type list; since its elements are strings, only the CollectionChanged
		/// subscription is actually removed.
		/// </summary>
		private void DoListInfoxFluxTypeBeforeSet(string p_PropertyName, ObservableCollection<string> p_OldValue, ObservableCollection<string> p_NewValue)
		{
			WatchCollectionListInfoxFluxType_Dettach(p_OldValue);
		}
		
		private void DoListInfoxFluxTypeAfterSet(string p_PropertyName, ObservableCollection<string> p_OldValue, ObservableCollection<string> p_NewValue)
		{
			WatchCollectionListInfoxFluxType_Attach(p_NewValue);
		}
		
		private void NotifyListInfoxFluxTypeDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string SelectedTypeInfoCommand_PROPERTYNAME = "SelectedTypeInfoCommand";

		private IDelegateCommand _SelectedTypeInfoCommand;
		
		public IDelegateCommand SelectedTypeInfoCommand
		{
			get
			{
				return GetValue(() => _SelectedTypeInfoCommand);
			}
			// The private setter means the commands can be assigned only inside this class, which
			// does so in OnInitialize.
			private set
			{
				SetValue(() => _SelectedTypeInfoCommand, v => _SelectedTypeInfoCommand = v, value, SelectedTypeInfoCommand_PROPERTYNAME, DoSelectedTypeInfoCommandBeforeSet, DoSelectedTypeInfoCommandAfterSet);
			}
		}
		
		private void DoSelectedTypeInfoCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoSelectedTypeInfoCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifySelectedTypeInfoCommandDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string ShowNewsDetailsCommand_PROPERTYNAME = "ShowNewsDetailsCommand";

		private IDelegateCommand _ShowNewsDetailsCommand;
		
		public IDelegateCommand ShowNewsDetailsCommand
		{
			get
			{
				return GetValue(() => _ShowNewsDetailsCommand);
			}
			private set
			{
				SetValue(() => _ShowNewsDetailsCommand, v => _ShowNewsDetailsCommand = v, value, ShowNewsDetailsCommand_PROPERTYNAME, DoShowNewsDetailsCommandBeforeSet, DoShowNewsDetailsCommandAfterSet);
			}
		}
		
		private void DoShowNewsDetailsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoShowNewsDetailsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyShowNewsDetailsCommandDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string DetailNewsCommand_PROPERTYNAME = "DetailNewsCommand";

		private IDelegateCommand _DetailNewsCommand;
		
		public IDelegateCommand DetailNewsCommand
		{
			get
			{
				return GetValue(() => _DetailNewsCommand);
			}
			private set
			{
				SetValue(() => _DetailNewsCommand, v => _DetailNewsCommand = v, value, DetailNewsCommand_PROPERTYNAME, DoDetailNewsCommandBeforeSet, DoDetailNewsCommandAfterSet);
			}
		}
		
		private void DoDetailNewsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoDetailNewsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyDetailNewsCommandDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string AddLikeNewsCommand_PROPERTYNAME = "AddLikeNewsCommand";

		private IDelegateCommand _AddLikeNewsCommand;
		
		public IDelegateCommand AddLikeNewsCommand
		{
			get
			{
				return GetValue(() => _AddLikeNewsCommand);
			}
			private set
			{
				SetValue(() => _AddLikeNewsCommand, v => _AddLikeNewsCommand = v, value, AddLikeNewsCommand_PROPERTYNAME, DoAddLikeNewsCommandBeforeSet, DoAddLikeNewsCommandAfterSet);
			}
		}
		
		private void DoAddLikeNewsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoAddLikeNewsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyAddLikeNewsCommandDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string RemoveLikeNewsCommand_PROPERTYNAME = "RemoveLikeNewsCommand";

		private IDelegateCommand _RemoveLikeNewsCommand;
		
		public IDelegateCommand RemoveLikeNewsCommand
		{
			get
			{
				return GetValue(() => _RemoveLikeNewsCommand);
			}
			private set
			{
				SetValue(() => _RemoveLikeNewsCommand, v => _RemoveLikeNewsCommand = v, value, RemoveLikeNewsCommand_PROPERTYNAME, DoRemoveLikeNewsCommandBeforeSet, DoRemoveLikeNewsCommandAfterSet);
			}
		}
		
		private void DoRemoveLikeNewsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoRemoveLikeNewsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyRemoveLikeNewsCommandDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string AddDislikeNewsCommand_PROPERTYNAME = "AddDislikeNewsCommand";

		private IDelegateCommand _AddDislikeNewsCommand;
		
		public IDelegateCommand AddDislikeNewsCommand
		{
			get
			{
				return GetValue(() => _AddDislikeNewsCommand);
			}
			private set
			{
				SetValue(() => _AddDislikeNewsCommand, v => _AddDislikeNewsCommand = v, value, AddDislikeNewsCommand_PROPERTYNAME, DoAddDislikeNewsCommandBeforeSet, DoAddDislikeNewsCommandAfterSet);
			}
		}
		
		private void DoAddDislikeNewsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoAddDislikeNewsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyAddDislikeNewsCommandDependencies()
		{
			if (!IsInitialized) return;
		}

		public const string RemoveDislikeNewsCommand_PROPERTYNAME = "RemoveDislikeNewsCommand";

		private IDelegateCommand _RemoveDislikeNewsCommand;
		
		public IDelegateCommand RemoveDislikeNewsCommand
		{
			get
			{
				return GetValue(() => _RemoveDislikeNewsCommand);
			}
			private set
			{
				SetValue(() => _RemoveDislikeNewsCommand, v => _RemoveDislikeNewsCommand = v, value, RemoveDislikeNewsCommand_PROPERTYNAME, DoRemoveDislikeNewsCommandBeforeSet, DoRemoveDislikeNewsCommandAfterSet);
			}
		}
		
		private void DoRemoveDislikeNewsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void DoRemoveDislikeNewsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
			// Do nothing by default
		}
		
		private void NotifyRemoveDislikeNewsCommandDependencies()
		{
			if (!IsInitialized) return;
		}
		#endregion

		#region Properties events

		/// <summary>
		/// Holds every element whose PropertyChanged was subscribed, so a Reset, whose event args
		/// carry no OldItems, can still unsubscribe them. Duplicates are kept: an item added twice
		/// is subscribed twice and listed twice, and removing one occurrence drops one subscription
		/// and one entry, because List.Remove removes only the first match.
		/// </summary>
		private readonly List<object> _ListInfoFluxWatchedItems = new List<object>();

		/// <summary>
		/// Subscribes to CollectionChanged before walking the current elements. A collection that
		/// does not implement INotifyCollectionChanged still has its elements watched, but later
		/// changes to it go unseen.
		/// </summary>
		private void WatchCollectionListInfoFlux_Attach(IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListInfoFlux_CollectionChanged;
				}

				WatchCollectionListInfoFlux_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// Works in the reverse order of Attach: elements are unsubscribed first, then the
		/// collection's own event.
		/// </summary>
		private void WatchCollectionListInfoFlux_Dettach(IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				WatchCollectionListInfoFlux_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListInfoFlux_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// Only elements implementing INotifyPropertyChanged are subscribed, recorded and passed to
		/// OnListInfoFluxItemAdded; a null element fails the type test and is skipped.
		/// </summary>
		private void WatchCollectionListInfoFlux_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach (object loItem in p_Items)
			{
				if (loItem is INotifyPropertyChanged)
				{
					(loItem as INotifyPropertyChanged).PropertyChanged += WatchCollectionListInfoFlux_ItemPropertyChanged;
					_ListInfoFluxWatchedItems.Add(loItem);

					OnListInfoFluxItemAdded((FluxInfoViewModel)loItem);
				}
			}
		}

		/// <summary>
		/// The removed hook runs before the PropertyChanged unsubscription, so an override still
		/// sees the element as watched when it is called.
		/// </summary>
		private void WatchCollectionListInfoFlux_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach (object loItem in p_Items)
			{
				if (loItem is INotifyPropertyChanged)
				{
					OnListInfoFluxItemRemoved((FluxInfoViewModel)loItem);

					(loItem as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListInfoFlux_ItemPropertyChanged;
					_ListInfoFluxWatchedItems.Remove(loItem);
				}
			}
		}

		/// <summary>
		/// Reacts to every change of the watched ListInfoFlux collection. A Reset, as raised by
		/// Clear, detaches every recorded element and then attaches whatever the sender now holds.
		/// Remove fills only OldItems and Add only NewItems, while Replace fills both. Move also
		/// fills both with the moved item, so that item is detached and reattached, firing the
		/// removed hook and then the added hook.
		/// </summary>
		private void WatchCollectionListInfoFlux_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				// ToList takes a copy because ItemsDettach removes entries from
				// _ListInfoFluxWatchedItems; iterating the live list while it shrinks would throw
				// InvalidOperationException.
				WatchCollectionListInfoFlux_ItemsDettach(_ListInfoFluxWatchedItems.ToList());
				// The sender is the collection that raised the event, cast to IEnumerable to read
				// its current contents after the reset.
				WatchCollectionListInfoFlux_ItemsAttach(((IEnumerable)sender).Cast<object>());
			}

			if (e.OldItems != null)
			{
				WatchCollectionListInfoFlux_ItemsDettach(e.OldItems.Cast<object>());
			}

			if (e.NewItems != null)
			{
				WatchCollectionListInfoFlux_ItemsAttach(e.NewItems.Cast<object>());
			}

			// The name ListInfoFlux[] is distinct from ListInfoFlux itself, so it reports a change
			// of contents rather than a new collection. It is raised for every change action,
			// including Reset.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListInfoFlux_PROPERTYNAME + "[]"));

			NotifyListInfoFluxDependencies();
		}

		/// <summary>
		/// Any property change of any watched element, whatever its name, raises the same
		/// ListInfoFlux[] notification.
		/// </summary>
		private void WatchCollectionListInfoFlux_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListInfoFlux_PROPERTYNAME + "[]"));

			NotifyListInfoFluxDependencies();
		}

		/// <summary>
		/// Override point called once per attached element: when a collection is assigned, when
		/// elements are added, and again for each element re-attached after a Reset or a Move.
		/// </summary>
		protected virtual void OnListInfoFluxItemAdded(FluxInfoViewModel p_Item)
		{
			// Do nothing by default
		}

		/// <summary>
		/// Override point called once per detached element, before its PropertyChanged subscription
		/// is removed.
		/// </summary>
		protected virtual void OnListInfoFluxItemRemoved(FluxInfoViewModel p_Item)
		{
			// Do nothing by default
		}
		/// <summary>
		/// Same wiring as for ListInfoFlux, applied to ListInfoFluxForView, but with no list of
		/// watched elements.
		/// </summary>
		private void WatchCollectionListInfoFluxForView_Attach(IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListInfoFluxForView_CollectionChanged;
				}

				WatchCollectionListInfoFluxForView_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		private void WatchCollectionListInfoFluxForView_Dettach(IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				WatchCollectionListInfoFluxForView_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListInfoFluxForView_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// Only elements implementing INotifyPropertyChanged are subscribed and passed to
		/// OnListInfoFluxForViewItemAdded.
		/// </summary>
		private void WatchCollectionListInfoFluxForView_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach (object loItem in p_Items)
			{
				if (loItem is INotifyPropertyChanged)
				{
					(loItem as INotifyPropertyChanged).PropertyChanged += WatchCollectionListInfoFluxForView_ItemPropertyChanged;

					OnListInfoFluxForViewItemAdded((FluxInfoViewModel)loItem);
				}
			}
		}

		/// <summary>
		/// The removed hook runs before the unsubscription, matching the order used for
		/// ListInfoFlux.
		/// </summary>
		private void WatchCollectionListInfoFluxForView_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach (object loItem in p_Items)
			{
				if (loItem is INotifyPropertyChanged)
				{
					OnListInfoFluxForViewItemRemoved((FluxInfoViewModel)loItem);

					(loItem as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListInfoFluxForView_ItemPropertyChanged;
				}
			}
		}

		/// <summary>
		/// Handles only the element lists carried by the event args: OldItems are detached first,
		/// then NewItems attached, so a Replace or Move gives the removed hook before the added
		/// hook.
		/// </summary>
		private void WatchCollectionListInfoFluxForView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				WatchCollectionListInfoFluxForView_ItemsDettach(e.OldItems.Cast<object>());
			}

			if (e.NewItems != null)
			{
				WatchCollectionListInfoFluxForView_ItemsAttach(e.NewItems.Cast<object>());
			}

			// Raised for every change action, with the name ListInfoFluxForView[].
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListInfoFluxForView_PROPERTYNAME + "[]"));

			NotifyListInfoFluxForViewDependencies();
		}

		/// <summary>
		/// Any property change of a watched view element raises ListInfoFluxForView[] regardless of
		/// which property changed.
		/// </summary>
		private void WatchCollectionListInfoFluxForView_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListInfoFluxForView_PROPERTYNAME + "[]"));

			NotifyListInfoFluxForViewDependencies();
		}

		/// <summary>
		/// Override point called for each element attached to ListInfoFluxForView.
		/// </summary>
		protected virtual void OnListInfoFluxForViewItemAdded(FluxInfoViewModel p_Item)
		{
			// Do nothing by default
		}

		/// <summary>
		/// Override point called for each element detached from ListInfoFluxForView.
		/// </summary>
		protected virtual void OnListInfoFluxForViewItemRemoved(FluxInfoViewModel p_Item)
		{
			// Do nothing by default
		}
		/// <summary>
		/// Wiring for the string list ListInfoxFluxType, which follows the same shape as the other
		/// two collections.
		/// </summary>
		private void WatchCollectionListInfoxFluxType_Attach(IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListInfoxFluxType_CollectionChanged;
				}

				WatchCollectionListInfoxFluxType_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		private void WatchCollectionListInfoxFluxType_Dettach(IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				WatchCollectionListInfoxFluxType_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListInfoxFluxType_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// String does not implement INotifyPropertyChanged, so for this list the type test is
		/// always false: no element is subscribed and OnListInfoxFluxTypeItemAdded is not called
		/// from here.
		/// </summary>
		private void WatchCollectionListInfoxFluxType_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach (object loItem in p_Items)
			{
				if (loItem is INotifyPropertyChanged)
				{
					(loItem as INotifyPropertyChanged).PropertyChanged += WatchCollectionListInfoxFluxType_ItemPropertyChanged;

					OnListInfoxFluxTypeItemAdded((string)loItem);
				}
			}
		}

		/// <summary>
		/// For the same reason, OnListInfoxFluxTypeItemRemoved is not reached from this loop for
		/// string elements.
		/// </summary>
		private void WatchCollectionListInfoxFluxType_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach (object loItem in p_Items)
			{
				if (loItem is INotifyPropertyChanged)
				{
					OnListInfoxFluxTypeItemRemoved((string)loItem);

					(loItem as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListInfoxFluxType_ItemPropertyChanged;
				}
			}
		}

		/// <summary>
		/// For this list, the CollectionChanged handler is the only source of the
		/// ListInfoxFluxType[] notification.
		/// </summary>
		private void WatchCollectionListInfoxFluxType_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				WatchCollectionListInfoxFluxType_ItemsDettach(e.OldItems.Cast<object>());
			}

			if (e.NewItems != null)
			{
				WatchCollectionListInfoxFluxType_ItemsAttach(e.NewItems.Cast<object>());
			}

			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListInfoxFluxType_PROPERTYNAME + "[]"));

			NotifyListInfoxFluxTypeDependencies();
		}

		/// <summary>
		/// Subscribed only to elements implementing INotifyPropertyChanged, which string elements
		/// do not.
		/// </summary>
		private void WatchCollectionListInfoxFluxType_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListInfoxFluxType_PROPERTYNAME + "[]"));

			NotifyListInfoxFluxTypeDependencies();
		}

		/// <summary>
		/// Override point tied to the item loops above; the string cast matches the list's element
		/// type.
		/// </summary>
		protected virtual void OnListInfoxFluxTypeItemAdded(string p_Item)
		{
			// Do nothing by default
		}

		protected virtual void OnListInfoxFluxTypeItemRemoved(string p_Item)
		{
			// Do nothing by default
		}
		#endregion

		#region Commands declaration and events

		/// <summary>
		/// Calls the base initialization first, then creates the collections, the commands and the
		/// default flag values, in that order.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();

			#region Init collections

			// Each assignment goes through SetValue, so the attach hook wires the watchers to the
			// new, empty collection. If a collection was already present, its watchers are
			// detached by the before hook.
			ListInfoFlux = new ObservableCollection<FluxInfoViewModel>();
			ListInfoFluxForView = new ObservableCollection<FluxInfoViewModel>();
			ListInfoxFluxType = new ObservableCollection<string>();
			#endregion

			#region Init commands

			// Each DelegateCommand is built from a private can-execute forwarder and a private
			// execute forwarder. These call the protected virtual or abstract methods below, so
			// subclasses never touch the command objects themselves.
			SelectedTypeInfoCommand = new DelegateCommand(SelectedTypeInfoCommand_CanExecute, SelectedTypeInfoCommand_Execute);
			ShowNewsDetailsCommand = new DelegateCommand(ShowNewsDetailsCommand_CanExecute, ShowNewsDetailsCommand_Execute);
			DetailNewsCommand = new DelegateCommand(DetailNewsCommand_CanExecute, DetailNewsCommand_Execute);
			AddLikeNewsCommand = new DelegateCommand(AddLikeNewsCommand_CanExecute, AddLikeNewsCommand_Execute);
			RemoveLikeNewsCommand = new DelegateCommand(RemoveLikeNewsCommand_CanExecute, RemoveLikeNewsCommand_Execute);
			AddDislikeNewsCommand = new DelegateCommand(AddDislikeNewsCommand_CanExecute, AddDislikeNewsCommand_Execute);
			RemoveDislikeNewsCommand = new DelegateCommand(RemoveDislikeNewsCommand_CanExecute, RemoveDislikeNewsCommand_Execute);
			#endregion

			#region Default initialization

			// The flags are set explicitly through SetValue rather than left at the field default,
			// so the writes go through the same path as any later change.
			EndTraitement = false;
			IsVisiblePicker = false;
			#endregion
		}

		/// <summary>
		/// Forwards to the overridable check; the same forwarding pair is repeated for each of the
		/// seven commands.
		/// </summary>
		private bool SelectedTypeInfoCommand_CanExecute(object p_Parameter)
		{
			return OnSelectedTypeInfoCommand_CanExecute(p_Parameter);
		}

		private void SelectedTypeInfoCommand_Execute(object p_Parameter)
		{
			OnSelectedTypeInfoCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Default check: the command may always run unless a subclass overrides this.
		/// </summary>
		protected virtual bool OnSelectedTypeInfoCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		/// <summary>
		/// Must be supplied by every concrete subclass; it receives the command parameter
		/// unchanged.
		/// </summary>
		protected abstract void OnSelectedTypeInfoCommand_Execute(object p_Parameter);

		/// <summary>
		/// Forwarder pair for ShowNewsDetailsCommand, built the same way as
		/// SelectedTypeInfoCommand.
		/// </summary>
		private bool ShowNewsDetailsCommand_CanExecute(object p_Parameter)
		{
			return OnShowNewsDetailsCommand_CanExecute(p_Parameter);
		}

		private void ShowNewsDetailsCommand_Execute(object p_Parameter)
		{
			OnShowNewsDetailsCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Returns true unless overridden.
		/// </summary>
		protected virtual bool OnShowNewsDetailsCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		protected abstract void OnShowNewsDetailsCommand_Execute(object p_Parameter);

		/// <summary>
		/// Forwarder pair for DetailNewsCommand.
		/// </summary>
		private bool DetailNewsCommand_CanExecute(object p_Parameter)
		{
			return OnDetailNewsCommand_CanExecute(p_Parameter);
		}

		private void DetailNewsCommand_Execute(object p_Parameter)
		{
			OnDetailNewsCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Returns true unless overridden.
		/// </summary>
		protected virtual bool OnDetailNewsCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		protected abstract void OnDetailNewsCommand_Execute(object p_Parameter);

		/// <summary>
		/// Forwarder pair for AddLikeNewsCommand.
		/// </summary>
		private bool AddLikeNewsCommand_CanExecute(object p_Parameter)
		{
			return OnAddLikeNewsCommand_CanExecute(p_Parameter);
		}

		private void AddLikeNewsCommand_Execute(object p_Parameter)
		{
			OnAddLikeNewsCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Returns true unless overridden.
		/// </summary>
		protected virtual bool OnAddLikeNewsCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		protected abstract void OnAddLikeNewsCommand_Execute(object p_Parameter);

		/// <summary>
		/// Forwarder pair for RemoveLikeNewsCommand.
		/// </summary>
		private bool RemoveLikeNewsCommand_CanExecute(object p_Parameter)
		{
			return OnRemoveLikeNewsCommand_CanExecute(p_Parameter);
		}

		private void RemoveLikeNewsCommand_Execute(object p_Parameter)
		{
			OnRemoveLikeNewsCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Returns true unless overridden.
		/// </summary>
		protected virtual bool OnRemoveLikeNewsCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		protected abstract void OnRemoveLikeNewsCommand_Execute(object p_Parameter);

		/// <summary>
		/// Forwarder pair for AddDislikeNewsCommand.
		/// </summary>
		private bool AddDislikeNewsCommand_CanExecute(object p_Parameter)
		{
			return OnAddDislikeNewsCommand_CanExecute(p_Parameter);
		}

		private void AddDislikeNewsCommand_Execute(object p_Parameter)
		{
			OnAddDislikeNewsCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Returns true unless overridden.
		/// </summary>
		protected virtual bool OnAddDislikeNewsCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		protected abstract void OnAddDislikeNewsCommand_Execute(object p_Parameter);

		/// <summary>
		/// Forwarder pair for RemoveDislikeNewsCommand.
		/// </summary>
		private bool RemoveDislikeNewsCommand_CanExecute(object p_Parameter)
		{
			return OnRemoveDislikeNewsCommand_CanExecute(p_Parameter);
		}

		private void RemoveDislikeNewsCommand_Execute(object p_Parameter)
		{
			OnRemoveDislikeNewsCommand_Execute(p_Parameter);
		}

		/// <summary>
		/// Returns true unless overridden.
		/// </summary>
		protected virtual bool OnRemoveDislikeNewsCommand_CanExecute(object p_Parameter)
		{
			return true;
		}

		/// <summary>
		/// Abstract, so the class cannot be instantiated until a subclass implements this and the
		/// other six execute methods.
		/// </summary>
		protected abstract void OnRemoveDislikeNewsCommand_Execute(object p_Parameter);
		#endregion
	}
}
