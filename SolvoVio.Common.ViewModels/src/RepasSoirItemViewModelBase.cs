/*
 * Holds one Date value and an observable list of RecetteViewModel items, and keeps event
 * subscriptions in step with that list. When the list is replaced, the old collection and its
 * items are unsubscribed before the new ones are subscribed. Every change to the collection, and
 * every property change on an item, raises a single "ListRecettes[]" notification. A private list
 * records which items are currently subscribed so a Reset can undo them. Derived classes can react
 * to each added or removed item through two virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace SolvoVio.Common.ViewModels
{
    public abstract class RepasSoirItemViewModelBase : Mivetia.ViewModel
    {
        public const string Date_PROPERTYNAME = "Date";
        public const string ListRecettes_PROPERTYNAME = "ListRecettes";

        private OrderDatesViewModel _Date;
        private ObservableCollection<RecetteViewModel> _ListRecettes;
        /// <summary>
        /// Items currently subscribed to. A Reset event carries no OldItems, so this list is the
        /// only record of what must be unsubscribed.
        /// </summary>
        private readonly List<object> _ListRecettesHooked = new List<object>();

        /// <summary>
        /// Assigns through the property rather than the field, so the new collection goes through
        /// SetValue with the detach and attach hooks.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            ListRecettes = new ObservableCollection<RecetteViewModel>();
        }

        public OrderDatesViewModel Date
        {
            get { return GetValue<OrderDatesViewModel>(() => _Date); }
            set { SetValue<OrderDatesViewModel>(() => _Date, (v) => _Date = v, value, Date_PROPERTYNAME, DoDateBeforeSet, DoDateAfterSet); }
        }

        private void DoDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
        }

        private void DoDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
        }

        private void NotifyDateDependencies()
        {
            if (!IsInitialized)
                return;
        }

        public ObservableCollection<RecetteViewModel> ListRecettes
        {
            get { return GetValue<ObservableCollection<RecetteViewModel>>(() => _ListRecettes); }
            set { SetValue<ObservableCollection<RecetteViewModel>>(() => _ListRecettes, (v) => _ListRecettes = v, value, ListRecettes_PROPERTYNAME, DoListRecettesBeforeSet, DoListRecettesAfterSet); }
        }

        private void DoListRecettesBeforeSet(string p_PropertyName, System.Collections.ObjectModel.ObservableCollection<RecetteViewModel> p_OldValue, System.Collections.ObjectModel.ObservableCollection<RecetteViewModel> p_NewValue)
        {
            // The old collection may be null, for example on the first assignment; Dettach ignores
            // null.
            WatchCollectionListRecettes_Dettach(p_OldValue);
        }

        private void DoListRecettesAfterSet(string p_PropertyName, System.Collections.ObjectModel.ObservableCollection<RecetteViewModel> p_OldValue, System.Collections.ObjectModel.ObservableCollection<RecetteViewModel> p_NewValue)
        {
            WatchCollectionListRecettes_Attach(p_NewValue);
        }

        private void NotifyListRecettesDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Subscribes to CollectionChanged only if the collection raises it, but hooks the existing
        /// items either way.
        /// </summary>
        private void WatchCollectionListRecettes_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListRecettes_CollectionChanged;
                WatchCollectionListRecettes_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        private void WatchCollectionListRecettes_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are unhooked before the collection handler is removed, the reverse of the
                // attach order.
                WatchCollectionListRecettes_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is INotifyCollectionChanged)
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListRecettes_CollectionChanged;
            }
        }

        /// <summary>
        /// Null items and items without INotifyPropertyChanged are skipped. The cast to
        /// RecetteViewModel assumes every other item is of that type.
        /// </summary>
        private void WatchCollectionListRecettes_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is System.ComponentModel.INotifyPropertyChanged)
                {
                    (item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListRecettes_ItemPropertyChanged;
                    // An item added twice to the collection is subscribed twice and listed twice;
                    // each removal undoes one of those subscriptions.
                    _ListRecettesHooked.Add(item);
                    OnListRecettesItemAdded((RecetteViewModel)item);
                }
            }
        }

        private void WatchCollectionListRecettes_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is System.ComponentModel.INotifyPropertyChanged)
                {
                    // The removal hook runs while the item is still subscribed and listed.
                    OnListRecettesItemRemoved((RecetteViewModel)item);
                    (item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListRecettes_ItemPropertyChanged;
                    _ListRecettesHooked.Remove(item);
                }
            }
        }

        /// <summary>
        /// A Replace carries both OldItems and NewItems, so the old item is detached and the new
        /// one attached. A Move carries the same item in both, so it is detached and reattached,
        /// firing both hooks.
        /// </summary>
        private void WatchCollectionListRecettes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListRecettes_ItemsDettach(e.OldItems.Cast<object>());
            if (e.NewItems != null)
                WatchCollectionListRecettes_ItemsAttach(e.NewItems.Cast<object>());
            // Clear raises Reset with no item lists, so every tracked item is detached and the
            // sender's current contents, empty after a Clear, are reattached.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // ToList takes a copy because ItemsDettach removes entries from
                // _ListRecettesHooked while iterating. Enumerating the live list would throw.
                WatchCollectionListRecettes_ItemsDettach(_ListRecettesHooked.ToList());
                WatchCollectionListRecettes_ItemsAttach(((System.Collections.IEnumerable)sender).Cast<object>());
            }

            // One notification, with null old and null new values, covers every kind of collection
            // change.
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ListRecettes[]", null, null));
            NotifyListRecettesDependencies();
        }

        /// <summary>
        /// Any property change on any hooked item gives the same notification, so listeners cannot
        /// tell which item changed.
        /// </summary>
        void WatchCollectionListRecettes_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ListRecettes[]", null, null));
            NotifyListRecettesDependencies();
        }

        /// <summary>
        /// Called once for each item that gets hooked, including items already present when a
        /// collection is assigned.
        /// </summary>
        protected virtual void OnListRecettesItemAdded(RecetteViewModel p_Item)
        {
        }

        protected virtual void OnListRecettesItemRemoved(RecetteViewModel p_Item)
        {
        }
    }
}
