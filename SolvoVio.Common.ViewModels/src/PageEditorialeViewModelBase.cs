/*
 * Base view model that keeps the selected page, the home page, the page list and the details
 * command as notifying properties, read and written through GetValue and SetValue with before and
 * after hooks. The page list is watched: replacing the collection moves the subscriptions from the
 * old one to the new, and any add, remove or item property change raises a notification named
 * "ListPages[]". The details command forwards its can-execute and execute calls to protected
 * members, and a subclass must supply the execute one. OnInitialize must run before ListPages or
 * DetailsPageCommand is used, since it creates both.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;
using System.Collections.Specialized;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public abstract class PageEditorialeViewModelBase : ViewModel
    {

        /// <summary>
        /// These names match the strings passed to SetValue in each setter, so renaming a property
        /// means changing both.
        /// </summary>
        public const string SelectedPage_PROPERTYNAME = "SelectedPage";
        public const string SelectedPageHome_PROPERTYNAME = "SelectedPageHome";
        public const string ListPages_PROPERTYNAME = "ListPages";
        public const string DetailsPageCommand_PROPERTYNAME = "DetailsPageCommand";

        PageItemViewModel _SelectedPage;
        PageItemViewModel _SelectedPageHome;
        ObservableCollection<PageItemViewModel> _ListPages;
        IDelegateCommand _DetailsPageCommand;

        /// <summary>
        /// Called on every run of DetailsPageCommand with the command parameter passed through
        /// unchanged.
        /// </summary>
        protected abstract void OnDetailsPageCommand_Execute(object p_Parameter);

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Assigning through the setter rather than the field lets DoListPagesAfterSet attach
            // the collection watcher.
            ListPages = new ObservableCollection<PageItemViewModel>();
            // Both delegates forward to the overridable members at the end of this class.
            DetailsPageCommand = new DelegateCommand(DetailsPageCommand_CanExecute, DetailsPageCommand_Execute);
        }

        public PageItemViewModel SelectedPage
        {
            get
            {
                return GetValue<PageItemViewModel>(()=>_SelectedPage);
            }
            set
            {
                SetValue<PageItemViewModel>(()=>_SelectedPage, (v)=>_SelectedPage = v, value, "SelectedPage", DoSelectedPageBeforeSet, DoSelectedPageAfterSet);
            }
        }

        private void DoSelectedPageBeforeSet(string p_PropertyName, PageItemViewModel p_OldValue, PageItemViewModel p_NewValue)
        {
        }

        private void DoSelectedPageAfterSet(string p_PropertyName, PageItemViewModel p_OldValue, PageItemViewModel p_NewValue)
        {
        }

        private void NotifySelectedPageDependencies()
        {
            if(!IsInitialized) return;
        }

        public PageItemViewModel SelectedPageHome
        {
            get
            {
                return GetValue<PageItemViewModel>(()=>_SelectedPageHome);
            }
            set
            {
                SetValue<PageItemViewModel>(()=>_SelectedPageHome, (v)=>_SelectedPageHome = v, value, "SelectedPageHome", DoSelectedPageHomeBeforeSet, DoSelectedPageHomeAfterSet);
            }
        }

        private void DoSelectedPageHomeBeforeSet(string p_PropertyName, PageItemViewModel p_OldValue, PageItemViewModel p_NewValue)
        {
        }

        private void DoSelectedPageHomeAfterSet(string p_PropertyName, PageItemViewModel p_OldValue, PageItemViewModel p_NewValue)
        {
        }

        private void NotifySelectedPageHomeDependencies()
        {
            if(!IsInitialized) return;
        }

        public ObservableCollection<PageItemViewModel> ListPages
        {
            get
            {
                return GetValue<ObservableCollection<PageItemViewModel>>(()=>_ListPages);
            }
            set
            {
                SetValue<ObservableCollection<PageItemViewModel>>(()=>_ListPages, (v)=>_ListPages = v, value, "ListPages", DoListPagesBeforeSet, DoListPagesAfterSet);
            }
        }

        private void DoListPagesBeforeSet(string p_PropertyName, ObservableCollection<PageItemViewModel> p_OldValue, ObservableCollection<PageItemViewModel> p_NewValue)
        {
            // Detaching the old collection first stops its items and events from raising
            // notifications for a list that is no longer held.
            WatchCollectionListPages_Dettach(p_OldValue);
        }

        private void DoListPagesAfterSet(string p_PropertyName, ObservableCollection<PageItemViewModel> p_OldValue, ObservableCollection<PageItemViewModel> p_NewValue)
        {
            WatchCollectionListPages_Attach(p_NewValue);
        }

        /// <summary>
        /// Called after each list notification; it exits early before initialization and otherwise
        /// does no further work here.
        /// </summary>
        private void NotifyListPagesDependencies()
        {
            if(!IsInitialized) return;
        }

        public IDelegateCommand DetailsPageCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(()=>_DetailsPageCommand);
            }
            // The setter is private, and only OnInitialize assigns the command.
            private set
            {
                SetValue<IDelegateCommand>(()=>_DetailsPageCommand, (v)=>_DetailsPageCommand = v, value, "DetailsPageCommand", DoDetailsPageCommandBeforeSet, DoDetailsPageCommandAfterSet);
            }
        }

        private void DoDetailsPageCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoDetailsPageCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyDetailsPageCommandDependencies()
        {
            if(!IsInitialized) return;
        }

        private void WatchCollectionListPages_Attach(IEnumerable p_Collection)
        {
            if(p_Collection != null)
            {
                // A plain enumerable is still walked for its items, but it cannot report later
                // adds or removes.
                if( p_Collection is  INotifyCollectionChanged)
                {
                    ( p_Collection as  INotifyCollectionChanged).CollectionChanged += WatchCollectionListPages_CollectionChanged;
                }
                WatchCollectionListPages_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        private void WatchCollectionListPages_Dettach(IEnumerable p_Collection)
        {
            if(p_Collection != null)
            {
                // Items are unhooked before the collection event, the reverse of the attach order.
                WatchCollectionListPages_ItemsDettach(p_Collection.Cast<object>());
                if( p_Collection is  INotifyCollectionChanged)
                {
                    ( p_Collection as  INotifyCollectionChanged).CollectionChanged -= WatchCollectionListPages_CollectionChanged;
                }
            }
        }

        private void WatchCollectionListPages_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach(var l_Item in p_Items)
            {
                // Items that do not raise property changes are skipped and never reach
                // OnListPagesItemAdded; those that do are cast to PageItemViewModel, which throws
                // for any other type.
                if(l_Item is  INotifyPropertyChanged)
                {
                    ( l_Item as  INotifyPropertyChanged).PropertyChanged += WatchCollectionListPages_ItemPropertyChanged;
                    OnListPagesItemAdded((PageItemViewModel ) l_Item);
                }
            }
        }

        private void WatchCollectionListPages_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach(var l_Item in p_Items)
            {
                if(l_Item is  INotifyPropertyChanged)
                {
                    OnListPagesItemRemoved((PageItemViewModel ) l_Item);
                    ( l_Item as  INotifyPropertyChanged).PropertyChanged -= WatchCollectionListPages_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionListPages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // For a Reset such as Clear, OldItems is null, so previously held items keep their
            // handler; a Replace fills both lists and is handled by the two branches in turn.
            if(e.OldItems != null)
            {
                WatchCollectionListPages_ItemsDettach(e.OldItems.Cast<object>());
            }

            if(e.NewItems != null)
            {
                WatchCollectionListPages_ItemsAttach(e.NewItems.Cast<object>());
            }
            // The bracketed name marks a change inside the list, separate from the "ListPages"
            // name passed to SetValue when the collection itself is replaced.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPages[]", null, null));
            NotifyListPagesDependencies();
        }

        private void WatchCollectionListPages_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any watched item, whatever the property's name, produces the
            // same list-wide notification.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPages[]", null, null));
            NotifyListPagesDependencies();
        }

        /// <summary>
        /// These hooks run once per item as it starts or stops being watched, including items
        /// already present when a collection is assigned.
        /// </summary>
        protected virtual void OnListPagesItemAdded(PageItemViewModel p_Item)
        {}

        protected virtual void OnListPagesItemRemoved(PageItemViewModel p_Item)
        {}

        private bool DetailsPageCommand_CanExecute(object p_Parameter)
        {
            global::System.Object l_Parameter = p_Parameter;
            return OnDetailsPageCommand_CanExecute(l_Parameter);
        }

        private void DetailsPageCommand_Execute(object p_Parameter)
        {
            global::System.Object l_Parameter = p_Parameter;
            OnDetailsPageCommand_Execute(l_Parameter);
        }

        /// <summary>
        /// The default allows the command for every parameter, including null; override it to
        /// disable the command.
        /// </summary>
        protected virtual bool OnDetailsPageCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

    
   
    }
    
} // namespace SolvoVio.Common.ViewModels
