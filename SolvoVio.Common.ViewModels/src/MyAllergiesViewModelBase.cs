/*
 * Holds the bindable state of the allergen page: the ListAllergene collection and the
 * UpdateUserAllergeneCommand, both stored through the ViewModel GetValue/SetValue helpers with
 * before- and after-set hooks. When a new collection is assigned, handlers are detached from the
 * old collection and its items and attached to the new one. From then on every add, remove or item
 * property change raises a "ListAllergene[]" notification and re-evaluates whether the command can
 * execute. That re-evaluation is skipped until IsInitialized is true, and AfterInitialize runs one
 * pass. The command forwards to an abstract execute method and a virtual can-execute method that
 * returns true unless overridden.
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

namespace SolvoVio.Common.ViewModels
{

    /// <summary>
    /// ViewModel Base for MyAllergies page.
    /// Store all properties and commands of the viewModel.
    /// </summary>
    public abstract class MyAllergiesViewModelBase : ViewModel
    {
        /// <summary>
        /// Names passed to SetValue for the change notifications of the two properties.
        /// </summary>
        public const string ListAllergene_PROPERTYNAME = "ListAllergene";
        public const string UpdateUserAllergeneCommand_PROPERTYNAME = "UpdateUserAllergeneCommand";

        private ObservableCollection<UserAllergene> _ListAllergene;

        /// <summary>
        /// collection to store the different Allergens
        /// </summary>
        public ObservableCollection<UserAllergene> ListAllergene
        {
            get
            {
                return GetValue(() => this._ListAllergene);
            }

            set
            {
                SetValue(
                    () => this._ListAllergene,
                    p_NewValue => this._ListAllergene = p_NewValue,
                    value,
                    ListAllergene_PROPERTYNAME,
                    DoListAllergeneBeforeSet,
                    DoListAllergeneAfterSet);
            }
        }

        /// <summary>
        /// Detaching first means the replaced collection and its items no longer send events to
        /// this view model.
        /// </summary>
        private void DoListAllergeneBeforeSet(string p_PropertyName, ObservableCollection<UserAllergene> p_OldValue, ObservableCollection<UserAllergene> p_NewValue)
        {
            this.WatchCollectionListAllergene_Dettach(p_OldValue);
        }

        private void DoListAllergeneAfterSet(string p_PropertyName, ObservableCollection<UserAllergene> p_OldValue, ObservableCollection<UserAllergene> p_NewValue)
        {
            this.WatchCollectionListAllergene_Attach(p_NewValue);

            this.NotifyListAllergeneDependencies();
        }

        /// <summary>
        /// Returns early until IsInitialized is true, then re-evaluates the command, which must
        /// already exist at that point.
        /// </summary>
        private void NotifyListAllergeneDependencies()
        {
            if (!this.IsInitialized)
            {
                return;
            }

            this.DoUpdateUserAllergeneCommandUpdate();
        }


        private IDelegateCommand _UpdateUserAllergeneCommand;

        /// <summary>
        /// Defines the command to save allergens
        /// The command CanExecute and Execute methods will redirect to the View Model OnUpdateUserAllergeneCommand_CanExecute and OnUpdateUserAllergeneCommand_Execute methods.
        /// </summary>
        public IDelegateCommand UpdateUserAllergeneCommand
        {
            get
            {
                return GetValue(() => this._UpdateUserAllergeneCommand);
            }

            private set
            {
                SetValue(
                    () => this._UpdateUserAllergeneCommand,
                    p_NewValue => this._UpdateUserAllergeneCommand = p_NewValue,
                    value,
                    UpdateUserAllergeneCommand_PROPERTYNAME,
                    DoUpdateUserAllergeneCommandBeforeSet,
                    DoUpdateUserAllergeneCommandAfterSet);
            }
        }

        private void DoUpdateUserAllergeneCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoUpdateUserAllergeneCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyUpdateUserAllergeneCommandDependencies()
        {
            if (!this.IsInitialized)
            {
                return;
            }
        }


        /// <summary>
        /// Re-entrancy flag for DoUpdateUserAllergeneCommandUpdate; only touched while Locker is
        /// held.
        /// </summary>
        private bool _IsInUpdateUserAllergeneCommandUpdate;

        /// <summary>
        /// OnInitialize.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Initialize the ListAllergene property.
            this.ListAllergene = new ObservableCollection<UserAllergene>();

            // Initialize the UpdateUserAllergeneCommand
            this.UpdateUserAllergeneCommand = new DelegateCommand(this.UpdateUserAllergeneCommand_CanExecute, this.UpdateUserAllergeneCommand_Execute);
        }

        /// <summary>
        /// Called after the view has been initialized.
        /// </summary>
        protected override void AfterInitialize()
        {
            base.AfterInitialize();
            // Makes up for any re-evaluation skipped while IsInitialized was false.
            this.NotifyListAllergeneDependencies();
        }

        private void WatchCollectionListAllergene_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Only collections that raise change events are watched for adds and removes; a
                // plain enumerable gets its current items attached but nothing later.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += this.WatchCollectionListAllergene_CollectionChanged;
                }

                this.WatchCollectionListAllergene_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        private void WatchCollectionListAllergene_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are detached before the collection handler is removed, the reverse of the
                // attach order.
                this.WatchCollectionListAllergene_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= this.WatchCollectionListAllergene_CollectionChanged;
                }
            }
        }

        private void WatchCollectionListAllergene_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var l_Item in p_Items)
            {
                // Items that do not implement INotifyPropertyChanged get no handler and no
                // OnListAllergeneItemAdded call.
                if (l_Item is INotifyPropertyChanged)
                {
                    (l_Item as INotifyPropertyChanged).PropertyChanged += this.WatchCollectionListAllergene_ItemPropertyChanged;
                    this.OnListAllergeneItemAdded((UserAllergene)l_Item);
                }
            }
        }

        private void WatchCollectionListAllergene_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var l_Item in p_Items)
            {
                if (l_Item is INotifyPropertyChanged)
                {
                    this.OnListAllergeneItemRemoved((UserAllergene)l_Item);
                    (l_Item as INotifyPropertyChanged).PropertyChanged -= this.WatchCollectionListAllergene_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionListAllergene_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // A Replace action fills both OldItems and NewItems, so the outgoing items are
            // detached before the incoming ones are attached.
            if (e.OldItems != null)
            {
                this.WatchCollectionListAllergene_ItemsDettach(e.OldItems.Cast<Object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionListAllergene_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // The "ListAllergene[]" name with null old and new values signals that the contents
            // changed while the collection reference stayed the same.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAllergene[]", null, null));
            this.NotifyListAllergeneDependencies();
        }

        private void WatchCollectionListAllergene_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on any watched item, e.g. toggling AllergeneIsUserConcerned,
            // raises the same contents notification and re-evaluates the command.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAllergene[]", null, null));
            this.NotifyListAllergeneDependencies();
        }

        /// <summary>
        /// Empty hooks for derived classes; they run only for items that implement
        /// INotifyPropertyChanged.
        /// </summary>
        protected virtual void OnListAllergeneItemAdded(UserAllergene p_Item) { }
        protected virtual void OnListAllergeneItemRemoved(UserAllergene p_Item) { }

        private void DoUpdateUserAllergeneCommandUpdate()
        {
            lock (this.Locker)
            {
                // The lock is re-entrant on the same thread, so this flag stops a nested call,
                // e.g. one reached again from InvalidateCanExecute, from recursing.
                if (this._IsInUpdateUserAllergeneCommandUpdate)
                    return;

                try
                {
                    this._IsInUpdateUserAllergeneCommandUpdate = true;
                    this.OnUpdateUserAllergeneCommandUpdate_Execute();
                }
                finally
                {
                    // Reset in finally so an exception does not leave later updates blocked.
                    this._IsInUpdateUserAllergeneCommandUpdate = false;
                }
            }
        }

        private void OnUpdateUserAllergeneCommandUpdate_Execute()
        {
            this.UpdateUserAllergeneCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Private wrappers given to DelegateCommand; they forward to the overridable methods so
        /// derived classes never touch the command object.
        /// </summary>
        private bool UpdateUserAllergeneCommand_CanExecute(object p_Parameter)
        {
            var l_Parameter = p_Parameter;
            return this.OnUpdateUserAllergeneCommand_CanExecute(l_Parameter);
        }

        private void UpdateUserAllergeneCommand_Execute(object p_Parameter)
        {
            var l_Parameter = p_Parameter;
            this.OnUpdateUserAllergeneCommand_Execute(l_Parameter);
        }

        /// <summary>
        /// The default keeps the command always executable, whatever the list holds;
        /// MyAllergiesViewModel does not override it.
        /// </summary>
        protected virtual bool OnUpdateUserAllergeneCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Derived classes must supply the save behaviour; it receives the command parameter
        /// unchanged.
        /// </summary>
        protected abstract void OnUpdateUserAllergeneCommand_Execute(object p_Parameter);
    }
}
