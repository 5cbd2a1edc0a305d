/*
 * A bindable view-model base that keeps a set of selection, count, text and flag properties, two
 * observable lists, and a command. Every property reads and writes its backing field through the
 * inherited GetValue and SetValue helpers. Each helper call passes the property's name constant
 * and a pair of before and after callbacks. For the two lists, those callbacks move change
 * watching from the old collection to the new one. Changes to a list's membership, or to any
 * property of an item in it, then raise a "Name[]" notification and reach overridable per-item
 * hooks. OnInitialize creates both empty lists and the cart command. A subclass must supply the
 * command's execution and may override its availability and the item hooks.
 */
using System;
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
    /// Abstract, so a concrete subclass must implement OnViewCartCommand_Execute. It may also
    /// override OnViewCartCommand_CanExecute and the four OnList…ItemAdded and OnList…ItemRemoved
    /// hooks to react to list membership.
    /// </summary>
    public abstract class RecetteOrderViewModelBase : ViewModel
    {
        #region Properties

        /// <summary>
        /// Each *_PROPERTYNAME constant is the name handed to SetValue for its property, and the
        /// two list constants also build the "[]" notifications. The string must stay equal to the
        /// property's own name so that listeners matching on names still find it. The same
        /// constant, field, property, hooks and notifier pattern repeats for every property down to
        /// ViewCartCommand.
        /// </summary>
        public const string SelectedZR_PROPERTYNAME = "SelectedZR";
        private HomeZRViewModel _SelectedZR = null;
        /// <summary>
        /// The getter passes a lambda over the backing field to GetValue. The setter gives SetValue
        /// a reader and a writer for that field, the new value, the name constant, and the before
        /// and after callbacks below.
        /// </summary>
        public HomeZRViewModel SelectedZR
        {
            get
            {
                return GetValue<HomeZRViewModel>(
                () => this._SelectedZR);
            }
            set
            {
                SetValue<HomeZRViewModel>(
                () => this._SelectedZR,
                (v) => this._SelectedZR = v,
                value,
                RecetteOrderViewModelBase.SelectedZR_PROPERTYNAME,
                DoSelectedZRBeforeSet,
                DoSelectedZRAfterSet);
            }
        }

        /// <summary>
        /// Before and after callbacks receive the property name and the old and new values. For
        /// this property both are empty, so setting it does nothing here beyond what SetValue
        /// itself does.
        /// </summary>
        private void DoSelectedZRBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        private void DoSelectedZRAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Stops at once while IsInitialized is false, so nothing after the check can run before
        /// the base reports initialization.
        /// </summary>
        private void NotifySelectedZRDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string SelectedDate_PROPERTYNAME = "SelectedDate";
        private OrderDatesViewModel _SelectedDate = null;
        /// <summary>
        /// Same pattern as SelectedZR, holding an OrderDatesViewModel reference. It starts as null
        /// until assigned.
        /// </summary>
        public OrderDatesViewModel SelectedDate
        {
            get
            {
                return GetValue<OrderDatesViewModel>(
                () => this._SelectedDate);
            }
            set
            {
                SetValue<OrderDatesViewModel>(
                () => this._SelectedDate,
                (v) => this._SelectedDate = v,
                value,
                RecetteOrderViewModelBase.SelectedDate_PROPERTYNAME,
                DoSelectedDateBeforeSet,
                DoSelectedDateAfterSet);
            }
        }

        private void DoSelectedDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
        }

        private void DoSelectedDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
        {
        }

        private void NotifySelectedDateDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string SelectedFormule_PROPERTYNAME = "SelectedFormule";
        private FormuleSimpleViewModel _SelectedFormule = null;
        /// <summary>
        /// Same pattern, holding the selected FormuleSimpleViewModel. It is null until set.
        /// </summary>
        public FormuleSimpleViewModel SelectedFormule
        {
            get
            {
                return GetValue<FormuleSimpleViewModel>(
                () => this._SelectedFormule);
            }
            set
            {
                SetValue<FormuleSimpleViewModel>(
                () => this._SelectedFormule,
                (v) => this._SelectedFormule = v,
                value,
                RecetteOrderViewModelBase.SelectedFormule_PROPERTYNAME,
                DoSelectedFormuleBeforeSet,
                DoSelectedFormuleAfterSet);
            }
        }

        private void DoSelectedFormuleBeforeSet(string p_PropertyName, FormuleSimpleViewModel p_OldValue, FormuleSimpleViewModel p_NewValue)
        {
        }

        private void DoSelectedFormuleAfterSet(string p_PropertyName, FormuleSimpleViewModel p_OldValue, FormuleSimpleViewModel p_NewValue)
        {
        }

        private void NotifySelectedFormuleDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string SelectedComposanteRecette_PROPERTYNAME = "SelectedComposanteRecette";
        private ComposanteRecetteViewModel _SelectedComposanteRecette = null;
        /// <summary>
        /// Same pattern, holding one ComposanteRecetteViewModel. Nothing in this class ties it to
        /// membership in ListComposanteRecette.
        /// </summary>
        public ComposanteRecetteViewModel SelectedComposanteRecette
        {
            get
            {
                return GetValue<ComposanteRecetteViewModel>(
                () => this._SelectedComposanteRecette);
            }
            set
            {
                SetValue<ComposanteRecetteViewModel>(
                () => this._SelectedComposanteRecette,
                (v) => this._SelectedComposanteRecette = v,
                value,
                RecetteOrderViewModelBase.SelectedComposanteRecette_PROPERTYNAME,
                DoSelectedComposanteRecetteBeforeSet,
                DoSelectedComposanteRecetteAfterSet);
            }
        }

        private void DoSelectedComposanteRecetteBeforeSet(string p_PropertyName, ComposanteRecetteViewModel p_OldValue, ComposanteRecetteViewModel p_NewValue)
        {
        }

        private void DoSelectedComposanteRecetteAfterSet(string p_PropertyName, ComposanteRecetteViewModel p_OldValue, ComposanteRecetteViewModel p_NewValue)
        {
        }

        private void NotifySelectedComposanteRecetteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string IsFormuleCase_PROPERTYNAME = "IsFormuleCase";
        private bool _IsFormuleCase = false;
        /// <summary>
        /// Plain flag with empty callbacks. It starts false, and no code here sets it.
        /// </summary>
        public bool IsFormuleCase
        {
            get
            {
                return GetValue<bool>(
                () => this._IsFormuleCase);
            }
            set
            {
                SetValue<bool>(
                () => this._IsFormuleCase,
                (v) => this._IsFormuleCase = v,
                value,
                RecetteOrderViewModelBase.IsFormuleCase_PROPERTYNAME,
                DoIsFormuleCaseBeforeSet,
                DoIsFormuleCaseAfterSet);
            }
        }

        private void DoIsFormuleCaseBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsFormuleCaseAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsFormuleCaseDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string NumberOfOrderedItems_PROPERTYNAME = "NumberOfOrderedItems";
        private int _NumberOfOrderedItems = 0;
        /// <summary>
        /// Integer kept by callers and starting at 0. It is not derived from either list in this
        /// class.
        /// </summary>
        public int NumberOfOrderedItems
        {
            get
            {
                return GetValue<int>(
                () => this._NumberOfOrderedItems);
            }
            set
            {
                SetValue<int>(
                () => this._NumberOfOrderedItems,
                (v) => this._NumberOfOrderedItems = v,
                value,
                RecetteOrderViewModelBase.NumberOfOrderedItems_PROPERTYNAME,
                DoNumberOfOrderedItemsBeforeSet,
                DoNumberOfOrderedItemsAfterSet);
            }
        }

        private void DoNumberOfOrderedItemsBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoNumberOfOrderedItemsAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifyNumberOfOrderedItemsDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string IsOrderable_PROPERTYNAME = "IsOrderable";
        private bool _IsOrderable = false;
        /// <summary>
        /// Flag starting false. Nothing here updates it automatically, including the
        /// ViewCartCommand availability.
        /// </summary>
        public bool IsOrderable
        {
            get
            {
                return GetValue<bool>(
                () => this._IsOrderable);
            }
            set
            {
                SetValue<bool>(
                () => this._IsOrderable,
                (v) => this._IsOrderable = v,
                value,
                RecetteOrderViewModelBase.IsOrderable_PROPERTYNAME,
                DoIsOrderableBeforeSet,
                DoIsOrderableAfterSet);
            }
        }

        private void DoIsOrderableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsOrderableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsOrderableDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ZRCommandeSeuilAlertDisponibility_PROPERTYNAME = "ZRCommandeSeuilAlertDisponibility";
        private int _ZRCommandeSeuilAlertDisponibility = 0;
        /// <summary>
        /// Integer starting at 0, with no range check in the setter or its callbacks.
        /// </summary>
        public int ZRCommandeSeuilAlertDisponibility
        {
            get
            {
                return GetValue<int>(
                () => this._ZRCommandeSeuilAlertDisponibility);
            }
            set
            {
                SetValue<int>(
                () => this._ZRCommandeSeuilAlertDisponibility,
                (v) => this._ZRCommandeSeuilAlertDisponibility = v,
                value,
                RecetteOrderViewModelBase.ZRCommandeSeuilAlertDisponibility_PROPERTYNAME,
                DoZRCommandeSeuilAlertDisponibilityBeforeSet,
                DoZRCommandeSeuilAlertDisponibilityAfterSet);
            }
        }

        private void DoZRCommandeSeuilAlertDisponibilityBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoZRCommandeSeuilAlertDisponibilityAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifyZRCommandeSeuilAlertDisponibilityDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string FormuleSimpleComposante_PROPERTYNAME = "FormuleSimpleComposante";
        private FormuleSimpleComposanteViewModel _FormuleSimpleComposante = null;
        public FormuleSimpleComposanteViewModel FormuleSimpleComposante
        {
            get
            {
                return GetValue<FormuleSimpleComposanteViewModel>(
                () => this._FormuleSimpleComposante);
            }
            set
            {
                SetValue<FormuleSimpleComposanteViewModel>(
                () => this._FormuleSimpleComposante,
                (v) => this._FormuleSimpleComposante = v,
                value,
                RecetteOrderViewModelBase.FormuleSimpleComposante_PROPERTYNAME,
                DoFormuleSimpleComposanteBeforeSet,
                DoFormuleSimpleComposanteAfterSet);
            }
        }

        private void DoFormuleSimpleComposanteBeforeSet(string p_PropertyName, FormuleSimpleComposanteViewModel p_OldValue, FormuleSimpleComposanteViewModel p_NewValue)
        {
        }

        private void DoFormuleSimpleComposanteAfterSet(string p_PropertyName, FormuleSimpleComposanteViewModel p_OldValue, FormuleSimpleComposanteViewModel p_NewValue)
        {
        }

        private void NotifyFormuleSimpleComposanteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ComposanteNameCaseFormule_PROPERTYNAME = "ComposanteNameCaseFormule";
        private string _ComposanteNameCaseFormule = null;
        public string ComposanteNameCaseFormule
        {
            get
            {
                return GetValue<string>(
                () => this._ComposanteNameCaseFormule);
            }
            set
            {
                SetValue<string>(
                () => this._ComposanteNameCaseFormule,
                (v) => this._ComposanteNameCaseFormule = v,
                value,
                RecetteOrderViewModelBase.ComposanteNameCaseFormule_PROPERTYNAME,
                DoComposanteNameCaseFormuleBeforeSet,
                DoComposanteNameCaseFormuleAfterSet);
            }
        }

        private void DoComposanteNameCaseFormuleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoComposanteNameCaseFormuleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyComposanteNameCaseFormuleDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string HeaderFormule_PROPERTYNAME = "HeaderFormule";
        private string _HeaderFormule = null;
        public string HeaderFormule
        {
            get
            {
                return GetValue<string>(
                () => this._HeaderFormule);
            }
            set
            {
                SetValue<string>(
                () => this._HeaderFormule,
                (v) => this._HeaderFormule = v,
                value,
                RecetteOrderViewModelBase.HeaderFormule_PROPERTYNAME,
                DoHeaderFormuleBeforeSet,
                DoHeaderFormuleAfterSet);
            }
        }

        private void DoHeaderFormuleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoHeaderFormuleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyHeaderFormuleDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string SelectedRecetteCaseFormuleId_PROPERTYNAME = "SelectedRecetteCaseFormuleId";
        private int _SelectedRecetteCaseFormuleId = 0;
        /// <summary>
        /// Integer starting at 0. It is stored independently of SelectedRecette and is not kept in
        /// step with it here.
        /// </summary>
        public int SelectedRecetteCaseFormuleId
        {
            get
            {
                return GetValue<int>(
                () => this._SelectedRecetteCaseFormuleId);
            }
            set
            {
                SetValue<int>(
                () => this._SelectedRecetteCaseFormuleId,
                (v) => this._SelectedRecetteCaseFormuleId = v,
                value,
                RecetteOrderViewModelBase.SelectedRecetteCaseFormuleId_PROPERTYNAME,
                DoSelectedRecetteCaseFormuleIdBeforeSet,
                DoSelectedRecetteCaseFormuleIdAfterSet);
            }
        }

        private void DoSelectedRecetteCaseFormuleIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoSelectedRecetteCaseFormuleIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifySelectedRecetteCaseFormuleIdDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string SelectedRecette_PROPERTYNAME = "SelectedRecette";
        private RecetteViewModel _SelectedRecette = null;
        public RecetteViewModel SelectedRecette
        {
            get
            {
                return GetValue<RecetteViewModel>(
                () => this._SelectedRecette);
            }
            set
            {
                SetValue<RecetteViewModel>(
                () => this._SelectedRecette,
                (v) => this._SelectedRecette = v,
                value,
                RecetteOrderViewModelBase.SelectedRecette_PROPERTYNAME,
                DoSelectedRecetteBeforeSet,
                DoSelectedRecetteAfterSet);
            }
        }

        private void DoSelectedRecetteBeforeSet(string p_PropertyName, RecetteViewModel p_OldValue, RecetteViewModel p_NewValue)
        {
        }

        private void DoSelectedRecetteAfterSet(string p_PropertyName, RecetteViewModel p_OldValue, RecetteViewModel p_NewValue)
        {
        }

        private void NotifySelectedRecetteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ComposanteNameCaseCarte_PROPERTYNAME = "ComposanteNameCaseCarte";
        private string _ComposanteNameCaseCarte = null;
        public string ComposanteNameCaseCarte
        {
            get
            {
                return GetValue<string>(
                () => this._ComposanteNameCaseCarte);
            }
            set
            {
                SetValue<string>(
                () => this._ComposanteNameCaseCarte,
                (v) => this._ComposanteNameCaseCarte = v,
                value,
                RecetteOrderViewModelBase.ComposanteNameCaseCarte_PROPERTYNAME,
                DoComposanteNameCaseCarteBeforeSet,
                DoComposanteNameCaseCarteAfterSet);
            }
        }

        private void DoComposanteNameCaseCarteBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoComposanteNameCaseCarteAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyComposanteNameCaseCarteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ListRecettesCaseCarteCount_PROPERTYNAME = "ListRecettesCaseCarteCount";
        private int _ListRecettesCaseCarteCount = 0;
        /// <summary>
        /// Stored count starting at 0. The list watchers below do not update it, so whoever changes
        /// ListRecettesCaseCarte must also set this if it should match the list's Count.
        /// </summary>
        public int ListRecettesCaseCarteCount
        {
            get
            {
                return GetValue<int>(
                () => this._ListRecettesCaseCarteCount);
            }
            set
            {
                SetValue<int>(
                () => this._ListRecettesCaseCarteCount,
                (v) => this._ListRecettesCaseCarteCount = v,
                value,
                RecetteOrderViewModelBase.ListRecettesCaseCarteCount_PROPERTYNAME,
                DoListRecettesCaseCarteCountBeforeSet,
                DoListRecettesCaseCarteCountAfterSet);
            }
        }

        private void DoListRecettesCaseCarteCountBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoListRecettesCaseCarteCountAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifyListRecettesCaseCarteCountDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string PageNameValue_PROPERTYNAME = "PageNameValue";
        private string _PageNameValue = null;
        public string PageNameValue
        {
            get
            {
                return GetValue<string>(
                () => this._PageNameValue);
            }
            set
            {
                SetValue<string>(
                () => this._PageNameValue,
                (v) => this._PageNameValue = v,
                value,
                RecetteOrderViewModelBase.PageNameValue_PROPERTYNAME,
                DoPageNameValueBeforeSet,
                DoPageNameValueAfterSet);
            }
        }

        private void DoPageNameValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoPageNameValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyPageNameValueDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ListRecettesCaseCarte_PROPERTYNAME = "ListRecettesCaseCarte";
        private ObservableCollection<RecetteViewModel> _ListRecettesCaseCarte = null;
        /// <summary>
        /// Observable list of RecetteViewModel items. Its setter callbacks hand change watching
        /// from the old collection to the new one.
        /// </summary>
        public ObservableCollection<RecetteViewModel> ListRecettesCaseCarte
        {
            get
            {
                return GetValue<ObservableCollection<RecetteViewModel>>(
                () => this._ListRecettesCaseCarte);
            }
            set
            {
                SetValue<ObservableCollection<RecetteViewModel>>(
                () => this._ListRecettesCaseCarte,
                (v) => this._ListRecettesCaseCarte = v,
                value,
                RecetteOrderViewModelBase.ListRecettesCaseCarte_PROPERTYNAME,
                DoListRecettesCaseCarteBeforeSet,
                DoListRecettesCaseCarteAfterSet);
            }
        }

        /// <summary>
        /// Unhooks the outgoing collection and all of its items. Without this, a replaced
        /// collection would keep raising notifications into this instance and keep its items
        /// tracked. On the first assignment the old value is null, which the detach method ignores.
        /// </summary>
        private void DoListRecettesCaseCarteBeforeSet(string p_PropertyName, ObservableCollection<RecetteViewModel> p_OldValue, ObservableCollection<RecetteViewModel> p_NewValue)
        {
            WatchCollectionListRecettesCaseCarte_Dettach(p_OldValue);
        }

        /// <summary>
        /// Hooks the incoming collection and every item it already contains, firing
        /// OnListRecettesCaseCarteItemAdded for each item that raises PropertyChanged. A null value
        /// is ignored, so assigning null leaves nothing watched.
        /// </summary>
        private void DoListRecettesCaseCarteAfterSet(string p_PropertyName, ObservableCollection<RecetteViewModel> p_OldValue, ObservableCollection<RecetteViewModel> p_NewValue)
        {
            WatchCollectionListRecettesCaseCarte_Attach(p_NewValue);
        }

        /// <summary>
        /// Called after every membership or item-property change in ListRecettesCaseCarte. It is
        /// the place where values derived from the list would be refreshed once initialization is
        /// complete.
        /// </summary>
        private void NotifyListRecettesCaseCarteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ListComposanteRecette_PROPERTYNAME = "ListComposanteRecette";
        private ObservableCollection<ComposanteRecetteViewModel> _ListComposanteRecette = null;
        /// <summary>
        /// Observable list of ComposanteRecetteViewModel items, watched in the same way as
        /// ListRecettesCaseCarte through its own handlers and tracking list.
        /// </summary>
        public ObservableCollection<ComposanteRecetteViewModel> ListComposanteRecette
        {
            get
            {
                return GetValue<ObservableCollection<ComposanteRecetteViewModel>>(
                () => this._ListComposanteRecette);
            }
            set
            {
                SetValue<ObservableCollection<ComposanteRecetteViewModel>>(
                () => this._ListComposanteRecette,
                (v) => this._ListComposanteRecette = v,
                value,
                RecetteOrderViewModelBase.ListComposanteRecette_PROPERTYNAME,
                DoListComposanteRecetteBeforeSet,
                DoListComposanteRecetteAfterSet);
            }
        }

        /// <summary>
        /// Detaches the previous collection and its items before the new one is hooked up. A null
        /// old value is skipped.
        /// </summary>
        private void DoListComposanteRecetteBeforeSet(string p_PropertyName, ObservableCollection<ComposanteRecetteViewModel> p_OldValue, ObservableCollection<ComposanteRecetteViewModel> p_NewValue)
        {
            WatchCollectionListComposanteRecette_Dettach(p_OldValue);
        }

        /// <summary>
        /// Attaches the new collection and its current items, firing
        /// OnListComposanteRecetteItemAdded for each item that raises PropertyChanged.
        /// </summary>
        private void DoListComposanteRecetteAfterSet(string p_PropertyName, ObservableCollection<ComposanteRecetteViewModel> p_OldValue, ObservableCollection<ComposanteRecetteViewModel> p_NewValue)
        {
            WatchCollectionListComposanteRecette_Attach(p_NewValue);
        }

        /// <summary>
        /// Reached after each change to ListComposanteRecette or to a property of one of its items.
        /// It exits early while IsInitialized is false.
        /// </summary>
        private void NotifyListComposanteRecetteDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        public const string ViewCartCommand_PROPERTYNAME = "ViewCartCommand";
        private IDelegateCommand _ViewCartCommand = null;
        /// <summary>
        /// The setter is private, so only this class assigns the command, which happens in
        /// OnInitialize. Until then the property is null.
        /// </summary>
        public IDelegateCommand ViewCartCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(
                () => this._ViewCartCommand);
            }
            private set
            {
                SetValue<IDelegateCommand>(
                () => this._ViewCartCommand,
                (v) => this._ViewCartCommand = v,
                value,
                RecetteOrderViewModelBase.ViewCartCommand_PROPERTYNAME,
                DoViewCartCommandBeforeSet,
                DoViewCartCommandAfterSet);
            }
        }

        private void DoViewCartCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoViewCartCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyViewCartCommandDependencies()
        {
            if (IsInitialized == false)
                return;
        }

        #endregion Properties

        #region Watch For Collection

        /// <summary>
        /// Every item currently subscribed from ListRecettesCaseCarte, one entry per subscription.
        /// It exists because a Reset notification does not say which items were removed, so this
        /// list is the only record of what must be unsubscribed.
        /// </summary>
        private List<Object> _WatchedItemsListRecettesCaseCarte = new List<Object>();

        /// <summary>
        /// Subscribes to the collection first, then to the items already in it. A sequence that
        /// does not implement INotifyCollectionChanged still has its present items watched, but
        /// later additions to it go unseen.
        /// </summary>
        private void WatchCollectionListRecettesCaseCarte_Attach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            if (p_Collection is INotifyCollectionChanged)
                (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListRecettesCaseCarte_CollectionChanged;
            WatchCollectionListRecettesCaseCarte_ItemsAttach(p_Collection.Cast<Object>());
        }

        /// <summary>
        /// Reverses the attach in the opposite order: items first, then the collection handler. The
        /// removal hook therefore still runs while the collection is hooked.
        /// </summary>
        private void WatchCollectionListRecettesCaseCarte_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            WatchCollectionListRecettesCaseCarte_ItemsDettach(p_Collection.Cast<Object>());
            if (p_Collection is INotifyCollectionChanged)
                (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListRecettesCaseCarte_CollectionChanged;
        }

        /// <summary>
        /// Only items implementing INotifyPropertyChanged are subscribed, recorded and passed to
        /// the added hook. Null entries and other objects are skipped entirely. An item present
        /// twice is subscribed twice and recorded twice. Its PropertyChanged then raises the list
        /// notification twice until both copies are removed.
        /// </summary>
        private void WatchCollectionListRecettesCaseCarte_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListRecettesCaseCarte_ItemPropertyChanged;
                    _WatchedItemsListRecettesCaseCarte.Add(item);
                    // The 'as' cast yields null for a notifying object that is not a
                    // RecetteViewModel, so overrides of the hook must accept null.
                    OnListRecettesCaseCarteItemAdded(item as RecetteViewModel);
                }
            }
        }

        /// <summary>
        /// Runs the removal hook before unsubscribing, so an override still sees the item as it was
        /// while watched. Non-notifying and null entries are skipped, matching ItemsAttach.
        /// </summary>
        private void WatchCollectionListRecettesCaseCarte_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListRecettesCaseCarteItemRemoved(item as RecetteViewModel);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListRecettesCaseCarte_ItemPropertyChanged;
                    // List.Remove drops only the first matching entry. Removing one of two copies
                    // of the same item therefore leaves one tracked entry and one live
                    // subscription.
                    _WatchedItemsListRecettesCaseCarte.Remove(item);
                }
            }
        }

        /// <summary>
        /// Old items are detached before new ones are attached. For a Replace, the outgoing item is
        /// unhooked before the incoming one is hooked. For a Move, the item sits in both OldItems
        /// and NewItems, so it is unhooked and rehooked, leaving its subscription count unchanged.
        /// </summary>
        private void WatchCollectionListRecettesCaseCarte_CollectionChanged(System.Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListRecettesCaseCarte_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionListRecettesCaseCarte_ItemsAttach(e.NewItems.Cast<Object>());
            // ObservableCollection.Clear raises Reset with no OldItems or NewItems. That is why
            // the tracked list is used to find what to unhook, and the sender is re-enumerated for
            // whatever remains.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // ToList takes a snapshot because ItemsDettach removes entries from this same
                // list. Enumerating the live list while removing from it would throw.
                WatchCollectionListRecettesCaseCarte_ItemsDettach(_WatchedItemsListRecettesCaseCarte.ToList());
                // The sender is the collection that raised the event. After Clear it is empty, so
                // in practice nothing is reattached. The "[]" notification below is still raised
                // once.
                WatchCollectionListRecettesCaseCarte_ItemsAttach(((IEnumerable)sender).Cast<Object>());
            }

            // The "[]" suffix signals that the list's contents changed while the reference stayed
            // the same. Old and new values are passed as null because no single value describes
            // the change. Every add, remove, replace, move or reset raises this notification once
            // per event.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListRecettesCaseCarte_PROPERTYNAME + "[]", null, null));
            NotifyListRecettesCaseCarteDependencies();
        }

        /// <summary>
        /// Any property change on any watched item raises the same list-level notification,
        /// whatever e.PropertyName is. Listeners learn only that something inside the list changed,
        /// not which item or property.
        /// </summary>
        private void WatchCollectionListRecettesCaseCarte_ItemPropertyChanged(System.Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListRecettesCaseCarte_PROPERTYNAME + "[]", null, null));
            NotifyListRecettesCaseCarteDependencies();
        }

        /// <summary>
        /// Called once per notifying item when it enters the watched set: when a collection is
        /// assigned, when items are added, or when items are re-enumerated after a Reset. The
        /// argument may be null as described in ItemsAttach.
        /// </summary>
        protected virtual void OnListRecettesCaseCarteItemAdded(RecetteViewModel p_Item)
        {
        }

        /// <summary>
        /// Called once per notifying item when it leaves the watched set, before its
        /// PropertyChanged handler is removed. This includes every item of a collection being
        /// replaced.
        /// </summary>
        protected virtual void OnListRecettesCaseCarteItemRemoved(RecetteViewModel p_Item)
        {
        }

        /// <summary>
        /// Tracks every subscribed item of ListComposanteRecette, one entry per subscription, so
        /// that a Reset can unhook items it is not told about.
        /// </summary>
        private List<Object> _WatchedItemsListComposanteRecette = new List<Object>();

        /// <summary>
        /// Same attach order as the other list: the collection handler first, then the current
        /// items.
        /// </summary>
        private void WatchCollectionListComposanteRecette_Attach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            if (p_Collection is INotifyCollectionChanged)
                (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListComposanteRecette_CollectionChanged;
            WatchCollectionListComposanteRecette_ItemsAttach(p_Collection.Cast<Object>());
        }

        /// <summary>
        /// Same detach order as the other list: items first, then the collection handler.
        /// </summary>
        private void WatchCollectionListComposanteRecette_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection == null)
                return;

            WatchCollectionListComposanteRecette_ItemsDettach(p_Collection.Cast<Object>());
            if (p_Collection is INotifyCollectionChanged)
                (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListComposanteRecette_CollectionChanged;
        }

        /// <summary>
        /// Subscribes, records and reports each INotifyPropertyChanged item. Nulls and other
        /// objects are ignored. The added hook receives null if the cast to
        /// ComposanteRecetteViewModel fails.
        /// </summary>
        private void WatchCollectionListComposanteRecette_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListComposanteRecette_ItemPropertyChanged;
                    _WatchedItemsListComposanteRecette.Add(item);
                    OnListComposanteRecetteItemAdded(item as ComposanteRecetteViewModel);
                }
            }
        }

        /// <summary>
        /// The removal hook runs while the item is still subscribed. Remove drops only the first
        /// tracked occurrence of the item.
        /// </summary>
        private void WatchCollectionListComposanteRecette_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListComposanteRecetteItemRemoved(item as ComposanteRecetteViewModel);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListComposanteRecette_ItemPropertyChanged;
                    _WatchedItemsListComposanteRecette.Remove(item);
                }
            }
        }

        /// <summary>
        /// Handles Replace, Move and Reset exactly as the ListRecettesCaseCarte handler does, then
        /// raises "ListComposanteRecette[]" once and calls the dependency notifier.
        /// </summary>
        private void WatchCollectionListComposanteRecette_CollectionChanged(System.Object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                WatchCollectionListComposanteRecette_ItemsDettach(e.OldItems.Cast<Object>());
            if (e.NewItems != null)
                WatchCollectionListComposanteRecette_ItemsAttach(e.NewItems.Cast<Object>());
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // Snapshot with ToList, since ItemsDettach edits
                // _WatchedItemsListComposanteRecette during the loop.
                WatchCollectionListComposanteRecette_ItemsDettach(_WatchedItemsListComposanteRecette.ToList());
                WatchCollectionListComposanteRecette_ItemsAttach(((IEnumerable)sender).Cast<Object>());
            }

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListComposanteRecette_PROPERTYNAME + "[]", null, null));
            NotifyListComposanteRecetteDependencies();
        }

        /// <summary>
        /// Any item property change is reported as a contents change of the whole list, without
        /// naming the item or property.
        /// </summary>
        private void WatchCollectionListComposanteRecette_ItemPropertyChanged(System.Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListComposanteRecette_PROPERTYNAME + "[]", null, null));
            NotifyListComposanteRecetteDependencies();
        }

        protected virtual void OnListComposanteRecetteItemAdded(ComposanteRecetteViewModel p_Item)
        {
        }

        protected virtual void OnListComposanteRecetteItemRemoved(ComposanteRecetteViewModel p_Item)
        {
        }

        #endregion Watch For Collection

        /// <summary>
        /// Both lists are assigned through their properties rather than their fields, so the after
        /// callbacks attach watching to the new empty collections. Before this runs, the lists and
        /// the command are all null.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs first, before the collections and command are created.
            base.OnInitialize();

            ListRecettesCaseCarte = new ObservableCollection<RecetteViewModel>();
            ListComposanteRecette = new ObservableCollection<ComposanteRecetteViewModel>();

            // The command is built from the two private wrappers below, which forward to the
            // overridable methods. A subclass therefore controls behaviour without being able to
            // replace the command instance.
            ViewCartCommand = new DelegateCommand(ViewCartCommand_CanExecute, ViewCartCommand_Execute);
        }

        #region Commands

        /// <summary>
        /// Forwards the parameter unchanged to the virtual check.
        /// </summary>
        private Boolean ViewCartCommand_CanExecute(object p_Parameter)
        {
            Object tmpParameter = p_Parameter;

            return OnViewCartCommand_CanExecute(tmpParameter);
        }

        /// <summary>
        /// Forwards the parameter unchanged to the subclass's execution.
        /// </summary>
        private void ViewCartCommand_Execute(object p_Parameter)
        {
            Object tmpParameter = p_Parameter;

            OnViewCartCommand_Execute(tmpParameter);
        }

        /// <summary>
        /// Returns true by default, so the command is always available unless a subclass overrides
        /// this method. It does not consult IsOrderable or NumberOfOrderedItems.
        /// </summary>
        protected virtual Boolean OnViewCartCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Each concrete view model must supply what viewing the cart does. The parameter is the
        /// object passed by whatever invokes the command, and it may be null.
        /// </summary>
        protected abstract void OnViewCartCommand_Execute(object p_Parameter);

        #endregion Commands
    }
}
