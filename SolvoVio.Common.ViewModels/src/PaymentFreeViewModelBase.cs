/*
 * Abstract base view model for a free-payment screen. It exposes the state a view binds to: a
 * chosen saved card, the typed bill reference, family code, amount and comments, a recharge URL,
 * min and max payment limits, flags about cards, wallet, history and a history popin, and a title.
 * It also holds two observable lists and six commands. Every property reads and writes its backing
 * field through the inherited GetValue and SetValue, which receive a before-set and an after-set
 * hook. OnInitialize must run first: it creates empty lists, whose hooks subscribe to collection
 * and item changes, and wires each command to forwarders that call a protected virtual CanExecute
 * (true by default) and an abstract Execute.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Mivetia;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// A concrete subclass must implement the six abstract On...Command_Execute methods. The
    /// command objects and the list watchers are all set up here, but only once OnInitialize has
    /// run.
    /// </summary>
    public abstract class PaymentFreeViewModelBase : ViewModel
    {
        /// <summary>
        /// Runs the base initialization first, then builds the lists and commands. Before this
        /// method runs, ListUserCards, ListHistoReglement and all six command properties are null,
        /// so anything that reads them earlier gets null.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Assigns through the property rather than the field, so the new collection goes
            // through DoListUserCardsAfterSet and gets its CollectionChanged handler. The
            // collection starts empty, so no item handlers are attached yet.
            this.ListUserCards = new ObservableCollection<UserCarteViewModel>();
            // Same path as ListUserCards: the after-set hook subscribes to this new, empty history
            // collection.
            this.ListHistoReglement = new ObservableCollection<PaymentFreeItemViewModel>();

            //Initialize commands
            this.PayBillsCommand = new DelegateCommand(PayBillsCommand_CanExecute, PayBillsCommand_Execute);
            // Like PayBillsCommand, each DelegateCommand takes its private CanExecute forwarder
            // first and its Execute forwarder second. The command setters are private, so these
            // assignments are the only place in this class where the commands are set.
            this.SelectCardCommand = new DelegateCommand(SelectCardCommand_CanExecute, SelectCardCommand_Execute);
            this.SelectUseNewCardCommand = new DelegateCommand(SelectUseNewCardCommand_CanExecute, SelectUseNewCardCommand_Execute);
            this.ChangeUserSavePreferenceCommand = new DelegateCommand(ChangeUserSavePreferenceCommand_CanExecute, ChangeUserSavePreferenceCommand_Execute);
            this.OpenPopinCommand = new DelegateCommand(OpenPopinCommand_CanExecute, OpenPopinCommand_Execute);
            this.ClosePopinCommand = new DelegateCommand(ClosePopinCommand_CanExecute, ClosePopinCommand_Execute);
        }
        #region SelectedUserCard
        /// <summary>
        /// The property name passed to SetValue for this property; each region below repeats the
        /// same layout of constant, field, property and two hooks.
        /// </summary>
        public const string SelectedUserCard_PROPERTYNAME = "SelectedUserCard";
        /// <summary>
        /// Starts null; it is read and written only through the lambdas handed to GetValue and
        /// SetValue.
        /// </summary>
        private UserCarteViewModel _SelectedUserCard = default(UserCarteViewModel);
        public UserCarteViewModel SelectedUserCard
        {
            get
            {
                // The field is passed as a lambda rather than as a value, so GetValue evaluates it
                // itself.
                return GetValue<UserCarteViewModel>(() => _SelectedUserCard);
            }

            set
            {
                // SetValue receives a reader and a writer for the field, the incoming value, the
                // property name and the two hooks. Whether the field is written and a change is
                // raised is decided inside SetValue.
                SetValue<UserCarteViewModel>(() => _SelectedUserCard, (v) => _SelectedUserCard = v,
                    value, SelectedUserCard_PROPERTYNAME,
                    DoSelectedUserCardBeforeSet, DoSelectedUserCardAfterSet);
            }
        }

        /// <summary>
        /// Receives the property name plus old and new card but has no statements, so picking a
        /// card triggers nothing extra in this class.
        /// </summary>
        private void DoSelectedUserCardBeforeSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)
        {
        }

        private void DoSelectedUserCardAfterSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)
        {
        }

        private void NotifySelectedUserCardDependencies()
        {
            // This guard stops the method before initialization; past it the method has no
            // statements.
            if (!this.IsInitialized) return;
        }
        #endregion
        #region TypedBillsReference
        public const string TypedBillsReference_PROPERTYNAME = "TypedBillsReference";
        /// <summary>
        /// Null until something assigns it; nothing here trims or validates the typed reference.
        /// </summary>
        private string _TypedBillsReference = default(string);
        public string TypedBillsReference
        {
            get
            {
                return GetValue<string>(() => _TypedBillsReference);
            }

            set
            {
                SetValue<string>(() => _TypedBillsReference, (v) => _TypedBillsReference = v,
                    value, TypedBillsReference_PROPERTYNAME,
                    DoTypedBillsReferenceBeforeSet, DoTypedBillsReferenceAfterSet);
            }
        }

        private void DoTypedBillsReferenceBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTypedBillsReferenceAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyTypedBillsReferenceDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region TypedBillsFamilyCode
        public const string TypedBillsFamilyCode_PROPERTYNAME = "TypedBillsFamilyCode";
        /// <summary>
        /// Held as raw text, null by default; no format check on the family code is made in this
        /// class.
        /// </summary>
        private string _TypedBillsFamilyCode = default(string);
        public string TypedBillsFamilyCode
        {
            get
            {
                return GetValue<string>(() => _TypedBillsFamilyCode);
            }

            set
            {
                SetValue<string>(() => _TypedBillsFamilyCode, (v) => _TypedBillsFamilyCode = v,
                    value, TypedBillsFamilyCode_PROPERTYNAME,
                    DoTypedBillsFamilyCodeBeforeSet, DoTypedBillsFamilyCodeAfterSet);
            }
        }

        private void DoTypedBillsFamilyCodeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTypedBillsFamilyCodeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyTypedBillsFamilyCodeDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region TypedBillsAmount
        public const string TypedBillsAmount_PROPERTYNAME = "TypedBillsAmount";
        private string _TypedBillsAmount = default(string);
        /// <summary>
        /// The amount is kept as the string the user typed, so null, empty or non-numeric text such
        /// as "12,5" or "abc" is stored as is. Nothing in this class parses it or compares it with
        /// minPaymentAvailable or maxPaymentAvailable.
        /// </summary>
        public string TypedBillsAmount
        {
            get
            {
                return GetValue<string>(() => _TypedBillsAmount);
            }

            set
            {
                SetValue<string>(() => _TypedBillsAmount, (v) => _TypedBillsAmount = v,
                    value, TypedBillsAmount_PROPERTYNAME,
                    DoTypedBillsAmountBeforeSet, DoTypedBillsAmountAfterSet);
            }
        }

        private void DoTypedBillsAmountBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTypedBillsAmountAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyTypedBillsAmountDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region TypedBillsComments
        public const string TypedBillsComments_PROPERTYNAME = "TypedBillsComments";
        private string _TypedBillsComments = default(string);
        /// <summary>
        /// Free text, null by default, stored without length or content checks here.
        /// </summary>
        public string TypedBillsComments
        {
            get
            {
                return GetValue<string>(() => _TypedBillsComments);
            }

            set
            {
                SetValue<string>(() => _TypedBillsComments, (v) => _TypedBillsComments = v,
                    value, TypedBillsComments_PROPERTYNAME,
                    DoTypedBillsCommentsBeforeSet, DoTypedBillsCommentsAfterSet);
            }
        }

        private void DoTypedBillsCommentsBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTypedBillsCommentsAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyTypedBillsCommentsDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region UrlRechargementPSP
        public const string UrlRechargementPSP_PROPERTYNAME = "UrlRechargementPSP";
        /// <summary>
        /// Null until assigned; this class neither builds nor inspects the URL.
        /// </summary>
        private string _UrlRechargementPSP = default(string);
        public string UrlRechargementPSP
        {
            get
            {
                return GetValue<string>(() => _UrlRechargementPSP);
            }

            set
            {
                SetValue<string>(() => _UrlRechargementPSP, (v) => _UrlRechargementPSP = v,
                    value, UrlRechargementPSP_PROPERTYNAME,
                    DoUrlRechargementPSPBeforeSet, DoUrlRechargementPSPAfterSet);
            }
        }

        private void DoUrlRechargementPSPBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoUrlRechargementPSPAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyUrlRechargementPSPDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region minPaymentAvailable
        public const string minPaymentAvailable_PROPERTYNAME = "minPaymentAvailable";
        /// <summary>
        /// A double that starts at 0. The setters enforce no relation to maxPaymentAvailable, so
        /// values such as min 50 and max 10 are both accepted.
        /// </summary>
        private double _minPaymentAvailable = default(double);
        public double minPaymentAvailable
        {
            get
            {
                return GetValue<double>(() => _minPaymentAvailable);
            }

            set
            {
                SetValue<double>(() => _minPaymentAvailable, (v) => _minPaymentAvailable = v,
                    value, minPaymentAvailable_PROPERTYNAME,
                    DominPaymentAvailableBeforeSet, DominPaymentAvailableAfterSet);
            }
        }

        private void DominPaymentAvailableBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        private void DominPaymentAvailableAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        private void NotifyminPaymentAvailableDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region maxPaymentAvailable
        public const string maxPaymentAvailable_PROPERTYNAME = "maxPaymentAvailable";
        /// <summary>
        /// Starts at 0, so until a value is assigned the range is 0 to 0; no check against
        /// minPaymentAvailable happens here.
        /// </summary>
        private double _maxPaymentAvailable = default(double);
        public double maxPaymentAvailable
        {
            get
            {
                return GetValue<double>(() => _maxPaymentAvailable);
            }

            set
            {
                SetValue<double>(() => _maxPaymentAvailable, (v) => _maxPaymentAvailable = v,
                    value, maxPaymentAvailable_PROPERTYNAME,
                    DomaxPaymentAvailableBeforeSet, DomaxPaymentAvailableAfterSet);
            }
        }

        private void DomaxPaymentAvailableBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        private void DomaxPaymentAvailableAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
        {
        }

        private void NotifymaxPaymentAvailableDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region HasUserCreditCards
        public const string HasUserCreditCards_PROPERTYNAME = "HasUserCreditCards";
        /// <summary>
        /// A plain flag, false by default, kept apart from ListUserCards. Adding or removing cards
        /// does not change it, so whoever fills the list has to keep the two in step.
        /// </summary>
        private bool _HasUserCreditCards = default(bool);
        public bool HasUserCreditCards
        {
            get
            {
                return GetValue<bool>(() => _HasUserCreditCards);
            }

            set
            {
                SetValue<bool>(() => _HasUserCreditCards, (v) => _HasUserCreditCards = v,
                    value, HasUserCreditCards_PROPERTYNAME,
                    DoHasUserCreditCardsBeforeSet, DoHasUserCreditCardsAfterSet);
            }
        }

        private void DoHasUserCreditCardsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoHasUserCreditCardsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyHasUserCreditCardsDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region UserUsedNewCard
        public const string UserUsedNewCard_PROPERTYNAME = "UserUsedNewCard";
        /// <summary>
        /// False by default; no command in this class sets it, since the Execute methods that could
        /// are abstract.
        /// </summary>
        private bool _UserUsedNewCard = default(bool);
        public bool UserUsedNewCard
        {
            get
            {
                return GetValue<bool>(() => _UserUsedNewCard);
            }

            set
            {
                SetValue<bool>(() => _UserUsedNewCard, (v) => _UserUsedNewCard = v,
                    value, UserUsedNewCard_PROPERTYNAME,
                    DoUserUsedNewCardBeforeSet, DoUserUsedNewCardAfterSet);
            }
        }

        private void DoUserUsedNewCardBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoUserUsedNewCardAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyUserUsedNewCardDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region UserSavedCard
        public const string UserSavedCard_PROPERTYNAME = "UserSavedCard";
        /// <summary>
        /// False by default. ChangeUserSavePreferenceCommand has no body here, so the flag changes
        /// only when a subclass or binding assigns it.
        /// </summary>
        private bool _UserSavedCard = default(bool);
        public bool UserSavedCard
        {
            get
            {
                return GetValue<bool>(() => _UserSavedCard);
            }

            set
            {
                SetValue<bool>(() => _UserSavedCard, (v) => _UserSavedCard = v,
                    value, UserSavedCard_PROPERTYNAME,
                    DoUserSavedCardBeforeSet, DoUserSavedCardAfterSet);
            }
        }

        private void DoUserSavedCardBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoUserSavedCardAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyUserSavedCardDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region NoHistoryAvailable
        public const string NoHistoryAvailable_PROPERTYNAME = "NoHistoryAvailable";
        /// <summary>
        /// Independent of ListHistoReglement: an empty history list does not set this flag, and a
        /// filled one does not clear it.
        /// </summary>
        private bool _NoHistoryAvailable = default(bool);
        public bool NoHistoryAvailable
        {
            get
            {
                return GetValue<bool>(() => _NoHistoryAvailable);
            }

            set
            {
                SetValue<bool>(() => _NoHistoryAvailable, (v) => _NoHistoryAvailable = v,
                    value, NoHistoryAvailable_PROPERTYNAME,
                    DoNoHistoryAvailableBeforeSet, DoNoHistoryAvailableAfterSet);
            }
        }

        private void DoNoHistoryAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoNoHistoryAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyNoHistoryAvailableDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region IsWalletAvailable
        public const string IsWalletAvailable_PROPERTYNAME = "IsWalletAvailable";
        /// <summary>
        /// False by default and written by no code in this class.
        /// </summary>
        private bool _IsWalletAvailable = default(bool);
        public bool IsWalletAvailable
        {
            get
            {
                return GetValue<bool>(() => _IsWalletAvailable);
            }

            set
            {
                SetValue<bool>(() => _IsWalletAvailable, (v) => _IsWalletAvailable = v,
                    value, IsWalletAvailable_PROPERTYNAME,
                    DoIsWalletAvailableBeforeSet, DoIsWalletAvailableAfterSet);
            }
        }

        private void DoIsWalletAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsWalletAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsWalletAvailableDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region SelectedHistoReglement
        public const string SelectedHistoReglement_PROPERTYNAME = "SelectedHistoReglement";
        /// <summary>
        /// Not checked against ListHistoReglement, so any PaymentFreeItemViewModel, or null, can be
        /// selected.
        /// </summary>
        private PaymentFreeItemViewModel _SelectedHistoReglement = default(PaymentFreeItemViewModel);
        public PaymentFreeItemViewModel SelectedHistoReglement
        {
            get
            {
                return GetValue<PaymentFreeItemViewModel>(() => _SelectedHistoReglement);
            }

            set
            {
                SetValue<PaymentFreeItemViewModel>(() => _SelectedHistoReglement, (v) => _SelectedHistoReglement = v,
                    value, SelectedHistoReglement_PROPERTYNAME,
                    DoSelectedHistoReglementBeforeSet, DoSelectedHistoReglementAfterSet);
            }
        }

        private void DoSelectedHistoReglementBeforeSet(string p_PropertyName, PaymentFreeItemViewModel p_OldValue, PaymentFreeItemViewModel p_NewValue)
        {
        }

        private void DoSelectedHistoReglementAfterSet(string p_PropertyName, PaymentFreeItemViewModel p_OldValue, PaymentFreeItemViewModel p_NewValue)
        {
        }

        private void NotifySelectedHistoReglementDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region IsVisiblePopinHistoItemDetail
        public const string IsVisiblePopinHistoItemDetail_PROPERTYNAME = "IsVisiblePopinHistoItemDetail";
        /// <summary>
        /// False by default. OpenPopinCommand and ClosePopinCommand do not set it here; their
        /// abstract Execute methods decide what happens.
        /// </summary>
        private bool _IsVisiblePopinHistoItemDetail = default(bool);
        public bool IsVisiblePopinHistoItemDetail
        {
            get
            {
                return GetValue<bool>(() => _IsVisiblePopinHistoItemDetail);
            }

            set
            {
                SetValue<bool>(() => _IsVisiblePopinHistoItemDetail, (v) => _IsVisiblePopinHistoItemDetail = v,
                    value, IsVisiblePopinHistoItemDetail_PROPERTYNAME,
                    DoIsVisiblePopinHistoItemDetailBeforeSet, DoIsVisiblePopinHistoItemDetailAfterSet);
            }
        }

        private void DoIsVisiblePopinHistoItemDetailBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsVisiblePopinHistoItemDetailAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsVisiblePopinHistoItemDetailDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region ViewTitle
        public const string ViewTitle_PROPERTYNAME = "ViewTitle";
        /// <summary>
        /// Null until assigned; the title is not derived from any other property in this class.
        /// </summary>
        private string _ViewTitle = default(string);
        public string ViewTitle
        {
            get
            {
                return GetValue<string>(() => _ViewTitle);
            }

            set
            {
                SetValue<string>(() => _ViewTitle, (v) => _ViewTitle = v,
                    value, ViewTitle_PROPERTYNAME,
                    DoViewTitleBeforeSet, DoViewTitleAfterSet);
            }
        }

        private void DoViewTitleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoViewTitleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyViewTitleDependencies()
        {
            if (!this.IsInitialized) return;
        }
        #endregion
        #region ListUserCards
        public const string ListUserCards_PROPERTYNAME = "ListUserCards";
        /// <summary>
        /// Null until OnInitialize assigns an empty collection through the property.
        /// </summary>
        private ObservableCollection<UserCarteViewModel> _ListUserCards = default(ObservableCollection<UserCarteViewModel>);
        public ObservableCollection<UserCarteViewModel> ListUserCards
        {
            get
            {
                return GetValue<ObservableCollection<UserCarteViewModel>>(() => _ListUserCards);
            }

            set
            {
                // Replacing the list swaps watchers. The before-set hook unhooks the old
                // collection and its items, and the after-set hook hooks the new one, so as long
                // as SetValue calls both hooks, no handler stays on a collection this object no
                // longer holds.
                SetValue<ObservableCollection<UserCarteViewModel>>(() => _ListUserCards, (v) => _ListUserCards = v,
                    value, ListUserCards_PROPERTYNAME,
                    DoListUserCardsBeforeSet, DoListUserCardsAfterSet);
            }
        }

        private void DoListUserCardsBeforeSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)
        {
            // Detaches from the outgoing collection, which is null on the first assignment; the
            // Dettach method skips null.
            WatchCollectionListUserCards_Dettach(p_OldValue);
        }

        private void DoListUserCardsAfterSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)
        {
            // Hooks up the incoming collection; assigning null leaves nothing hooked.
            WatchCollectionListUserCards_Attach(p_NewValue);
        }

        private void NotifyListUserCardsDependencies()
        {
            // Called after every list or item change. Before initialization it returns at once;
            // afterward it has no statements, so it adds nothing to the notification raised just
            // before it.
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Takes a non-generic IEnumerable, so any collection can be passed, and skips null. Items
        /// are hooked even if the collection cannot report changes; in that case later adds and
        /// removals go unseen.
        /// </summary>
        private void WatchCollectionListUserCards_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // The collection-level subscription comes before the items are hooked, the reverse
                // of the order in Dettach.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListUserCards_CollectionChanged;
                }
                // Hooks every item already in the list. For example, a list holding three cards
                // gets three PropertyChanged subscriptions and three calls to
                // OnListUserCardsItemAdded.
                this.WatchCollectionListUserCards_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Reverses Attach: items first, then the collection handler. Null is skipped.
        /// </summary>
        private void WatchCollectionListUserCards_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Unhooks current items while the collection is still subscribed. Each item then
                // gets OnListUserCardsItemRemoved before losing its handler.
                this.WatchCollectionListUserCards_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListUserCards_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Only items that implement INotifyPropertyChanged are hooked and reported. Any other item
        /// is skipped silently and gets no OnListUserCardsItemAdded call.
        /// </summary>
        private void WatchCollectionListUserCards_ItemsAttach(System.Collections.Generic.IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                // The cast below treats every notifying item as a UserCarteViewModel. If the same
                // item is in the list twice, it gets two handlers, so one change inside it raises
                // the list notification twice.
                if (item is System.ComponentModel.INotifyPropertyChanged)
                {
                    (item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListUserCards_ItemPropertyChanged;
                    // The added hook runs after subscription, so an override sees the item already
                    // wired.
                    this.OnListUserCardsItemAdded((UserCarteViewModel)item);
                }
            }
        }

        /// <summary>
        /// The mirror of ItemsAttach: non-notifying items are skipped and get no removed hook.
        /// </summary>
        private void WatchCollectionListUserCards_ItemsDettach(System.Collections.Generic.IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is System.ComponentModel.INotifyPropertyChanged)
                {
                    // The removed hook runs before the handler is taken off, so an override sees
                    // the item still wired.
                    this.OnListUserCardsItemRemoved((UserCarteViewModel)item);
                    (item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListUserCards_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Old items are handled before new ones. A Replace of card A by card B detaches A and then
        /// attaches B. An ObservableCollection Move lists the moved card in both OldItems and
        /// NewItems, so it is detached and attached again, and both hooks fire for it.
        /// </summary>
        private void WatchCollectionListUserCards_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Add carries no OldItems and Remove carries no NewItems, so these null checks let one
            // handler serve every kind of change.
            if (e.OldItems != null)
            {
                this.WatchCollectionListUserCards_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionListUserCards_ItemsAttach(e.NewItems.Cast<object>());
            }

            // Raised for every collection change of any kind, with null old and new values. The
            // name is built from ListUserCards_PROPERTYNAME and the "{0}[]" pattern, so listeners
            // learn that the contents changed but not what changed.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("{0}[]".FormatWith(ListUserCards_PROPERTYNAME), null, null));
            this.NotifyListUserCardsDependencies();
        }

        /// <summary>
        /// Fires for any property of any watched card. Sender and property name are ignored, and
        /// the same list-level notification as a collection change is raised.
        /// </summary>
        private void WatchCollectionListUserCards_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("{0}[]".FormatWith(ListUserCards_PROPERTYNAME), null, null));
            this.NotifyListUserCardsDependencies();
        }

        /// <summary>
        /// Empty by default. They are called once for each notifying item as it joins or leaves the
        /// watched list, including every item of a whole collection when the list property is
        /// reassigned.
        /// </summary>
        protected virtual void OnListUserCardsItemAdded(UserCarteViewModel p_Item) { }
        protected virtual void OnListUserCardsItemRemoved(UserCarteViewModel p_Item) { }
        #endregion
        #region ListHistoReglement
        public const string ListHistoReglement_PROPERTYNAME = "ListHistoReglement";
        /// <summary>
        /// Null until OnInitialize assigns an empty collection through the property.
        /// </summary>
        private ObservableCollection<PaymentFreeItemViewModel> _ListHistoReglement = default(ObservableCollection<PaymentFreeItemViewModel>);
        public ObservableCollection<PaymentFreeItemViewModel> ListHistoReglement
        {
            get
            {
                return GetValue<ObservableCollection<PaymentFreeItemViewModel>>(() => _ListHistoReglement);
            }

            set
            {
                // Same swap as ListUserCards: the old collection and its items are unhooked in the
                // before-set hook and the new ones hooked in the after-set hook.
                SetValue<ObservableCollection<PaymentFreeItemViewModel>>(() => _ListHistoReglement, (v) => _ListHistoReglement = v,
                    value, ListHistoReglement_PROPERTYNAME,
                    DoListHistoReglementBeforeSet, DoListHistoReglementAfterSet);
            }
        }

        private void DoListHistoReglementBeforeSet(string p_PropertyName, ObservableCollection<PaymentFreeItemViewModel> p_OldValue, ObservableCollection<PaymentFreeItemViewModel> p_NewValue)
        {
            // Handles the null old value on first assignment because the Dettach method checks for
            // null.
            WatchCollectionListHistoReglement_Dettach(p_OldValue);
        }

        private void DoListHistoReglementAfterSet(string p_PropertyName, ObservableCollection<PaymentFreeItemViewModel> p_OldValue, ObservableCollection<PaymentFreeItemViewModel> p_NewValue)
        {
            // Hooks the new history collection, or does nothing if it is null.
            WatchCollectionListHistoReglement_Attach(p_NewValue);
        }

        private void NotifyListHistoReglementDependencies()
        {
            // Called after each history change; before initialization it returns at once and
            // afterward it has no statements.
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Subscribes to CollectionChanged first when the collection offers it, then hooks the
        /// existing entries; a null collection is skipped.
        /// </summary>
        private void WatchCollectionListHistoReglement_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListHistoReglement_CollectionChanged;
                }
                // With an empty history, as after OnInitialize, this loop hooks nothing and calls
                // no added hook.
                this.WatchCollectionListHistoReglement_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Unhooks the entries first, then the collection handler, the reverse of Attach.
        /// </summary>
        private void WatchCollectionListHistoReglement_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                this.WatchCollectionListHistoReglement_ItemsDettach(p_Collection.Cast<object>());
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListHistoReglement_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Only notifying entries are hooked. Each is cast to PaymentFreeItemViewModel before the
        /// added hook gets it.
        /// </summary>
        private void WatchCollectionListHistoReglement_ItemsAttach(System.Collections.Generic.IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is System.ComponentModel.INotifyPropertyChanged)
                {
                    (item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListHistoReglement_ItemPropertyChanged;
                    // Called after the entry's handler is attached.
                    this.OnListHistoReglementItemAdded((PaymentFreeItemViewModel)item);
                }
            }
        }

        /// <summary>
        /// Non-notifying entries are skipped here, just as they were skipped when attached.
        /// </summary>
        private void WatchCollectionListHistoReglement_ItemsDettach(System.Collections.Generic.IEnumerable<object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is System.ComponentModel.INotifyPropertyChanged)
                {
                    // The removed hook runs while the entry is still subscribed.
                    this.OnListHistoReglementItemRemoved((PaymentFreeItemViewModel)item);
                    (item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListHistoReglement_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Removals are processed before additions, so a replaced history entry is unhooked before
        /// its successor is hooked.
        /// </summary>
        private void WatchCollectionListHistoReglement_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                this.WatchCollectionListHistoReglement_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                this.WatchCollectionListHistoReglement_ItemsAttach(e.NewItems.Cast<object>());
            }

            // Raised on every history change with null old and new values; the name comes from
            // ListHistoReglement_PROPERTYNAME and the "{0}[]" pattern.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("{0}[]".FormatWith(ListHistoReglement_PROPERTYNAME), null, null));
            this.NotifyListHistoReglementDependencies();
        }

        /// <summary>
        /// Any property change on any history entry bubbles up as the same list-level notification;
        /// which property changed is not passed on.
        /// </summary>
        private void WatchCollectionListHistoReglement_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("{0}[]".FormatWith(ListHistoReglement_PROPERTYNAME), null, null));
            this.NotifyListHistoReglementDependencies();
        }

        /// <summary>
        /// Empty overridable hooks, called for each notifying history entry as it is hooked or
        /// unhooked.
        /// </summary>
        protected virtual void OnListHistoReglementItemAdded(PaymentFreeItemViewModel p_Item) { }
        protected virtual void OnListHistoReglementItemRemoved(PaymentFreeItemViewModel p_Item) { }
        #endregion
        #region PayBillsCommand
        public const string PayBillsCommand_PROPERTYNAME = "PayBillsCommand";
        /// <summary>
        /// Null until OnInitialize creates the command.
        /// </summary>
        private IDelegateCommand _PayBillsCommand = default(IDelegateCommand);
        public IDelegateCommand PayBillsCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _PayBillsCommand);
            }

            // Private setter: from outside, the command can be read but not replaced.
            private set
            {
                SetValue<IDelegateCommand>(() => _PayBillsCommand, (v) => _PayBillsCommand = v,
                    value, PayBillsCommand_PROPERTYNAME,
                    DoPayBillsCommandBeforeSet, DoPayBillsCommandAfterSet);
            }
        }

        private void DoPayBillsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoPayBillsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyPayBillsCommandDependencies()
        {
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Forwards the binding's parameter unchanged to the overridable check.
        /// </summary>
        private bool PayBillsCommand_CanExecute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            return this.OnPayBillsCommand_CanExecute(parameterValue);
        }

        /// <summary>
        /// Forwards the parameter unchanged to the abstract Execute the subclass supplies.
        /// </summary>
        private void PayBillsCommand_Execute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            this.OnPayBillsCommand_Execute(parameterValue);
        }

        /// <summary>
        /// Returns true by default, so the command counts as always executable unless a subclass
        /// overrides this check.
        /// </summary>
        protected virtual bool OnPayBillsCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Receives whatever parameter the binding supplies, which may be null.
        /// </summary>
        protected abstract void OnPayBillsCommand_Execute(object p_Parameter);
        #endregion
        #region SelectCardCommand
        public const string SelectCardCommand_PROPERTYNAME = "SelectCardCommand";
        private IDelegateCommand _SelectCardCommand = default(IDelegateCommand);
        public IDelegateCommand SelectCardCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SelectCardCommand);
            }

            // Private setter, assigned only in OnInitialize.
            private set
            {
                SetValue<IDelegateCommand>(() => _SelectCardCommand, (v) => _SelectCardCommand = v,
                    value, SelectCardCommand_PROPERTYNAME,
                    DoSelectCardCommandBeforeSet, DoSelectCardCommandAfterSet);
            }
        }

        private void DoSelectCardCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSelectCardCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySelectCardCommandDependencies()
        {
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Passes the parameter on untouched to the overridable check.
        /// </summary>
        private bool SelectCardCommand_CanExecute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            return this.OnSelectCardCommand_CanExecute(parameterValue);
        }

        /// <summary>
        /// Forwards to the abstract Execute; this class does not change SelectedUserCard itself,
        /// whatever the parameter holds.
        /// </summary>
        private void SelectCardCommand_Execute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            this.OnSelectCardCommand_Execute(parameterValue);
        }

        /// <summary>
        /// Always true unless overridden.
        /// </summary>
        protected virtual bool OnSelectCardCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// The parameter is passed as object, so an implementation must cast it to whatever the
        /// view supplies.
        /// </summary>
        protected abstract void OnSelectCardCommand_Execute(object p_Parameter);
        #endregion
        #region SelectUseNewCardCommand
        public const string SelectUseNewCardCommand_PROPERTYNAME = "SelectUseNewCardCommand";
        private IDelegateCommand _SelectUseNewCardCommand = default(IDelegateCommand);
        public IDelegateCommand SelectUseNewCardCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SelectUseNewCardCommand);
            }

            // Private setter, so the command is fixed once OnInitialize creates it.
            private set
            {
                SetValue<IDelegateCommand>(() => _SelectUseNewCardCommand, (v) => _SelectUseNewCardCommand = v,
                    value, SelectUseNewCardCommand_PROPERTYNAME,
                    DoSelectUseNewCardCommandBeforeSet, DoSelectUseNewCardCommandAfterSet);
            }
        }

        private void DoSelectUseNewCardCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSelectUseNewCardCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySelectUseNewCardCommandDependencies()
        {
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Forwards to the overridable check without changing the parameter.
        /// </summary>
        private bool SelectUseNewCardCommand_CanExecute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            return this.OnSelectUseNewCardCommand_CanExecute(parameterValue);
        }

        /// <summary>
        /// Forwards to the abstract Execute; UserUsedNewCard is not touched here.
        /// </summary>
        private void SelectUseNewCardCommand_Execute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            this.OnSelectUseNewCardCommand_Execute(parameterValue);
        }

        /// <summary>
        /// Always true by default.
        /// </summary>
        protected virtual bool OnSelectUseNewCardCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Supplied by the subclass, which receives the raw binding parameter, possibly null.
        /// </summary>
        protected abstract void OnSelectUseNewCardCommand_Execute(object p_Parameter);
        #endregion
        #region ChangeUserSavePreferenceCommand
        public const string ChangeUserSavePreferenceCommand_PROPERTYNAME = "ChangeUserSavePreferenceCommand";
        private IDelegateCommand _ChangeUserSavePreferenceCommand = default(IDelegateCommand);
        public IDelegateCommand ChangeUserSavePreferenceCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ChangeUserSavePreferenceCommand);
            }

            // Private setter, assigned once in OnInitialize.
            private set
            {
                SetValue<IDelegateCommand>(() => _ChangeUserSavePreferenceCommand, (v) => _ChangeUserSavePreferenceCommand = v,
                    value, ChangeUserSavePreferenceCommand_PROPERTYNAME,
                    DoChangeUserSavePreferenceCommandBeforeSet, DoChangeUserSavePreferenceCommandAfterSet);
            }
        }

        private void DoChangeUserSavePreferenceCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoChangeUserSavePreferenceCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyChangeUserSavePreferenceCommandDependencies()
        {
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Forwards the parameter to the overridable check.
        /// </summary>
        private bool ChangeUserSavePreferenceCommand_CanExecute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            return this.OnChangeUserSavePreferenceCommand_CanExecute(parameterValue);
        }

        /// <summary>
        /// Forwards to the abstract Execute; UserSavedCard is not flipped in this class.
        /// </summary>
        private void ChangeUserSavePreferenceCommand_Execute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            this.OnChangeUserSavePreferenceCommand_Execute(parameterValue);
        }

        /// <summary>
        /// Always true unless overridden.
        /// </summary>
        protected virtual bool OnChangeUserSavePreferenceCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// A subclass decides what changing the save preference does.
        /// </summary>
        protected abstract void OnChangeUserSavePreferenceCommand_Execute(object p_Parameter);
        #endregion
        #region OpenPopinCommand
        public const string OpenPopinCommand_PROPERTYNAME = "OpenPopinCommand";
        private IDelegateCommand _OpenPopinCommand = default(IDelegateCommand);
        public IDelegateCommand OpenPopinCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _OpenPopinCommand);
            }

            // Private setter, assigned only in OnInitialize.
            private set
            {
                SetValue<IDelegateCommand>(() => _OpenPopinCommand, (v) => _OpenPopinCommand = v,
                    value, OpenPopinCommand_PROPERTYNAME,
                    DoOpenPopinCommandBeforeSet, DoOpenPopinCommandAfterSet);
            }
        }

        private void DoOpenPopinCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoOpenPopinCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyOpenPopinCommandDependencies()
        {
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Passes the parameter to the overridable check.
        /// </summary>
        private bool OpenPopinCommand_CanExecute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            return this.OnOpenPopinCommand_CanExecute(parameterValue);
        }

        /// <summary>
        /// Forwards to the abstract Execute; IsVisiblePopinHistoItemDetail and
        /// SelectedHistoReglement are not set here.
        /// </summary>
        private void OpenPopinCommand_Execute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            this.OnOpenPopinCommand_Execute(parameterValue);
        }

        /// <summary>
        /// Always true by default.
        /// </summary>
        protected virtual bool OnOpenPopinCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// The subclass receives the raw parameter, for example a history entry if the view passes
        /// one.
        /// </summary>
        protected abstract void OnOpenPopinCommand_Execute(object p_Parameter);
        #endregion
        #region ClosePopinCommand
        public const string ClosePopinCommand_PROPERTYNAME = "ClosePopinCommand";
        private IDelegateCommand _ClosePopinCommand = default(IDelegateCommand);
        public IDelegateCommand ClosePopinCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ClosePopinCommand);
            }

            // Private setter, assigned only in OnInitialize.
            private set
            {
                SetValue<IDelegateCommand>(() => _ClosePopinCommand, (v) => _ClosePopinCommand = v,
                    value, ClosePopinCommand_PROPERTYNAME,
                    DoClosePopinCommandBeforeSet, DoClosePopinCommandAfterSet);
            }
        }

        private void DoClosePopinCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoClosePopinCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyClosePopinCommandDependencies()
        {
            if (!this.IsInitialized) return;
        }

        /// <summary>
        /// Forwards the parameter unchanged to the overridable check.
        /// </summary>
        private bool ClosePopinCommand_CanExecute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            return this.OnClosePopinCommand_CanExecute(parameterValue);
        }

        /// <summary>
        /// Forwards to the abstract Execute; closing does not clear IsVisiblePopinHistoItemDetail
        /// in this class.
        /// </summary>
        private void ClosePopinCommand_Execute(object p_Parameter)
        {
            object parameterValue = p_Parameter;
            this.OnClosePopinCommand_Execute(parameterValue);
        }

        /// <summary>
        /// Returns true by default, so closing is allowed even when no popin is shown.
        /// </summary>
        protected virtual bool OnClosePopinCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Implemented by the subclass, which receives the binding parameter unchanged, possibly
        /// null.
        /// </summary>
        protected abstract void OnClosePopinCommand_Execute(object p_Parameter);
        #endregion
    }
}
