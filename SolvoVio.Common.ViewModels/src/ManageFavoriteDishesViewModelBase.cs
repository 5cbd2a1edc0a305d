/*
 * Holds the bindable state for the favourite-dishes screen: a selected item, an empty-state flag,
 * the liked-recipe collection and a remove command, each stored through the framework's GetValue
 * and SetValue with before and after hooks. The collection is watched: when it is assigned, the
 * outgoing instance and its items are unsubscribed and the incoming ones subscribed, so any
 * structural change or any item property change raises a "ListRecetteLike[]" notification.
 * OnInitialize creates the collection and the command. The command forwards to an overridable
 * CanExecute that allows by default and to an abstract Execute that subclasses supply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public abstract class ManageFavoriteDishesViewModelBase : ViewModel
	{
		#region SelectedRecetteLikeItem

		/// <summary>
		/// Name passed to SetValue so change notifications are raised under this property name.
		/// </summary>
		public const string SelectedRecetteLikeItem_PROPERTYNAME = "SelectedRecetteLikeItem";

		private RecetteLikeItemViewModel _SelectedRecetteLikeItem;

		public RecetteLikeItemViewModel SelectedRecetteLikeItem
		{
			get { return this.GetValue(() => _SelectedRecetteLikeItem); }
			set
			{
				this.SetValue(() => this._SelectedRecetteLikeItem,
					v => this._SelectedRecetteLikeItem = v,
					value,
					SelectedRecetteLikeItem_PROPERTYNAME,
					DoSelectedRecetteLikeItemBeforeSet,
					DoSelectedRecetteLikeItemAfterSet);
			}
		}

		private void DoSelectedRecetteLikeItemBeforeSet(string p_PropertyName, RecetteLikeItemViewModel p_OldValue, RecetteLikeItemViewModel p_NewValue)
		{
		}

		private void DoSelectedRecetteLikeItemAfterSet(string p_PropertyName, RecetteLikeItemViewModel p_OldValue, RecetteLikeItemViewModel p_NewValue)
		{
		}

		private void NotifySelectedRecetteLikeItemDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		#endregion

		#region IsInfoTextVisible

		public const string IsInfoTextVisible_PROPERTYNAME = "IsInfoTextVisible";

		private Boolean _IsInfoTextVisible;

		public Boolean IsInfoTextVisible
		{
			get { return this.GetValue(() => _IsInfoTextVisible); }
			set
			{
				this.SetValue(() => this._IsInfoTextVisible,
					v => this._IsInfoTextVisible = v,
					value,
					IsInfoTextVisible_PROPERTYNAME,
					DoIsInfoTextVisibleBeforeSet,
					DoIsInfoTextVisibleAfterSet);
			}
		}

		private void DoIsInfoTextVisibleBeforeSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
		{
		}

		private void DoIsInfoTextVisibleAfterSet(string p_PropertyName, Boolean p_OldValue, Boolean p_NewValue)
		{
		}

		private void NotifyIsInfoTextVisibleDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		#endregion

		#region ListRecetteLike

		public const string ListRecetteLike_PROPERTYNAME = "ListRecetteLike";

		private ObservableCollection<RecetteLikeItemViewModel> _ListRecetteLike;

		public ObservableCollection<RecetteLikeItemViewModel> ListRecetteLike
		{
			get { return this.GetValue(() => _ListRecetteLike); }
			set
			{
				this.SetValue(() => this._ListRecetteLike,
					v => this._ListRecetteLike = v,
					value,
					ListRecetteLike_PROPERTYNAME,
					DoListRecetteLikeBeforeSet,
					DoListRecetteLikeAfterSet);
			}
		}

		/// <summary>
		/// Runs before the field changes, so the outgoing collection and its items are
		/// unsubscribed; without it the old collection would keep raising notifications on this
		/// view model.
		/// </summary>
		private void DoListRecetteLikeBeforeSet(string p_PropertyName, ObservableCollection<RecetteLikeItemViewModel> p_OldValue, ObservableCollection<RecetteLikeItemViewModel> p_NewValue)
		{
			WatchCollectionListRecetteLike_Dettach(p_OldValue);
		}

		/// <summary>
		/// Runs after assignment so the new instance is subscribed; a null value subscribes
		/// nothing.
		/// </summary>
		private void DoListRecetteLikeAfterSet(string p_PropertyName, ObservableCollection<RecetteLikeItemViewModel> p_OldValue, ObservableCollection<RecetteLikeItemViewModel> p_NewValue)
		{
			WatchCollectionListRecetteLike_Attach(p_NewValue);
		}

		private void NotifyListRecetteLikeDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		#endregion

		#region RemoveRecetteLikeCommand

		public const string RemoveRecetteLikeCommand_PROPERTYNAME = "RemoveRecetteLikeCommand";

		private IDelegateCommand _RemoveRecetteLikeCommand;

		public IDelegateCommand RemoveRecetteLikeCommand
		{
			get { return this.GetValue(() => _RemoveRecetteLikeCommand); }
			// Private setter, so only this class assigns the command, which it does in
			// OnInitialize.
			private set
			{
				this.SetValue(() => this._RemoveRecetteLikeCommand,
					v => this._RemoveRecetteLikeCommand = v,
					value,
					RemoveRecetteLikeCommand_PROPERTYNAME,
					DoRemoveRecetteLikeCommandBeforeSet,
					DoRemoveRecetteLikeCommandAfterSet);
			}
		}

		private void DoRemoveRecetteLikeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}

		private void DoRemoveRecetteLikeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}

		private void NotifyRemoveRecetteLikeCommandDependencies()
		{
			if (IsInitialized)
			{
			}
		}

		#endregion

		/// <summary>
		/// Subscribes to the collection's change event first, then to each existing item; a
		/// non-null collection without INotifyCollectionChanged gets item subscriptions only.
		/// </summary>
		private void WatchCollectionListRecetteLike_Attach(System.Collections.IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
				{
					(p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListRecetteLike_CollectionChanged;
				}
				WatchCollectionListRecetteLike_ItemsAttach(p_Collection.Cast<Object>());
			}
		}

		/// <summary>
		/// Reverses the attach order: items are unsubscribed first, then the collection event.
		/// </summary>
		private void WatchCollectionListRecetteLike_Dettach(System.Collections.IEnumerable p_Collection)
		{
			if (p_Collection != null)
			{
				WatchCollectionListRecetteLike_ItemsDettach(p_Collection.Cast<Object>());
				if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
				{
					(p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListRecetteLike_CollectionChanged;
				}
			}
		}

		/// <summary>
		/// Only items implementing INotifyPropertyChanged are subscribed and passed to
		/// OnListRecetteLikeItemAdded; the cast then requires them to be RecetteLikeItemViewModel
		/// and throws otherwise.
		/// </summary>
		private void WatchCollectionListRecetteLike_ItemsAttach(IEnumerable<Object> p_Items)
		{
			foreach (var item in p_Items)
			{
				if (item is System.ComponentModel.INotifyPropertyChanged)
				{
					(item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListRecetteLike_ItemPropertyChanged;
					OnListRecetteLikeItemAdded((RecetteLikeItemViewModel)item);
				}
			}
		}

		/// <summary>
		/// OnListRecetteLikeItemRemoved is called before unsubscribing, while the item handler is
		/// still attached.
		/// </summary>
		private void WatchCollectionListRecetteLike_ItemsDettach(IEnumerable<Object> p_Items)
		{
			foreach (var item in p_Items)
			{
				if (item is System.ComponentModel.INotifyPropertyChanged)
				{
					OnListRecetteLikeItemRemoved((RecetteLikeItemViewModel)item);
					(item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListRecetteLike_ItemPropertyChanged;
				}
			}
		}

		/// <summary>
		/// Detaches OldItems before attaching NewItems, so a Replace or Move with the same item in
		/// both lists ends with one subscription; removing one item gives one OldItems entry and
		/// null NewItems.
		/// </summary>
		private void WatchCollectionListRecetteLike_CollectionChanged(Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				WatchCollectionListRecetteLike_ItemsDettach(e.OldItems.Cast<Object>());
			}
			if (e.NewItems != null)
			{
				WatchCollectionListRecetteLike_ItemsAttach(e.NewItems.Cast<Object>());
			}
			// One notification under "ListRecetteLike[]" with null old and new values, raised for
			// any structural change rather than per item.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListRecetteLike[]", null, null));
			NotifyListRecetteLikeDependencies();
		}

		/// <summary>
		/// Any property change on any watched item raises the same collection-level notification,
		/// so bindings on the list refresh without knowing which item changed.
		/// </summary>
		private void WatchCollectionListRecetteLike_ItemPropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListRecetteLike[]", null, null));
			NotifyListRecetteLikeDependencies();
		}

		/// <summary>
		/// Overridable hooks called from the attach and detach paths; the base versions do nothing.
		/// </summary>
		protected virtual void OnListRecetteLikeItemAdded(RecetteLikeItemViewModel p_Item)
		{
		}

		protected virtual void OnListRecetteLikeItemRemoved(RecetteLikeItemViewModel p_Item)
		{
		}

		/// <summary>
		/// Assigning ListRecetteLike goes through the setter, so the after-set hook attaches the
		/// watcher to the new empty collection.
		/// </summary>
		protected override void OnInitialize()
		{
			base.OnInitialize();
			ListRecetteLike = new ObservableCollection<RecetteLikeItemViewModel>();
			// The lambdas forward to private wrappers, which call the overridable
			// OnRemoveRecetteLikeCommand_CanExecute and OnRemoveRecetteLikeCommand_Execute.
			RemoveRecetteLikeCommand = new DelegateCommand(p_Parameter => RemoveRecetteLikeCommand_CanExecute(p_Parameter), p_Parameter => RemoveRecetteLikeCommand_Execute(p_Parameter));
		}

		private Boolean RemoveRecetteLikeCommand_CanExecute(Object p_Parameter)
		{
			var parameter = (Object)p_Parameter;
			var result = OnRemoveRecetteLikeCommand_CanExecute(parameter);
			return (result);
		}

		private void RemoveRecetteLikeCommand_Execute(Object p_Parameter)
		{
			var parameter = (Object)p_Parameter;
			OnRemoveRecetteLikeCommand_Execute(parameter);
		}

		/// <summary>
		/// Returns true, so the command stays enabled unless a subclass overrides this.
		/// </summary>
		protected virtual Boolean OnRemoveRecetteLikeCommand_CanExecute(Object p_Parameter)
		{
			return true;
		}
		/// <summary>
		/// Supplied by the subclass; receives the raw command parameter.
		/// </summary>
		protected abstract void OnRemoveRecetteLikeCommand_Execute(object p_Parameter);
	}
}
