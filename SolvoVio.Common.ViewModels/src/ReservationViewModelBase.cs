using System;
using System.Collections.Generic;
using System.Linq;
using Mivetia;
using System.Collections.ObjectModel;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// View model class for type <see cref="ReservationViewModelBase" />.
    /// </summary>
    public abstract class ReservationViewModelBase : ViewModel
    {
        // BEHAVIORS

        /// <summary>
        /// Called when the view model is initialized.
        /// </summary>
        protected override void OnInitialize()
        {
            // The three collections are assigned through their property setters, not their fields,
            // so each goes through the after-set hook and gets its change and item handlers
            // attached from the start.
            base.OnInitialize();
            // Until this runs, ListDates is null. Binding or adding to it before initialization
            // finds nothing to watch.
            this.ListDates = new ObservableCollection<ReservationDateViewModel>();
            this.ListHours = new ObservableCollection<ReservationHoursViewModel>();
            // All three pickers start empty. Derived classes fill them, and each item added raises
            // the matching On...ItemAdded hook, because the collection is already watched by this
            // point.
            this.ListPerson = new ObservableCollection<PersonViewModel>();

            // The commands are built once here and their setters are private, so a view bound to
            // ValidateCommand keeps the same instance for the life of the view model. The
            // can-execute delegate comes first and the execute delegate second.
            ValidateCommand = new DelegateCommand(ValidateCommand_CanExecute, ValidateCommand_Execute);
            ClosePopupCommand = new DelegateCommand(ClosePopupCommand_CanExecute, ClosePopupCommand_Execute);
        }

        /// <summary>
        /// Each derived screen must supply what validating a reservation does. The base class only
        /// sends the command parameter through unchanged.
        /// </summary>
        protected abstract void OnValidateCommand_Execute(object p_Parameter); 

        /// <summary>
        /// Each derived screen must supply how the popup closes. This base class never sets
        /// IsPopupVisible itself.
        /// </summary>
        protected abstract void OnClosePopupCommand_Execute(object p_Parameter);

        // PROPERTIES

        private string _Name;
        /// <summary>
        /// Name of the restaurant.
        /// </summary>
        public const string Name_PROPERTYNAME = "Name";
        public string Name
        {
            // Reads go through GetValue, which receives a lambda over the backing field.
            get { return GetValue(() => _Name); }
            set 
            {
                // SetValue receives the field reader, the field writer, the new value, the
                // notified property name and the before and after hooks. The name passed must
                // match Name_PROPERTYNAME so bindings see the change.
                SetValue(
                    () => _Name,
                    v => _Name = v, 
                    value,
                    Name_PROPERTYNAME,
                    DoNameBeforeSet,
                    DoNameAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="Name" /> value has changed.
        /// </summary>
        private void DoNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="Name" /> value has changed.
        /// </summary>
        private void DoNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="Name" /> value.
        /// </summary>
        private void NotifyNameDependencies()
        {
            // Dependency notifications are skipped until initialization has finished, so nothing
            // dependent is raised while OnInitialize is still assigning initial values.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Formule may be absent for a restaurant, and the field stays null until it is set.
        /// </summary>
        private string _Formule;
        /// <summary>
        /// Formule associated with the restaurant (if there is one).
        /// </summary>
        public const string Formule_PROPERTYNAME = "Formule";
        public string Formule
        {
            get { return GetValue(() => _Formule); }
            set 
            {
                SetValue(
                    () => _Formule,
                    v => _Formule = v, 
                    value,
                    Formule_PROPERTYNAME,
                    DoFormuleBeforeSet,
                    DoFormuleAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="Formule" /> value has changed.
        /// </summary>
        private void DoFormuleBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="Formule" /> value has changed.
        /// </summary>
        private void DoFormuleAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="Formule" /> value.
        /// </summary>
        private void NotifyFormuleDependencies()
        {
            // This is the same initialization guard as for the other properties. Nothing below it
            // runs yet.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// This only holds an address string; nothing here sends mail.
        /// </summary>
        private string _MailGerant;
        /// <summary>
        /// Manager email adress;
        /// </summary>
        public const string MailGerant_PROPERTYNAME = "MailGerant";
        public string MailGerant
        {
            get { return GetValue(() => _MailGerant); }
            set 
            {
                SetValue(
                    () => _MailGerant,
                    v => _MailGerant = v, 
                    value,
                    MailGerant_PROPERTYNAME,
                    DoMailGerantBeforeSet,
                    DoMailGerantAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="MailGerant" /> value has changed.
        /// </summary>
        private void DoMailGerantBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="MailGerant" /> value has changed.
        /// </summary>
        private void DoMailGerantAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="MailGerant" /> value.
        /// </summary>
        private void NotifyMailGerantDependencies()
        {
            // This is the same initialization guard. Any dependent notification added after it
            // runs only once the view model is initialized.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// As an int, this starts at 0 until a restaurant item is assigned.
        /// </summary>
        private int _ItemId;
        /// <summary>
        /// Id associated with the selected listviewItem (restaurant).
        /// </summary>
        public const string ItemId_PROPERTYNAME = "ItemId";
        public int ItemId
        {
            get { return GetValue(() => _ItemId); }
            set 
            {
                SetValue(
                    () => _ItemId,
                    v => _ItemId = v, 
                    value,
                    ItemId_PROPERTYNAME,
                    DoItemIdBeforeSet,
                    DoItemIdAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="ItemId" /> value has changed.
        /// </summary>
        private void DoItemIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="ItemId" /> value has changed.
        /// </summary>
        private void DoItemIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="ItemId" /> value.
        /// </summary>
        private void NotifyItemIdDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Unlike ItemId, this identifier is a string and stays null until it is set.
        /// </summary>
        private string _ZoneRestaurationId;
        /// <summary>
        /// Zone Id associated with the selected listViewItem (restaurant).
        /// </summary>
        public const string ZoneRestaurationId_PROPERTYNAME = "ZoneRestaurationId";
        public string ZoneRestaurationId
        {
            get { return GetValue(() => _ZoneRestaurationId); }
            set 
            {
                SetValue(
                    () => _ZoneRestaurationId,
                    v => _ZoneRestaurationId = v, 
                    value,
                    ZoneRestaurationId_PROPERTYNAME,
                    DoZoneRestaurationIdBeforeSet,
                    DoZoneRestaurationIdAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="ZoneRestaurationId" /> value has changed.
        /// </summary>
        private void DoZoneRestaurationIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="ZoneRestaurationId" /> value has changed.
        /// </summary>
        private void DoZoneRestaurationIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="ZoneRestaurationId" /> value.
        /// </summary>
        private void NotifyZoneRestaurationIdDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// This is an index into ListDates, starting at 0. Nothing here checks it against the
        /// collection's bounds, so it can refer past the end while ListDates is empty.
        /// </summary>
        private int _CurrentSelectedIndexDate;
        /// <summary>
        /// Current index selected in lisPicker Date.
        /// </summary>
        public const string CurrentSelectedIndexDate_PROPERTYNAME = "CurrentSelectedIndexDate";
        public int CurrentSelectedIndexDate
        {
            get { return GetValue(() => _CurrentSelectedIndexDate); }
            set 
            {
                SetValue(
                    () => _CurrentSelectedIndexDate,
                    v => _CurrentSelectedIndexDate = v, 
                    value,
                    CurrentSelectedIndexDate_PROPERTYNAME,
                    DoCurrentSelectedIndexDateBeforeSet,
                    DoCurrentSelectedIndexDateAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="CurrentSelectedIndexDate" /> value has changed.
        /// </summary>
        private void DoCurrentSelectedIndexDateBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="CurrentSelectedIndexDate" /> value has changed.
        /// </summary>
        private void DoCurrentSelectedIndexDateAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="CurrentSelectedIndexDate" /> value.
        /// </summary>
        private void NotifyCurrentSelectedIndexDateDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// This is an index into ListHours, starting at 0. It is not kept in range when ListHours
        /// changes.
        /// </summary>
        private int _CurrentSelectedIndexHour;
        /// <summary>
        /// Current index selected in lisPicker hour.
        /// </summary>
        public const string CurrentSelectedIndexHour_PROPERTYNAME = "CurrentSelectedIndexHour";
        public int CurrentSelectedIndexHour
        {
            get { return GetValue(() => _CurrentSelectedIndexHour); }
            set 
            {
                SetValue(
                    () => _CurrentSelectedIndexHour,
                    v => _CurrentSelectedIndexHour = v, 
                    value,
                    CurrentSelectedIndexHour_PROPERTYNAME,
                    DoCurrentSelectedIndexHourBeforeSet,
                    DoCurrentSelectedIndexHourAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="CurrentSelectedIndexHour" /> value has changed.
        /// </summary>
        private void DoCurrentSelectedIndexHourBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="CurrentSelectedIndexHour" /> value has changed.
        /// </summary>
        private void DoCurrentSelectedIndexHourAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="CurrentSelectedIndexHour" /> value.
        /// </summary>
        private void NotifyCurrentSelectedIndexHourDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// This is an index into ListPerson, starting at 0. It is not kept in range when ListPerson
        /// changes.
        /// </summary>
        private int _CurrentSelectedIndexPerson;
        /// <summary>
        /// Current index selected in lisPicker Person.
        /// </summary>
        public const string CurrentSelectedIndexPerson_PROPERTYNAME = "CurrentSelectedIndexPerson";
        public int CurrentSelectedIndexPerson
        {
            get { return GetValue(() => _CurrentSelectedIndexPerson); }
            set 
            {
                SetValue(
                    () => _CurrentSelectedIndexPerson,
                    v => _CurrentSelectedIndexPerson = v, 
                    value,
                    CurrentSelectedIndexPerson_PROPERTYNAME,
                    DoCurrentSelectedIndexPersonBeforeSet,
                    DoCurrentSelectedIndexPersonAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="CurrentSelectedIndexPerson" /> value has changed.
        /// </summary>
        private void DoCurrentSelectedIndexPersonBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="CurrentSelectedIndexPerson" /> value has changed.
        /// </summary>
        private void DoCurrentSelectedIndexPersonAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="CurrentSelectedIndexPerson" /> value.
        /// </summary>
        private void NotifyCurrentSelectedIndexPersonDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// This is free text from the diner and may be null if the entry was never touched.
        /// </summary>
        private string _InfoSupp;
        /// <summary>
        /// Text entered in the entry InfosSupp.
        /// </summary>
        public const string InfoSupp_PROPERTYNAME = "InfoSupp";
        public string InfoSupp
        {
            get { return GetValue(() => _InfoSupp); }
            set 
            {
                SetValue(
                    () => _InfoSupp,
                    v => _InfoSupp = v, 
                    value,
                    InfoSupp_PROPERTYNAME,
                    DoInfoSuppBeforeSet,
                    DoInfoSuppAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="InfoSupp" /> value has changed.
        /// </summary>
        private void DoInfoSuppBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="InfoSupp" /> value has changed.
        /// </summary>
        private void DoInfoSuppAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="InfoSupp" /> value.
        /// </summary>
        private void NotifyInfoSuppDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Derived screens fill this in. The base class never writes it.
        /// </summary>
        private string _ReservationSuccesMessage;
        /// <summary>
        /// String which confirms booking.
        /// </summary>
        public const string ReservationSuccesMessage_PROPERTYNAME = "ReservationSuccesMessage";
        public string ReservationSuccesMessage
        {
            get { return GetValue(() => _ReservationSuccesMessage); }
            set 
            {
                SetValue(
                    () => _ReservationSuccesMessage,
                    v => _ReservationSuccesMessage = v, 
                    value,
                    ReservationSuccesMessage_PROPERTYNAME,
                    DoReservationSuccesMessageBeforeSet,
                    DoReservationSuccesMessageAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="ReservationSuccesMessage" /> value has changed.
        /// </summary>
        private void DoReservationSuccesMessageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="ReservationSuccesMessage" /> value has changed.
        /// </summary>
        private void DoReservationSuccesMessageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="ReservationSuccesMessage" /> value.
        /// </summary>
        private void NotifyReservationSuccesMessageDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// This starts false, so the popup is hidden until a derived screen sets it.
        /// </summary>
        private bool _IsPopupVisible;
        /// <summary>
        /// Indicates if popup is visible or invisible.
        /// </summary>
        public const string IsPopupVisible_PROPERTYNAME = "IsPopupVisible";
        public bool IsPopupVisible
        {
            get { return GetValue(() => _IsPopupVisible); }
            set 
            {
                SetValue(
                    () => _IsPopupVisible,
                    v => _IsPopupVisible = v, 
                    value,
                    IsPopupVisible_PROPERTYNAME,
                    DoIsPopupVisibleBeforeSet,
                    DoIsPopupVisibleAfterSet
                );
            }
        }

        /// <summary>
        /// Called before the <see cref="IsPopupVisible" /> value has changed.
        /// </summary>
        private void DoIsPopupVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="IsPopupVisible" /> value has changed.
        /// </summary>
        private void DoIsPopupVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="IsPopupVisible" /> value.
        /// </summary>
        private void NotifyIsPopupVisibleDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Replacing this collection through the setter moves every handler from the old collection
        /// to the new one. Adding to or removing from the current collection is tracked by its
        /// CollectionChanged handler instead.
        /// </summary>
        private ObservableCollection<ReservationDateViewModel> _ListDates;
        /// <summary>
        /// Collection of Dates selected by the customer.
        /// </summary>
        public const string ListDates_PROPERTYNAME = "ListDates";
        public ObservableCollection<ReservationDateViewModel> ListDates
        {
            get { return GetValue(() => _ListDates); }
            set
            {
                // The before hook detaches from the outgoing collection and the after hook
                // attaches to the incoming one. This order keeps the view model from staying
                // subscribed to a collection it no longer holds.
                SetValue(
                    () => _ListDates,
                    v => _ListDates = v, 
                    value,
                    ListDates_PROPERTYNAME,
                    DoListDatesBeforeSet,
                    DoListDatesAfterSet
                );
            }
        }

        /// <summary>
        /// Detaches from the old collection before the attribute value is set.
        /// </summary>
        private void DoListDatesBeforeSet(string p_PropertyName, ObservableCollection<ReservationDateViewModel> p_OldValue, ObservableCollection<ReservationDateViewModel> p_NewValue)
        {
            // Detaching here, before the field changes, is what releases the handlers on the old
            // collection and its items. Without it, the old collection would keep raising
            // "ListDates[]" on this view model and would keep it referenced.
            WatchCollectionListDates_Dettach(p_OldValue);
        }
            
                

        /// <summary>
        /// Attaches to the new collection after the attribute value is set.
        /// </summary>
        private void DoListDatesAfterSet(string p_PropertyName, ObservableCollection<ReservationDateViewModel> p_OldValue, ObservableCollection<ReservationDateViewModel> p_NewValue)
        {
            // The new collection may be null; attaching skips null.
            WatchCollectionListDates_Attach(p_NewValue);
        }
            
                

        /// <summary>
        /// Notifies all dependencies from the <see cref="ListDates" /> value.
        /// </summary>
        private void NotifyListDatesDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }
        /// <summary>
        /// This follows the same replace-and-watch rules as ListDates, but with hour items.
        /// </summary>
        private ObservableCollection<ReservationHoursViewModel> _ListHours;
        /// <summary>
        /// Collection of hours selected by the customer.
        /// </summary>
        public const string ListHours_PROPERTYNAME = "ListHours";
        public ObservableCollection<ReservationHoursViewModel> ListHours
        {
            get { return GetValue(() => _ListHours); }
            set
            {
                SetValue(
                    () => _ListHours,
                    v => _ListHours = v, 
                    value,
                    ListHours_PROPERTYNAME,
                    DoListHoursBeforeSet,
                    DoListHoursAfterSet
                );
            }
        }

        /// <summary>
        /// Detaches from the old collection before the attribute value is set.
        /// </summary>
        private void DoListHoursBeforeSet(string p_PropertyName, ObservableCollection<ReservationHoursViewModel> p_OldValue, ObservableCollection<ReservationHoursViewModel> p_NewValue)
        {
            // This releases handlers on the outgoing hours collection before the field changes.
            WatchCollectionListHours_Dettach(p_OldValue);
        }
            
                

        /// <summary>
        /// Attaches to the new collection after the attribute value is set.
        /// </summary>
        private void DoListHoursAfterSet(string p_PropertyName, ObservableCollection<ReservationHoursViewModel> p_OldValue, ObservableCollection<ReservationHoursViewModel> p_NewValue)
        {
            // This subscribes to the incoming hours collection and to each item already in it.
            WatchCollectionListHours_Attach(p_NewValue);
        }
            
                

        /// <summary>
        /// Notifies all dependencies from the <see cref="ListHours" /> value.
        /// </summary>
        private void NotifyListHoursDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }
        /// <summary>
        /// This follows the same replace-and-watch rules as ListDates, but with party-size items.
        /// </summary>
        private ObservableCollection<PersonViewModel> _ListPerson;
        /// <summary>
        /// Collection of number of people selected by the customer.
        /// </summary>
        public const string ListPerson_PROPERTYNAME = "ListPerson";
        public ObservableCollection<PersonViewModel> ListPerson
        {
            get { return GetValue(() => _ListPerson); }
            set
            {
                SetValue(
                    () => _ListPerson,
                    v => _ListPerson = v, 
                    value,
                    ListPerson_PROPERTYNAME,
                    DoListPersonBeforeSet,
                    DoListPersonAfterSet
                );
            }
        }

        /// <summary>
        /// Detaches from the old collection before the attribute value is set.
        /// </summary>
        private void DoListPersonBeforeSet(string p_PropertyName, ObservableCollection<PersonViewModel> p_OldValue, ObservableCollection<PersonViewModel> p_NewValue)
        {
            // This releases handlers on the outgoing party-size collection before the field
            // changes.
            WatchCollectionListPerson_Dettach(p_OldValue);
        }
            
                

        /// <summary>
        /// Attaches to the new collection after the attribute value is set.
        /// </summary>
        private void DoListPersonAfterSet(string p_PropertyName, ObservableCollection<PersonViewModel> p_OldValue, ObservableCollection<PersonViewModel> p_NewValue)
        {
            // This subscribes to the incoming party-size collection and to each item already in
            // it.
            WatchCollectionListPerson_Attach(p_NewValue);
        }
            
                

        /// <summary>
        /// Notifies all dependencies from the <see cref="ListPerson" /> value.
        /// </summary>
        private void NotifyListPersonDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }
       
        /// <summary>
        /// Only OnInitialize assigns this, through the private setter.
        /// </summary>
        private IDelegateCommand _ValidateCommand;
        public const string ValidateCommand_PROPERTYNAME = "ValidateCommand";
        /// <summary>
        /// This is bound by the view. It is null until OnInitialize has run.
        /// </summary>
        public IDelegateCommand ValidateCommand
        {
            get { return GetValue(() => _ValidateCommand); }
            private set
            {
                SetValue(
                    () => _ValidateCommand,
                    v => _ValidateCommand = v, 
                    value,
                    ValidateCommand_PROPERTYNAME,
                    DoValidateCommandBeforeSet,
                    DoValidateCommandAfterSet);
            }
        }
        
        /// <summary>
        /// Called before the <see cref="ValidateCommand" /> value has changed.
        /// </summary>
        private void DoValidateCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
                

        /// <summary>
        /// Called after the <see cref="ValidateCommand" /> value has changed.
        /// </summary>
        private void DoValidateCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }
                

        /// <summary>
        /// Notifies all dependencies from the <see cref="ValidateCommand" /> value.
        /// </summary>
        private void NotifyValidateCommandDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Only OnInitialize assigns this, through the private setter.
        /// </summary>
        private IDelegateCommand _ClosePopupCommand;
        public const string ClosePopupCommand_PROPERTYNAME = "ClosePopupCommand";
        /// <summary>
        /// This is bound by the view. It is null until OnInitialize has run.
        /// </summary>
        public IDelegateCommand ClosePopupCommand
        {
            get { return GetValue(() => _ClosePopupCommand); }
            private set
            {
                SetValue(
                    () => _ClosePopupCommand,
                    v => _ClosePopupCommand = v, 
                    value,
                    ClosePopupCommand_PROPERTYNAME,
                    DoClosePopupCommandBeforeSet,
                    DoClosePopupCommandAfterSet);
            }
        }

        /// <summary>
        /// Called before the <see cref="ClosePopupCommand" /> value has changed.
        /// </summary>
        private void DoClosePopupCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Called after the <see cref="ClosePopupCommand" /> value has changed.
        /// </summary>
        private void DoClosePopupCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// Notifies all dependencies from the <see cref="ClosePopupCommand" /> value.
        /// </summary>
        private void NotifyClosePopupCommandDependencies()
        {
            // This is the same initialization guard as for the other properties.
            if (!IsInitialized)
                return;
        }
        /// <summary>
        /// Watches a collection for property changed inside the items and for collection changed.
        /// </summary>
        private void WatchCollectionListDates_Attach(System.Collections.IEnumerable p_Collection)
        {
            // A null collection is allowed and leaves nothing attached.
            if (p_Collection != null)
            {
                // A collection that does not raise CollectionChanged still has its current items
                // watched, but later additions to it go unseen.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListDates_CollectionChanged;
                }

                // Items already present when the collection is assigned get their handlers and an
                // OnListDatesItemAdded call, just like items added later.
                WatchCollectionListDates_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stops watching a collection for property changed inside the items and for collection changed.
        /// </summary>
        private void WatchCollectionListDates_Dettach(System.Collections.IEnumerable p_Collection)
        {
            // A null collection is allowed, and there is nothing to detach from it.
            if (p_Collection != null)
            {
                // Items are released first and the collection event second. This mirrors the
                // attach order, so every item gets its OnListDatesItemRemoved call before the
                // collection stops being watched.
                WatchCollectionListDates_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListDates_CollectionChanged;
                }
           }
        }

        /// <summary>
        /// Watches the items for property changed.
        /// </summary>
        private void WatchCollectionListDates_ItemsAttach(IEnumerable<object> p_Items)
        {
            // This only visits items that implement INotifyPropertyChanged. Other items are
            // neither watched nor reported to OnListDatesItemAdded.
            foreach (object t_Item in p_Items)
            {
                if (t_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                     (t_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListDates_ItemPropertyChanged;

                     // The hook runs after the item handler is attached, so a derived class
                     // reacting here already receives that item's property changes.
                     this.OnListDatesItemAdded((ReservationDateViewModel)t_Item);
               }
            }
        }

        /// <summary>
        /// Stops watching the items for property changed.
        /// </summary>
        private void WatchCollectionListDates_ItemsDettach(IEnumerable<object> p_Items)
        {
            // This uses the same INotifyPropertyChanged filter as the attach step, so added and
            // removed hooks fire for the same set of items.
            foreach (object t_Item in p_Items)
            {
               if (t_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                     // The removed hook runs while the item is still subscribed, which is the
                     // reverse of the order used when adding.
                     this.OnListDatesItemRemoved((ReservationDateViewModel)t_Item);

                     (t_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListDates_ItemPropertyChanged;
               }
            }
        }

        /// <summary>
        /// Called when the collection changes. 
        /// </summary>
        private void WatchCollectionListDates_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Old items are released before new ones are attached. A Replace or Move supplies both
            // lists, and for a Move the same item is detached and then attached again, so it ends
            // with exactly one handler.
            if (e.OldItems != null)
            { 
                WatchCollectionListDates_ItemsDettach(e.OldItems.Cast<object>());
            }
            if (e.NewItems != null)
            {
                WatchCollectionListDates_ItemsAttach(e.NewItems.Cast<object>());
            }

            // The notification carries the name "ListDates[]" and null old and new values, so
            // bindings learn only that the contents changed and not which item.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListDates[]", null, null));
            // This raises dependents of ListDates after the collection notification. It does
            // nothing before initialization.
            NotifyListDatesDependencies();
        }

        /// <summary>
        /// Called when an item changes.
        /// </summary>
        private void WatchCollectionListDates_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on any watched date item is reported as a change to the whole
            // collection, using the same "ListDates[]" name.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListDates[]", null, null));
            NotifyListDatesDependencies();
        }
        

        /// <summary>
        /// Called when an item is added to the collection.
        /// </summary>
        protected virtual void OnListDatesItemAdded(ReservationDateViewModel p_Item)
        {
        }

        /// <summary>
        /// Called when an item is removed from the collection.
        /// </summary>
        protected virtual void OnListDatesItemRemoved(ReservationDateViewModel p_Item)
        {
        }
            
        /// <summary>
        /// Watches a collection for property changed inside the items and for collection changed.
        /// </summary>
        private void WatchCollectionListHours_Attach(System.Collections.IEnumerable p_Collection)
        {
            // A null collection is allowed and leaves nothing attached.
            if (p_Collection != null)
            {
                // Without CollectionChanged, only the items present now are watched.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListHours_CollectionChanged;
                }

                // Items already present get handlers and an OnListHoursItemAdded call.
                WatchCollectionListHours_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stops watching a collection for property changed inside the items and for collection changed.
        /// </summary>
        private void WatchCollectionListHours_Dettach(System.Collections.IEnumerable p_Collection)
        {
            // A null collection is allowed, and there is nothing to detach from it.
            if (p_Collection != null)
            {
                // Items are released before the collection event is, matching the order used for
                // dates.
                WatchCollectionListHours_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListHours_CollectionChanged;
                }
           }
        }

        /// <summary>
        /// Watches the items for property changed.
        /// </summary>
        private void WatchCollectionListHours_ItemsAttach(IEnumerable<object> p_Items)
        {
            // This only visits items that implement INotifyPropertyChanged. Other items get no
            // handler and no added hook.
            foreach (object t_Item in p_Items)
            {
                if (t_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                     (t_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListHours_ItemPropertyChanged;

                     // This runs after the item handler is attached.
                     this.OnListHoursItemAdded((ReservationHoursViewModel)t_Item);
               }
            }
        }

        /// <summary>
        /// Stops watching the items for property changed.
        /// </summary>
        private void WatchCollectionListHours_ItemsDettach(IEnumerable<object> p_Items)
        {
            // This uses the same filter as the attach step, so added and removed hooks stay
            // paired.
            foreach (object t_Item in p_Items)
            {
               if (t_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                     // The removed hook runs before the item is unsubscribed.
                     this.OnListHoursItemRemoved((ReservationHoursViewModel)t_Item);

                     (t_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListHours_ItemPropertyChanged;
               }
            }
        }

        /// <summary>
        /// Called when the collection changes. 
        /// </summary>
        private void WatchCollectionListHours_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Old items are released before new ones are attached, so a moved item ends with
            // exactly one handler.
            if (e.OldItems != null)
            { 
                WatchCollectionListHours_ItemsDettach(e.OldItems.Cast<object>());
            }
            if (e.NewItems != null)
            {
                WatchCollectionListHours_ItemsAttach(e.NewItems.Cast<object>());
            }

            // The collection-wide "ListHours[]" notification has no old or new values.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListHours[]", null, null));
            NotifyListHoursDependencies();
        }

        /// <summary>
        /// Called when an item changes.
        /// </summary>
        private void WatchCollectionListHours_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change on any hour item is reported as a change to the whole collection.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListHours[]", null, null));
            NotifyListHoursDependencies();
        }
        

        /// <summary>
        /// Called when an item is added to the collection.
        /// </summary>
        protected virtual void OnListHoursItemAdded(ReservationHoursViewModel p_Item)
        {
        }

        /// <summary>
        /// Called when an item is removed from the collection.
        /// </summary>
        protected virtual void OnListHoursItemRemoved(ReservationHoursViewModel p_Item)
        {
        }
            
        /// <summary>
        /// Watches a collection for property changed inside the items and for collection changed.
        /// </summary>
        private void WatchCollectionListPerson_Attach(System.Collections.IEnumerable p_Collection)
        {
            // A null collection is allowed and leaves nothing attached.
            if (p_Collection != null)
            {
                // Without CollectionChanged, only the items present now are watched.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListPerson_CollectionChanged;
                }

                // Items already present get handlers and an OnListPersonItemAdded call.
                WatchCollectionListPerson_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Stops watching a collection for property changed inside the items and for collection changed.
        /// </summary>
        private void WatchCollectionListPerson_Dettach(System.Collections.IEnumerable p_Collection)
        {
            // A null collection is allowed, and there is nothing to detach from it.
            if (p_Collection != null)
            {
                // Items are released before the collection event is, matching the order used for
                // dates and hours.
                WatchCollectionListPerson_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListPerson_CollectionChanged;
                }
           }
        }

        /// <summary>
        /// Watches the items for property changed.
        /// </summary>
        private void WatchCollectionListPerson_ItemsAttach(IEnumerable<object> p_Items)
        {
            // This only visits items that implement INotifyPropertyChanged. Other items get no
            // handler and no added hook.
            foreach (object t_Item in p_Items)
            {
                if (t_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                     (t_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListPerson_ItemPropertyChanged;

                     // This runs after the item handler is attached.
                     this.OnListPersonItemAdded((PersonViewModel)t_Item);
               }
            }
        }

        /// <summary>
        /// Stops watching the items for property changed.
        /// </summary>
        private void WatchCollectionListPerson_ItemsDettach(IEnumerable<object> p_Items)
        {
            // This uses the same filter as the attach step, so added and removed hooks stay
            // paired.
            foreach (object t_Item in p_Items)
            {
               if (t_Item is System.ComponentModel.INotifyPropertyChanged)
                {
                     // The removed hook runs before the item is unsubscribed.
                     this.OnListPersonItemRemoved((PersonViewModel)t_Item);

                     (t_Item as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListPerson_ItemPropertyChanged;
               }
            }
        }

        /// <summary>
        /// Called when the collection changes. 
        /// </summary>
        private void WatchCollectionListPerson_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Old items are released before new ones are attached, so a moved item ends with
            // exactly one handler.
            if (e.OldItems != null)
            { 
                WatchCollectionListPerson_ItemsDettach(e.OldItems.Cast<object>());
            }
            if (e.NewItems != null)
            {
                WatchCollectionListPerson_ItemsAttach(e.NewItems.Cast<object>());
            }

            // The collection-wide "ListPerson[]" notification has no old or new values.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPerson[]", null, null));
            NotifyListPersonDependencies();
        }

        /// <summary>
        /// Called when an item changes.
        /// </summary>
        private void WatchCollectionListPerson_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change on any party-size item is reported as a change to the whole collection.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPerson[]", null, null));
            NotifyListPersonDependencies();
        }
        

        /// <summary>
        /// Called when an item is added to the collection.
        /// </summary>
        protected virtual void OnListPersonItemAdded(PersonViewModel p_Item)
        {
        }

        /// <summary>
        /// Called when an item is removed from the collection.
        /// </summary>
        protected virtual void OnListPersonItemRemoved(PersonViewModel p_Item)
        {
        }


        /// <summary>
        /// The command's can-execute delegate passes the parameter to an overridable check.
        /// </summary>
        private bool ValidateCommand_CanExecute(object p_Parameter)
        {
            return OnValidateCommand_CanExecute(p_Parameter);
        }
        
        /// <summary>
        /// The command's execute delegate passes the parameter to the abstract handler that each
        /// derived screen implements.
        /// </summary>
        private void ValidateCommand_Execute(object p_Parameter)
        {
            OnValidateCommand_Execute(p_Parameter);
        }
        /// <summary>
        /// Called when the command could be executed to determine if it could be done.
        /// </summary>
        protected virtual bool OnValidateCommand_CanExecute(object p_Parameter)
        {
            // By default validation is always allowed. A derived screen overrides this to block
            // it, for example while no slot is picked.
            return true;
        }



        /// <summary>
        /// The close command's can-execute delegate passes the parameter to an overridable check.
        /// </summary>
        private bool ClosePopupCommand_CanExecute(object p_Parameter)
        {
            return OnClosePopupCommand_CanExecute(p_Parameter);
        }
        
        /// <summary>
        /// The close command's execute delegate passes the parameter to the abstract handler.
        /// </summary>
        private void ClosePopupCommand_Execute(object p_Parameter)
        {
            OnClosePopupCommand_Execute(p_Parameter);
        }
        /// <summary>
        /// Called when the command could be executed to determine if it could be done.
        /// </summary>
        protected virtual bool OnClosePopupCommand_CanExecute(object p_Parameter)
        {
            // By default the popup can always be closed.
            return true;
        }


    }
}
