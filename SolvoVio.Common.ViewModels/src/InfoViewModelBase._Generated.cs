/*
 * Holds the bindable state of the info view: a theme name, a visibility flag, a carousel of item
 * view models and a close command, each stored through the framework's GetValue/SetValue with
 * before and after hooks. OnInitialize creates the collection and the command, so derived code
 * must call base.OnInitialize before touching them. Assigning ItemsCarousel detaches the old
 * collection and attaches the new one, so adds, removes and item property changes all raise one
 * "ItemsCarousel[]" notification. The close command forwards to an abstract handler that the
 * derived view model supplies.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels;
using Mivetia;
using Mivetia.Commands;
using Mivetia.Errors;
using Mivetia.JSonRPC;
using Mivetia.LogService;
using Mivetia.Models;
using Mivetia.ViewManagement;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace SolvoVio.Common.ViewModels
{
    #region InfoViewModelBase
    /// <summary>
    /// Base class for view model <see cref="InfoViewModel"/>.
    /// </summary>
    public abstract class InfoViewModelBase: Mivetia.ViewModel
    {
        /// <summary>
        /// Names passed to SetValue so change notifications carry these exact property names.
        /// </summary>
        public const string ThemeInfo_PROPERTYNAME = "ThemeInfo";
        public const string IsVisibleView_PROPERTYNAME = "IsVisibleView";
        public const string ItemsCarousel_PROPERTYNAME = "ItemsCarousel";
        public const string CloseCommand_PROPERTYNAME = "CloseCommand";

        #region Fields

        private string _ThemeInfo;
        private bool _IsVisibleView;
        private System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel> _ItemsCarousel;
        private Mivetia.IDelegateCommand _CloseCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InfoViewModelBase"/> class.
        /// </summary>
        protected InfoViewModelBase()
        {
        }

        #endregion

        #region Initializers

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Assigned through the property rather than the field, so DoItemsCarouselAfterSet
            // attaches the watchers to this new collection.
            ItemsCarousel = new System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel>();
            // Both delegates only forward to the virtual or abstract hooks in the Commands region
            // below.
            CloseCommand = new Mivetia.DelegateCommand(CloseCommand_CanExecute, CloseCommand_Execute);
        }
        #endregion

        #region Properties

        public string ThemeInfo
        {
            get
            {
                return GetValue(() => _ThemeInfo);
            }

            set
            {
                // Hands the getter, the field writer, the new value, the property name and both
                // hooks to the base SetValue; the ThemeInfo hooks have empty bodies.
                SetValue(
                    () => _ThemeInfo,
                    v => _ThemeInfo = v,
                    value,
                    ThemeInfo_PROPERTYNAME,
                    DoThemeInfoBeforeSet,
                    DoThemeInfoAfterSet
                    );
            }
        }
        private void DoThemeInfoBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        private void DoThemeInfoAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }
        /// <summary>
        /// Empty even when initialized; the same holds for the other Notify...Dependencies methods,
        /// so calling them has no effect.
        /// </summary>
        private void NotifyThemeInfoDependencies()
        {
            if(IsInitialized)
            {
            }
        }

        public bool IsVisibleView
        {
            get
            {
                return GetValue(() => _IsVisibleView);
            }

            set
            {
                SetValue(
                    () => _IsVisibleView,
                    v => _IsVisibleView = v,
                    value,
                    IsVisibleView_PROPERTYNAME,
                    DoIsVisibleViewBeforeSet,
                    DoIsVisibleViewAfterSet
                    );
            }
        }
        private void DoIsVisibleViewBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void DoIsVisibleViewAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }
        private void NotifyIsVisibleViewDependencies()
        {
            if(IsInitialized)
            {
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel> ItemsCarousel
        {
            get
            {
                return GetValue(() => _ItemsCarousel);
            }

            set
            {
                SetValue(
                    () => _ItemsCarousel,
                    v => _ItemsCarousel = v,
                    value,
                    ItemsCarousel_PROPERTYNAME,
                    DoItemsCarouselBeforeSet,
                    DoItemsCarouselAfterSet
                    );
            }
        }
        /// <summary>
        /// Unhooks the collection being replaced so it and its items stop raising notifications on
        /// this view model.
        /// </summary>
        private void DoItemsCarouselBeforeSet(string p_PropertyName, System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel> p_OldValue, System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel> p_NewValue)
        {
            this.WatchCollectionItemsCarousel_Dettach(p_OldValue);
        }
        /// <summary>
        /// Runs after the store, hooking the new collection; a null value is skipped by the attach
        /// method.
        /// </summary>
        private void DoItemsCarouselAfterSet(string p_PropertyName, System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel> p_OldValue, System.Collections.ObjectModel.ObservableCollection<ItemInfoViewModel> p_NewValue)
        {
            this.WatchCollectionItemsCarousel_Attach(p_NewValue);
        }
        private void NotifyItemsCarouselDependencies()
        {
            if(IsInitialized)
            {
            }
        }

        public Mivetia.IDelegateCommand CloseCommand
        {
            get
            {
                return GetValue(() => _CloseCommand);
            }

            // Private setter: only OnInitialize assigns the command.
            private set
            {
                SetValue(
                    () => _CloseCommand,
                    v => _CloseCommand = v,
                    value,
                    CloseCommand_PROPERTYNAME,
                    DoCloseCommandBeforeSet,
                    DoCloseCommandAfterSet
                    );
            }
        }
        private void DoCloseCommandBeforeSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        private void DoCloseCommandAfterSet(string p_PropertyName, Mivetia.IDelegateCommand p_OldValue, Mivetia.IDelegateCommand p_NewValue)
        {
        }
        private void NotifyCloseCommandDependencies()
        {
            if(IsInitialized)
            {
            }
        }

        #endregion

        #region Collections CHanged

        /// <summary>
        /// Subscribes to the collection first, then walks the items already in it, so a collection
        /// assigned with content has every item watched.
        /// </summary>
        private void WatchCollectionItemsCarousel_Attach(System.Collections.IEnumerable p_Collection)
        {
            if(p_Collection != null)
            {
                if(p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionItemsCarousel_CollectionChanged;
                }
                WatchCollectionItemsCarousel_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Reverse order of attach: items are released and reported removed before the collection
        /// event is unsubscribed.
        /// </summary>
        private void WatchCollectionItemsCarousel_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if(p_Collection != null)
            {
                WatchCollectionItemsCarousel_ItemsDettach(p_Collection.Cast<object>());
                if(p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionItemsCarousel_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Only items implementing INotifyPropertyChanged are subscribed and passed to
        /// OnItemsCarouselItemAdded; the cast assumes every such item is an ItemInfoViewModel and
        /// throws if one is not.
        /// </summary>
        private void WatchCollectionItemsCarousel_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach(object l_Item in p_Items)
            {
                if(l_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                    (l_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionItemsCarousel_ItemPropertyChanged;
                    OnItemsCarouselItemAdded((ItemInfoViewModel)l_Item);
                }
            }
        }

        /// <summary>
        /// Reports removal before unsubscribing, so an override of OnItemsCarouselItemRemoved still
        /// sees the item while it is watched.
        /// </summary>
        private void WatchCollectionItemsCarousel_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach(object l_Item in p_Items)
            {
                if(l_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                    OnItemsCarouselItemRemoved((ItemInfoViewModel)l_Item);
                    (l_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionItemsCarousel_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Detach runs before attach, so on a Replace of item A by B, A is unhooked, then B is
        /// hooked; a plain Add has no OldItems and only attaches.
        /// </summary>
        private void WatchCollectionItemsCarousel_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if(e.OldItems != null)
            {
                WatchCollectionItemsCarousel_ItemsDettach(e.OldItems.Cast<object>());
            }
            if(e.NewItems != null)
            {
                WatchCollectionItemsCarousel_ItemsAttach(e.NewItems.Cast<object>());
            }
            // A single indexer-style notification with null old and new values is raised for any
            // collection change.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ItemsCarousel[]", null, null));
            NotifyItemsCarouselDependencies();
        }

        private void WatchCollectionItemsCarousel_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on any watched item raises the same "ItemsCarousel[]"
            // notification, so listeners cannot tell which item changed from this event.
            NotifyPropertyChanged(new Mivetia.AdvancedPropertyChangeEventArgs("ItemsCarousel[]", null, null));
            NotifyItemsCarouselDependencies();
        }

        /// <summary>
        /// Overridable hooks called once per watched item as it is attached or detached; both are
        /// empty here.
        /// </summary>
        protected virtual void OnItemsCarouselItemAdded(ItemInfoViewModel p_Item)
        {
        }
        protected virtual void OnItemsCarouselItemRemoved(ItemInfoViewModel p_Item)
        {
        }
        #endregion

        #region Commands
        private bool CloseCommand_CanExecute(object p_Parameter)
        {
            object l_Parameter = p_Parameter;
            // Forwards the parameter unchanged to the overridable check.
            return OnCloseCommand_CanExecute(l_Parameter);
        }

        private void CloseCommand_Execute(object p_Parameter)
        {
            object l_Parameter = p_Parameter;
            OnCloseCommand_Execute(l_Parameter);
        }

        /// <summary>
        /// The command can always run unless a derived class overrides this.
        /// </summary>
        protected virtual bool OnCloseCommand_CanExecute(object p_Parameter)
        {
            return true;
        }
        /// <summary>
        /// Derived classes must supply the close behaviour; InfoViewModel sets IsVisibleView to
        /// false.
        /// </summary>
        protected abstract void OnCloseCommand_Execute(object p_Parameter);

        #endregion

    }
    #endregion
}
