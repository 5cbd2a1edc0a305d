/*
 * Holds the bindable state of an order screen: plain fields for the order date, pickup choices,
 * popin visibility and payment options, three watched collections, and nine commands. Every
 * property reads and writes through the inherited GetValue and SetValue and passes its name
 * constant and a pair of hooks. For ListPickupPoints, ListPickupTime and ListUserCards those hooks
 * move CollectionChanged and per-item PropertyChanged handlers onto the current collection, and
 * the hooks of every other property are empty. The handlers turn any list or item change into one
 * "Name[]" notification and report items arriving and leaving to protected virtual methods.
 * OnInitialize creates the three empty collections and wraps each command around a private
 * forwarder to a subclass hook.
 */
using Mivetia;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Mivetia.Controls;
using Mivetia.Logging;
using Mivetia.Services;
using Mivetia;
using Mivetia.Messaging;
using Mivetia.Data;
using SolvoVio.Common.Services;
using Xamarin.Forms;

namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Abstract base for the order screen. Each property reads and writes through GetValue/SetValue
	/// and passes its name constant plus before/after hooks. The three collection properties also
	/// keep event handlers on their current collection and on every item in it. Subclasses supply
	/// every command's Execute and may override CanExecute, which otherwise always returns true.
	/// </summary>
	public abstract class OrderCommonViewModelBase : ViewModel
	{
		/// <summary>
		/// The constant is the name handed to SetValue. Renaming the property without changing this
		/// string would leave bindings listening under the old name. Every _PROPERTYNAME constant
		/// in this class plays the same role for its property.
		/// </summary>
		public const string NumberOfOrderedItems_PROPERTYNAME = "NumberOfOrderedItems";
		private int _NumberOfOrderedItems;
		/// <summary>
		/// Set through SetValue with the name constant, so bindings are notified under
		/// "NumberOfOrderedItems".
		/// </summary>
		public int NumberOfOrderedItems
		{
			// The getter passes a lambda that reads the field, not the field's value, so GetValue
			// chooses when the read happens. The field starts at 0 until the property is assigned.
			get { return GetValue<int>(() => _NumberOfOrderedItems); }
			// SetValue gets the current value through the first lambda and writes through the
			// second. The hooks receive the old and new values as p_OldValue and p_NewValue.
			// Nothing here clamps the count, so a negative number is stored as given.
			set { SetValue<int>(() => _NumberOfOrderedItems, v => _NumberOfOrderedItems = v, value, NumberOfOrderedItems_PROPERTYNAME, DoNumberOfOrderedItemsBeforeSet, DoNumberOfOrderedItemsAfterSet); }
		}
		/// <summary>
		/// Both hooks for this property are empty, so changing NumberOfOrderedItems updates no
		/// other property. For example, setting it to 3 leaves PaymentMethodsCount, CanClic and all
		/// three lists as they were.
		/// </summary>
		private void DoNumberOfOrderedItemsBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void DoNumberOfOrderedItemsAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void NotifyNumberOfOrderedItemsDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedDate_PROPERTYNAME = "SelectedDate";
		/// <summary>
		/// The field starts as null. No member of this class reads it except the getter, so any
		/// handling of a missing date is left to bindings and subclasses.
		/// </summary>
		private OrderDatesViewModel _SelectedDate;
		public OrderDatesViewModel SelectedDate
		{
			get { return GetValue<OrderDatesViewModel>(() => _SelectedDate); }
			// The hooks are empty, so picking a new date does not clear SelectedPickupTime or
			// FormattedOrderDate, and it does not reload ListPickupTime. Any such cascade has to
			// be done by whoever sets the date.
			set { SetValue<OrderDatesViewModel>(() => _SelectedDate, v => _SelectedDate = v, value, SelectedDate_PROPERTYNAME, DoSelectedDateBeforeSet, DoSelectedDateAfterSet); }
		}
		private void DoSelectedDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
		{
		}
		private void DoSelectedDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue)
		{
		}
		private void NotifySelectedDateDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedZr_PROPERTYNAME = "SelectedZr";
		private HomeZRViewModel _SelectedZr;
		/// <summary>
		/// HomeZRViewModel is only held here. No member of it is read, and null is stored as given.
		/// </summary>
		public HomeZRViewModel SelectedZr
		{
			get { return GetValue<HomeZRViewModel>(() => _SelectedZr); }
			// Unlike the three collections, the hooks here do not subscribe to the object's
			// PropertyChanged. Changes inside the held HomeZRViewModel therefore raise nothing
			// from this view model.
			set { SetValue<HomeZRViewModel>(() => _SelectedZr, v => _SelectedZr = v, value, SelectedZr_PROPERTYNAME, DoSelectedZrBeforeSet, DoSelectedZrAfterSet); }
		}
		private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
		{
		}
		private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
		{
		}
		private void NotifySelectedZrDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string PageName_PROPERTYNAME = "PageName";
		private string _PageName;
		public string PageName
		{
			get { return GetValue<string>(() => _PageName); }
			// Null and empty strings are stored unchanged, and no other property is derived from
			// the page name.
			set { SetValue<string>(() => _PageName, v => _PageName = v, value, PageName_PROPERTYNAME, DoPageNameBeforeSet, DoPageNameAfterSet); }
		}
		private void DoPageNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void DoPageNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void NotifyPageNameDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string UnbindPickers_PROPERTYNAME = "UnbindPickers";
		private bool _UnbindPickers;
		/// <summary>
		/// This is a flag only. This class never reads it, and flipping it neither clears
		/// ListPickupPoints or ListPickupTime nor resets their selected items or indexes.
		/// </summary>
		public bool UnbindPickers
		{
			get { return GetValue<bool>(() => _UnbindPickers); }
			set { SetValue<bool>(() => _UnbindPickers, v => _UnbindPickers = v, value, UnbindPickers_PROPERTYNAME, DoUnbindPickersBeforeSet, DoUnbindPickersAfterSet); }
		}
		private void DoUnbindPickersBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoUnbindPickersAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyUnbindPickersDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsPreCommande_PROPERTYNAME = "IsPreCommande";
		private bool _IsPreCommande;
		/// <summary>
		/// No default CanExecute or hook branches on this flag. ConfirmOrderCommand and the payment
		/// commands behave the same whether it is true or false unless a subclass overrides them.
		/// </summary>
		public bool IsPreCommande
		{
			get { return GetValue<bool>(() => _IsPreCommande); }
			set { SetValue<bool>(() => _IsPreCommande, v => _IsPreCommande = v, value, IsPreCommande_PROPERTYNAME, DoIsPreCommandeBeforeSet, DoIsPreCommandeAfterSet); }
		}
		private void DoIsPreCommandeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsPreCommandeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsPreCommandeDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string CommandInProcess_PROPERTYNAME = "CommandInProcess";
		private CommandeViewModel _CommandInProcess;
		/// <summary>
		/// This holds a CommandeViewModel reference without watching it. The hooks neither
		/// subscribe to the new object nor unsubscribe from the old one, so edits inside the
		/// current order raise no notification from this class.
		/// </summary>
		public CommandeViewModel CommandInProcess
		{
			get { return GetValue<CommandeViewModel>(() => _CommandInProcess); }
			set { SetValue<CommandeViewModel>(() => _CommandInProcess, v => _CommandInProcess = v, value, CommandInProcess_PROPERTYNAME, DoCommandInProcessBeforeSet, DoCommandInProcessAfterSet); }
		}
		private void DoCommandInProcessBeforeSet(string p_PropertyName, CommandeViewModel p_OldValue, CommandeViewModel p_NewValue)
		{
		}
		private void DoCommandInProcessAfterSet(string p_PropertyName, CommandeViewModel p_OldValue, CommandeViewModel p_NewValue)
		{
		}
		private void NotifyCommandInProcessDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string AcceptCGV_PROPERTYNAME = "AcceptCGV";
		private bool _AcceptCGV;
		public bool AcceptCGV
		{
			get { return GetValue<bool>(() => _AcceptCGV); }
			// Changing AcceptCGV does not re-evaluate ConfirmOrderCommand, because both hooks are
			// empty and no CanExecute here reads it. A subclass that gates confirmation on this
			// flag must also make the command re-query.
			set { SetValue<bool>(() => _AcceptCGV, v => _AcceptCGV = v, value, AcceptCGV_PROPERTYNAME, DoAcceptCGVBeforeSet, DoAcceptCGVAfterSet); }
		}
		private void DoAcceptCGVBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoAcceptCGVAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyAcceptCGVDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string CommandNumber_PROPERTYNAME = "CommandNumber";
		private double _CommandNumber;
		/// <summary>
		/// Stored as a double, not an integer type.
		/// </summary>
		public double CommandNumber
		{
			get { return GetValue<double>(() => _CommandNumber); }
			// Because the value is a double, an order number of 12345 is held as 12345.0. Whole
			// numbers above 2^53 lose precision: 9007199254740993 is stored as 9007199254740992.
			set { SetValue<double>(() => _CommandNumber, v => _CommandNumber = v, value, CommandNumber_PROPERTYNAME, DoCommandNumberBeforeSet, DoCommandNumberAfterSet); }
		}
		private void DoCommandNumberBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}
		private void DoCommandNumberAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue)
		{
		}
		private void NotifyCommandNumberDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string RequestOk_PROPERTYNAME = "RequestOk";
		private bool _RequestOk;
		public bool RequestOk
		{
			get { return GetValue<bool>(() => _RequestOk); }
			// This is a flag only. Nothing in this class sets it around
			// OnConfirmOrderCommand_Execute or any payment command, so its meaning depends
			// entirely on the subclass.
			set { SetValue<bool>(() => _RequestOk, v => _RequestOk = v, value, RequestOk_PROPERTYNAME, DoRequestOkBeforeSet, DoRequestOkAfterSet); }
		}
		private void DoRequestOkBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoRequestOkAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyRequestOkDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string CGV_PROPERTYNAME = "CGV";
		private string _CGV;
		public string CGV
		{
			get { return GetValue<string>(() => _CGV); }
			// The text is stored as given. OpenCGVCommand does not receive it, so the subclass
			// that opens the terms reads this property itself.
			set { SetValue<string>(() => _CGV, v => _CGV = v, value, CGV_PROPERTYNAME, DoCGVBeforeSet, DoCGVAfterSet); }
		}
		private void DoCGVBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void DoCGVAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void NotifyCGVDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string CanClic_PROPERTYNAME = "CanClic";
		private bool _CanClic;
		public bool CanClic
		{
			get { return GetValue<bool>(() => _CanClic); }
			// No command's default CanExecute reads this flag. Every default returns true whatever
			// CanClic holds, so clicks are blocked only if a subclass override checks it.
			set { SetValue<bool>(() => _CanClic, v => _CanClic = v, value, CanClic_PROPERTYNAME, DoCanClicBeforeSet, DoCanClicAfterSet); }
		}
		private void DoCanClicBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoCanClicAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyCanClicDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string RechargeListe_PROPERTYNAME = "RechargeListe";
		private int _RechargeListe;
		public int RechargeListe
		{
			get { return GetValue<int>(() => _RechargeListe); }
			// The int is stored as given. No hook reloads any of the three lists when it changes,
			// so whatever reload it stands for is done by code that watches the property.
			set { SetValue<int>(() => _RechargeListe, v => _RechargeListe = v, value, RechargeListe_PROPERTYNAME, DoRechargeListeBeforeSet, DoRechargeListeAfterSet); }
		}
		private void DoRechargeListeBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void DoRechargeListeAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void NotifyRechargeListeDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsPickUpAvailable_PROPERTYNAME = "IsPickUpAvailable";
		private bool _IsPickUpAvailable;
		public bool IsPickUpAvailable
		{
			get { return GetValue<bool>(() => _IsPickUpAvailable); }
			// This flag and IsVisiblePickUpSelection are independent. Setting this one to false
			// does not hide the selection, because neither property's hooks touch the other.
			set { SetValue<bool>(() => _IsPickUpAvailable, v => _IsPickUpAvailable = v, value, IsPickUpAvailable_PROPERTYNAME, DoIsPickUpAvailableBeforeSet, DoIsPickUpAvailableAfterSet); }
		}
		private void DoIsPickUpAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsPickUpAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsPickUpAvailableDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisiblePickUpSelection_PROPERTYNAME = "IsVisiblePickUpSelection";
		private bool _IsVisiblePickUpSelection;
		public bool IsVisiblePickUpSelection
		{
			get { return GetValue<bool>(() => _IsVisiblePickUpSelection); }
			// This flag is not derived from ListPickupPoints. An empty point list leaves it true
			// if it was true, and a full list does not show the selection by itself.
			set { SetValue<bool>(() => _IsVisiblePickUpSelection, v => _IsVisiblePickUpSelection = v, value, IsVisiblePickUpSelection_PROPERTYNAME, DoIsVisiblePickUpSelectionBeforeSet, DoIsVisiblePickUpSelectionAfterSet); }
		}
		private void DoIsVisiblePickUpSelectionBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisiblePickUpSelectionAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisiblePickUpSelectionDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedPickupPoint_PROPERTYNAME = "SelectedPickupPoint";
		private ZoneRestaurationRetraitPointItemViewModel _SelectedPickupPoint;
		/// <summary>
		/// The value is not checked against ListPickupPoints. A point that is not in the list, or
		/// null, is stored as given. Removing the selected point from the list leaves this
		/// reference in place, since the base OnListPickupPointsItemRemoved does nothing.
		/// </summary>
		public ZoneRestaurationRetraitPointItemViewModel SelectedPickupPoint
		{
			get { return GetValue<ZoneRestaurationRetraitPointItemViewModel>(() => _SelectedPickupPoint); }
			set { SetValue<ZoneRestaurationRetraitPointItemViewModel>(() => _SelectedPickupPoint, v => _SelectedPickupPoint = v, value, SelectedPickupPoint_PROPERTYNAME, DoSelectedPickupPointBeforeSet, DoSelectedPickupPointAfterSet); }
		}
		private void DoSelectedPickupPointBeforeSet(string p_PropertyName, ZoneRestaurationRetraitPointItemViewModel p_OldValue, ZoneRestaurationRetraitPointItemViewModel p_NewValue)
		{
		}
		private void DoSelectedPickupPointAfterSet(string p_PropertyName, ZoneRestaurationRetraitPointItemViewModel p_OldValue, ZoneRestaurationRetraitPointItemViewModel p_NewValue)
		{
		}
		private void NotifySelectedPickupPointDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedPickupPointIndex_PROPERTYNAME = "SelectedPickupPointIndex";
		private int _SelectedPickupPointIndex;
		public int SelectedPickupPointIndex
		{
			get { return GetValue<int>(() => _SelectedPickupPointIndex); }
			// This index is not kept in step with SelectedPickupPoint. Both hooks are empty, so
			// with three points, setting the index to 2 leaves SelectedPickupPoint unchanged, and
			// -1 or 7 are stored without a range check.
			set { SetValue<int>(() => _SelectedPickupPointIndex, v => _SelectedPickupPointIndex = v, value, SelectedPickupPointIndex_PROPERTYNAME, DoSelectedPickupPointIndexBeforeSet, DoSelectedPickupPointIndexAfterSet); }
		}
		private void DoSelectedPickupPointIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void DoSelectedPickupPointIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void NotifySelectedPickupPointIndexDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedPickupTime_PROPERTYNAME = "SelectedPickupTime";
		private RetraitHoraireItemViewModel _SelectedPickupTime;
		public RetraitHoraireItemViewModel SelectedPickupTime
		{
			get { return GetValue<RetraitHoraireItemViewModel>(() => _SelectedPickupTime); }
			// Like SelectedPickupPoint, this is not tied to ListPickupTime. Assigning a new time
			// list leaves the old selection here until someone sets it.
			set { SetValue<RetraitHoraireItemViewModel>(() => _SelectedPickupTime, v => _SelectedPickupTime = v, value, SelectedPickupTime_PROPERTYNAME, DoSelectedPickupTimeBeforeSet, DoSelectedPickupTimeAfterSet); }
		}
		private void DoSelectedPickupTimeBeforeSet(string p_PropertyName, RetraitHoraireItemViewModel p_OldValue, RetraitHoraireItemViewModel p_NewValue)
		{
		}
		private void DoSelectedPickupTimeAfterSet(string p_PropertyName, RetraitHoraireItemViewModel p_OldValue, RetraitHoraireItemViewModel p_NewValue)
		{
		}
		private void NotifySelectedPickupTimeDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedPickupTimeIndex_PROPERTYNAME = "SelectedPickupTimeIndex";
		private int _SelectedPickupTimeIndex;
		public int SelectedPickupTimeIndex
		{
			get { return GetValue<int>(() => _SelectedPickupTimeIndex); }
			// This index is not tied to ListPickupTime.Count or to SelectedPickupTime. An index of
			// 5 on a four-item list is stored as given.
			set { SetValue<int>(() => _SelectedPickupTimeIndex, v => _SelectedPickupTimeIndex = v, value, SelectedPickupTimeIndex_PROPERTYNAME, DoSelectedPickupTimeIndexBeforeSet, DoSelectedPickupTimeIndexAfterSet); }
		}
		private void DoSelectedPickupTimeIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void DoSelectedPickupTimeIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void NotifySelectedPickupTimeIndexDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string FormattedOrderDate_PROPERTYNAME = "FormattedOrderDate";
		private string _FormattedOrderDate;
		public string FormattedOrderDate
		{
			get { return GetValue<string>(() => _FormattedOrderDate); }
			// This text is not computed from SelectedDate. Changing the date leaves the formatted
			// string as it was until it is assigned separately.
			set { SetValue<string>(() => _FormattedOrderDate, v => _FormattedOrderDate = v, value, FormattedOrderDate_PROPERTYNAME, DoFormattedOrderDateBeforeSet, DoFormattedOrderDateAfterSet); }
		}
		private void DoFormattedOrderDateBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void DoFormattedOrderDateAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void NotifyFormattedOrderDateDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisiblePopin_PROPERTYNAME = "IsVisiblePopin";
		private bool _IsVisiblePopin;
		/// <summary>
		/// The four popin flags, IsVisiblePopin, IsVisiblePopinPayment, IsVisiblePopinConfirmation
		/// and IsVisiblePopinCB, are independent. Nothing here makes them exclusive, so two can be
		/// true at once.
		/// </summary>
		public bool IsVisiblePopin
		{
			get { return GetValue<bool>(() => _IsVisiblePopin); }
			set { SetValue<bool>(() => _IsVisiblePopin, v => _IsVisiblePopin = v, value, IsVisiblePopin_PROPERTYNAME, DoIsVisiblePopinBeforeSet, DoIsVisiblePopinAfterSet); }
		}
		private void DoIsVisiblePopinBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisiblePopinAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisiblePopinDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisiblePopinPayment_PROPERTYNAME = "IsVisiblePopinPayment";
		private bool _IsVisiblePopinPayment;
		public bool IsVisiblePopinPayment
		{
			get { return GetValue<bool>(() => _IsVisiblePopinPayment); }
			// Showing the payment popin does not refresh PaymentMethodsCount or the button
			// visibility flags. Those keep whatever values were last assigned.
			set { SetValue<bool>(() => _IsVisiblePopinPayment, v => _IsVisiblePopinPayment = v, value, IsVisiblePopinPayment_PROPERTYNAME, DoIsVisiblePopinPaymentBeforeSet, DoIsVisiblePopinPaymentAfterSet); }
		}
		private void DoIsVisiblePopinPaymentBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisiblePopinPaymentAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisiblePopinPaymentDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisiblePopinConfirmation_PROPERTYNAME = "IsVisiblePopinConfirmation";
		private bool _IsVisiblePopinConfirmation;
		public bool IsVisiblePopinConfirmation
		{
			get { return GetValue<bool>(() => _IsVisiblePopinConfirmation); }
			// The confirmation popin is not shown by ConfirmOrderCommand in this class. Only an
			// assignment, typically from the subclass's execute method, changes it.
			set { SetValue<bool>(() => _IsVisiblePopinConfirmation, v => _IsVisiblePopinConfirmation = v, value, IsVisiblePopinConfirmation_PROPERTYNAME, DoIsVisiblePopinConfirmationBeforeSet, DoIsVisiblePopinConfirmationAfterSet); }
		}
		private void DoIsVisiblePopinConfirmationBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisiblePopinConfirmationAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisiblePopinConfirmationDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string PaymentMethodsCount_PROPERTYNAME = "PaymentMethodsCount";
		private int _PaymentMethodsCount;
		public int PaymentMethodsCount
		{
			get { return GetValue<int>(() => _PaymentMethodsCount); }
			// The count is not computed from the button visibility flags or from ListUserCards.
			// With two cards in ListUserCards it still holds whatever was last assigned, 0 by
			// default.
			set { SetValue<int>(() => _PaymentMethodsCount, v => _PaymentMethodsCount = v, value, PaymentMethodsCount_PROPERTYNAME, DoPaymentMethodsCountBeforeSet, DoPaymentMethodsCountAfterSet); }
		}
		private void DoPaymentMethodsCountBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void DoPaymentMethodsCountAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
		{
		}
		private void NotifyPaymentMethodsCountDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisibleBadgeDiffereBtn_PROPERTYNAME = "IsVisibleBadgeDiffereBtn";
		private bool _IsVisibleBadgeDiffereBtn;
		public bool IsVisibleBadgeDiffereBtn
		{
			get { return GetValue<bool>(() => _IsVisibleBadgeDiffereBtn); }
			// This flag controls visibility only. It does not disable BadgePaiementCommand, and it
			// is independent of IsVisibleBadgeImmediateBtn, so both badge buttons can be visible
			// together.
			set { SetValue<bool>(() => _IsVisibleBadgeDiffereBtn, v => _IsVisibleBadgeDiffereBtn = v, value, IsVisibleBadgeDiffereBtn_PROPERTYNAME, DoIsVisibleBadgeDiffereBtnBeforeSet, DoIsVisibleBadgeDiffereBtnAfterSet); }
		}
		private void DoIsVisibleBadgeDiffereBtnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisibleBadgeDiffereBtnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisibleBadgeDiffereBtnDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisibleBadgeImmediateBtn_PROPERTYNAME = "IsVisibleBadgeImmediateBtn";
		private bool _IsVisibleBadgeImmediateBtn;
		public bool IsVisibleBadgeImmediateBtn
		{
			get { return GetValue<bool>(() => _IsVisibleBadgeImmediateBtn); }
			set { SetValue<bool>(() => _IsVisibleBadgeImmediateBtn, v => _IsVisibleBadgeImmediateBtn = v, value, IsVisibleBadgeImmediateBtn_PROPERTYNAME, DoIsVisibleBadgeImmediateBtnBeforeSet, DoIsVisibleBadgeImmediateBtnAfterSet); }
		}
		private void DoIsVisibleBadgeImmediateBtnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisibleBadgeImmediateBtnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisibleBadgeImmediateBtnDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisibleCBBtn_PROPERTYNAME = "IsVisibleCBBtn";
		private bool _IsVisibleCBBtn;
		public bool IsVisibleCBBtn
		{
			get { return GetValue<bool>(() => _IsVisibleCBBtn); }
			// When this flag is false, the CB button is hidden but CBPaiementCommand still
			// executes if invoked.
			set { SetValue<bool>(() => _IsVisibleCBBtn, v => _IsVisibleCBBtn = v, value, IsVisibleCBBtn_PROPERTYNAME, DoIsVisibleCBBtnBeforeSet, DoIsVisibleCBBtnAfterSet); }
		}
		private void DoIsVisibleCBBtnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisibleCBBtnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisibleCBBtnDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisibleSurPlaceBtn_PROPERTYNAME = "IsVisibleSurPlaceBtn";
		private bool _IsVisibleSurPlaceBtn;
		public bool IsVisibleSurPlaceBtn
		{
			get { return GetValue<bool>(() => _IsVisibleSurPlaceBtn); }
			// The on-site payment button's visibility is stored as given and does not affect
			// SurPlacePaiementCommand.
			set { SetValue<bool>(() => _IsVisibleSurPlaceBtn, v => _IsVisibleSurPlaceBtn = v, value, IsVisibleSurPlaceBtn_PROPERTYNAME, DoIsVisibleSurPlaceBtnBeforeSet, DoIsVisibleSurPlaceBtnAfterSet); }
		}
		private void DoIsVisibleSurPlaceBtnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisibleSurPlaceBtnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisibleSurPlaceBtnDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string NoMoyenPaiement_PROPERTYNAME = "NoMoyenPaiement";
		private bool _NoMoyenPaiement;
		public bool NoMoyenPaiement
		{
			get { return GetValue<bool>(() => _NoMoyenPaiement); }
			// This flag is not derived from PaymentMethodsCount. A count of 0 does not set it to
			// true, and it does not hide any payment button by itself.
			set { SetValue<bool>(() => _NoMoyenPaiement, v => _NoMoyenPaiement = v, value, NoMoyenPaiement_PROPERTYNAME, DoNoMoyenPaiementBeforeSet, DoNoMoyenPaiementAfterSet); }
		}
		private void DoNoMoyenPaiementBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoNoMoyenPaiementAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyNoMoyenPaiementDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsWalletAvailable_PROPERTYNAME = "IsWalletAvailable";
		private bool _IsWalletAvailable;
		public bool IsWalletAvailable
		{
			get { return GetValue<bool>(() => _IsWalletAvailable); }
			// The flag is stored as given. This class neither checks wallet support nor changes
			// any payment button when it flips.
			set { SetValue<bool>(() => _IsWalletAvailable, v => _IsWalletAvailable = v, value, IsWalletAvailable_PROPERTYNAME, DoIsWalletAvailableBeforeSet, DoIsWalletAvailableAfterSet); }
		}
		private void DoIsWalletAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsWalletAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsWalletAvailableDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string HasUserCreditCards_PROPERTYNAME = "HasUserCreditCards";
		private bool _HasUserCreditCards;
		public bool HasUserCreditCards
		{
			get { return GetValue<bool>(() => _HasUserCreditCards); }
			// This flag is not derived from ListUserCards. Adding or removing a card raises
			// "ListUserCards[]" but leaves this flag as assigned, so the two can disagree until
			// someone updates it.
			set { SetValue<bool>(() => _HasUserCreditCards, v => _HasUserCreditCards = v, value, HasUserCreditCards_PROPERTYNAME, DoHasUserCreditCardsBeforeSet, DoHasUserCreditCardsAfterSet); }
		}
		private void DoHasUserCreditCardsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoHasUserCreditCardsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyHasUserCreditCardsDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string UserUsedNewCard_PROPERTYNAME = "UserUsedNewCard";
		private bool _UserUsedNewCard;
		public bool UserUsedNewCard
		{
			get { return GetValue<bool>(() => _UserUsedNewCard); }
			// This flag and UserSavedCard are independent. Both can be true, and neither changes
			// SelectedUserCard.
			set { SetValue<bool>(() => _UserUsedNewCard, v => _UserUsedNewCard = v, value, UserUsedNewCard_PROPERTYNAME, DoUserUsedNewCardBeforeSet, DoUserUsedNewCardAfterSet); }
		}
		private void DoUserUsedNewCardBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoUserUsedNewCardAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyUserUsedNewCardDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string UserSavedCard_PROPERTYNAME = "UserSavedCard";
		private bool _UserSavedCard;
		public bool UserSavedCard
		{
			get { return GetValue<bool>(() => _UserSavedCard); }
			// The flag is stored as given. Setting it does not add anything to ListUserCards.
			set { SetValue<bool>(() => _UserSavedCard, v => _UserSavedCard = v, value, UserSavedCard_PROPERTYNAME, DoUserSavedCardBeforeSet, DoUserSavedCardAfterSet); }
		}
		private void DoUserSavedCardBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoUserSavedCardAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyUserSavedCardDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SelectedUserCard_PROPERTYNAME = "SelectedUserCard";
		private UserCarteViewModel _SelectedUserCard;
		public UserCarteViewModel SelectedUserCard
		{
			get { return GetValue<UserCarteViewModel>(() => _SelectedUserCard); }
			// The selected card is not tied to ListUserCards. Removing it from the list leaves
			// this reference in place, because the base OnListUserCardsItemRemoved is empty.
			set { SetValue<UserCarteViewModel>(() => _SelectedUserCard, v => _SelectedUserCard = v, value, SelectedUserCard_PROPERTYNAME, DoSelectedUserCardBeforeSet, DoSelectedUserCardAfterSet); }
		}
		private void DoSelectedUserCardBeforeSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)
		{
		}
		private void DoSelectedUserCardAfterSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue)
		{
		}
		private void NotifySelectedUserCardDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string IsVisiblePopinCB_PROPERTYNAME = "IsVisiblePopinCB";
		private bool _IsVisiblePopinCB;
		public bool IsVisiblePopinCB
		{
			get { return GetValue<bool>(() => _IsVisiblePopinCB); }
			// The flag is stored as given. PayWithCBCommand does not read or change it in this
			// class.
			set { SetValue<bool>(() => _IsVisiblePopinCB, v => _IsVisiblePopinCB = v, value, IsVisiblePopinCB_PROPERTYNAME, DoIsVisiblePopinCBBeforeSet, DoIsVisiblePopinCBAfterSet); }
		}
		private void DoIsVisiblePopinCBBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void DoIsVisiblePopinCBAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
		{
		}
		private void NotifyIsVisiblePopinCBDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string UrlForWebView_PROPERTYNAME = "UrlForWebView";
		private string _UrlForWebView;
		public string UrlForWebView
		{
			get { return GetValue<string>(() => _UrlForWebView); }
			// The string is stored without validation. This class never loads it, so a null or
			// malformed value reaches whatever view binds to it.
			set { SetValue<string>(() => _UrlForWebView, v => _UrlForWebView = v, value, UrlForWebView_PROPERTYNAME, DoUrlForWebViewBeforeSet, DoUrlForWebViewAfterSet); }
		}
		private void DoUrlForWebViewBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void DoUrlForWebViewAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void NotifyUrlForWebViewDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string CommandeRetraitInfosText_PROPERTYNAME = "CommandeRetraitInfosText";
		private string _CommandeRetraitInfosText;
		public string CommandeRetraitInfosText
		{
			get { return GetValue<string>(() => _CommandeRetraitInfosText); }
			// This is plain text that is not built from SelectedPickupPoint or SelectedPickupTime.
			// Choosing a new pickup leaves it unchanged.
			set { SetValue<string>(() => _CommandeRetraitInfosText, v => _CommandeRetraitInfosText = v, value, CommandeRetraitInfosText_PROPERTYNAME, DoCommandeRetraitInfosTextBeforeSet, DoCommandeRetraitInfosTextAfterSet); }
		}
		private void DoCommandeRetraitInfosTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void DoCommandeRetraitInfosTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
		{
		}
		private void NotifyCommandeRetraitInfosTextDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		/// <summary>
		/// This name marks the property swap only. Changes inside the list use the separate
		/// "ListPickupPoints[]" name raised by the handlers below, so a binding must listen for the
		/// bracketed name to see adds, removes and item edits.
		/// </summary>
		public const string ListPickupPoints_PROPERTYNAME = "ListPickupPoints";
		/// <summary>
		/// Replace the collection only through this property, so the before/after hooks move the
		/// watchers; assigning the field directly would leave them on the old collection.
		/// </summary>
		private ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> _ListPickupPoints;
		public ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> ListPickupPoints
		{
			get { return GetValue<ObservableCollection<ZoneRestaurationRetraitPointItemViewModel>>(() => _ListPickupPoints); }
			// Example of swapping list A, which has two hooked items, for list B, which has three:
			// the before hook calls OnListPickupPointsItemRemoved twice and unhooks A, and the
			// after hook hooks B and calls OnListPickupPointsItemAdded three times. Assigning null
			// runs only the removal half.
			set { SetValue<ObservableCollection<ZoneRestaurationRetraitPointItemViewModel>>(() => _ListPickupPoints, v => _ListPickupPoints = v, value, ListPickupPoints_PROPERTYNAME, DoListPickupPointsBeforeSet, DoListPickupPointsAfterSet); }
		}
		/// <summary>
		/// Runs before the field changes. It unhooks the outgoing collection and its items, so
		/// edits to a list that has been replaced no longer raise notifications or keep this view
		/// model referenced. A null old value is skipped.
		/// </summary>
		private void DoListPickupPointsBeforeSet(string p_PropertyName, ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> p_OldValue, ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> p_NewValue)
		{
			WatchCollectionListPickupPoints_Dettach(p_OldValue);
		}
		/// <summary>
		/// Runs after the field holds the new collection. A null new value leaves nothing watched.
		/// </summary>
		private void DoListPickupPointsAfterSet(string p_PropertyName, ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> p_OldValue, ObservableCollection<ZoneRestaurationRetraitPointItemViewModel> p_NewValue)
		{
			WatchCollectionListPickupPoints_Attach(p_NewValue);
		}
		private void NotifyListPickupPointsDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		/// <summary>
		/// The collection handler is subscribed before items are hooked. Every existing item is
		/// reported to OnListPickupPointsItemAdded, including at initial assignment.
		/// </summary>
		private void WatchCollectionListPickupPoints_Attach(System.Collections.IEnumerable p_Collection)
		{
			// Null is a valid value for the property. Attach skips it, so no handler is added and
			// no item is reported.
			if(p_Collection != null)
			{
				// A plain IEnumerable without change notification still has its current items
				// hooked. Later adds and removes to it are not seen, so only the items present at
				// assignment are watched.
				if(p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListPickupPoints_CollectionChanged;
				}
				// Items are enumerated once, here. An OnListPickupPointsItemAdded override that
				// adds to or removes from this list during the loop modifies the collection
				// mid-enumeration, which ObservableCollection rejects with
				// InvalidOperationException.
				WatchCollectionListPickupPoints_ItemsAttach(p_Collection.Cast<object>());
			}
		}
		/// <summary>
		/// This is the reverse of attach. Items are unhooked first, then the collection handler is
		/// removed.
		/// </summary>
		private void WatchCollectionListPickupPoints_Dettach(System.Collections.IEnumerable p_Collection)
		{
			if(p_Collection != null)
			{
				// Items are unhooked first while the collection handler is still attached. The
				// loop only enumerates, so it raises no CollectionChanged and does not re-enter
				// the handler.
				WatchCollectionListPickupPoints_ItemsDettach(p_Collection.Cast<object>());
				if(p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListPickupPoints_CollectionChanged;
				}
			}
		}
		/// <summary>
		/// Only items that implement INotifyPropertyChanged are hooked and reported to the
		/// subclass. Such an item must be a ZoneRestaurationRetraitPointItemViewModel, or the cast
		/// throws InvalidCastException after its handler has already been added.
		/// </summary>
		private void WatchCollectionListPickupPoints_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach(var item in p_Items)
			{
				// Null entries and items that do not notify are skipped silently. For example, a
				// null entry adds no handler and calls no OnListPickupPointsItemAdded.
				if(item is INotifyPropertyChanged)
				{
					(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListPickupPoints_ItemPropertyChanged;
					OnListPickupPointsItemAdded((ZoneRestaurationRetraitPointItemViewModel)item);
				}
			}
		}
		/// <summary>
		/// The subclass is told about removal while the item's handler is still attached, and the
		/// handler is removed afterwards.
		/// </summary>
		private void WatchCollectionListPickupPoints_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach(var item in p_Items)
			{
				if(item is INotifyPropertyChanged)
				{
					// Removal is reported before the unsubscribe, mirroring attach, which
					// subscribes before reporting. For a Remove of item C the order is
					// OnListPickupPointsItemRemoved(C), then C's handler goes, and only then does
					// the collection handler raise the list notification.
					OnListPickupPointsItemRemoved((ZoneRestaurationRetraitPointItemViewModel)item);
					(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListPickupPoints_ItemPropertyChanged;
				}
			}
		}
		/// <summary>
		/// Old items are unhooked before new ones are hooked, so a Replace that puts the same item
		/// back ends with exactly one subscription. For a Reset, OldItems is null, so nothing is
		/// unhooked here.
		/// </summary>
		private void WatchCollectionListPickupPoints_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// For a Move on ObservableCollection the moved item is in both OldItems and NewItems.
			// It is therefore unhooked and rehooked: OnListPickupPointsItemRemoved and then
			// OnListPickupPointsItemAdded fire for the same item, which keeps one subscription.
			if(e.OldItems != null)
			{
				WatchCollectionListPickupPoints_ItemsDettach(e.OldItems.Cast<object>());
			}
			// An Add carries only NewItems. Inserting item D at index 0 hooks D, calls
			// OnListPickupPointsItemAdded(D) and then raises one notification, so the hook sees D
			// already in the list.
			if(e.NewItems != null)
			{
				WatchCollectionListPickupPoints_ItemsAttach(e.NewItems.Cast<object>());
			}
			// Every structural change raises one "ListPickupPoints[]" notification with null old
			// and new values, whether items were added, removed, moved or replaced.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPickupPoints[]", null, null));
			// The dependency method runs after the notification, when the collection already holds
			// its new contents.
			NotifyListPickupPointsDependencies();
		}
		/// <summary>
		/// Any property change on any hooked item raises the same "ListPickupPoints[]"
		/// notification, whatever property changed.
		/// </summary>
		private void WatchCollectionListPickupPoints_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Neither sender nor e is used, so a listener cannot tell which item or property
			// changed. Five hooked items each changing one property raise five separate
			// "ListPickupPoints[]" notifications.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPickupPoints[]", null, null));
			NotifyListPickupPointsDependencies();
		}
		/// <summary>
		/// Called once per hooked item, both when it enters the list and when the whole list is
		/// assigned. Non-notifying items never reach it.
		/// </summary>
		protected virtual void OnListPickupPointsItemAdded(ZoneRestaurationRetraitPointItemViewModel p_Item)
		{
		}
		/// <summary>
		/// This is called once per hooked item on a Remove, Replace or Move, and for every hooked
		/// item when the whole list is replaced or set to null. During the call the item is still
		/// subscribed, so an edit it makes to itself raises a list notification.
		/// </summary>
		protected virtual void OnListPickupPointsItemRemoved(ZoneRestaurationRetraitPointItemViewModel p_Item)
		{
		}
		
		
		/// <summary>
		/// As with ListPickupPoints, this name marks the property swap, while "ListPickupTime[]"
		/// marks edits inside the list.
		/// </summary>
		public const string ListPickupTime_PROPERTYNAME = "ListPickupTime";
		/// <summary>
		/// Replace the collection only through this property, so the hooks move the watchers.
		/// </summary>
		private ObservableCollection<RetraitHoraireItemViewModel> _ListPickupTime;
		public ObservableCollection<RetraitHoraireItemViewModel> ListPickupTime
		{
			get { return GetValue<ObservableCollection<RetraitHoraireItemViewModel>>(() => _ListPickupTime); }
			// Setting a new list of four times makes the after hook call OnListPickupTimeItemAdded
			// four times. SelectedPickupTime and SelectedPickupTimeIndex are left alone even if
			// they pointed into the old list.
			set { SetValue<ObservableCollection<RetraitHoraireItemViewModel>>(() => _ListPickupTime, v => _ListPickupTime = v, value, ListPickupTime_PROPERTYNAME, DoListPickupTimeBeforeSet, DoListPickupTimeAfterSet); }
		}
		/// <summary>
		/// Same detach-before/attach-after pattern as ListPickupPoints, so only the current
		/// ListPickupTime collection is watched.
		/// </summary>
		private void DoListPickupTimeBeforeSet(string p_PropertyName, ObservableCollection<RetraitHoraireItemViewModel> p_OldValue, ObservableCollection<RetraitHoraireItemViewModel> p_NewValue)
		{
			WatchCollectionListPickupTime_Dettach(p_OldValue);
		}
		private void DoListPickupTimeAfterSet(string p_PropertyName, ObservableCollection<RetraitHoraireItemViewModel> p_OldValue, ObservableCollection<RetraitHoraireItemViewModel> p_NewValue)
		{
			WatchCollectionListPickupTime_Attach(p_NewValue);
		}
		private void NotifyListPickupTimeDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		/// <summary>
		/// The collection handler is subscribed first, then every existing item is hooked and
		/// reported to OnListPickupTimeItemAdded.
		/// </summary>
		private void WatchCollectionListPickupTime_Attach(System.Collections.IEnumerable p_Collection)
		{
			// A null list is skipped, so setting the property to null leaves no time slot watched.
			if(p_Collection != null)
			{
				// A non-notifying enumerable has its present items hooked, but later changes to it
				// go unseen.
				if(p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListPickupTime_CollectionChanged;
				}
				// An OnListPickupTimeItemAdded override must not change this list, because the
				// list is being enumerated at that moment and ObservableCollection throws on
				// changes during enumeration.
				WatchCollectionListPickupTime_ItemsAttach(p_Collection.Cast<object>());
			}
		}
		/// <summary>
		/// Items are unhooked before the collection handler is removed.
		/// </summary>
		private void WatchCollectionListPickupTime_Dettach(System.Collections.IEnumerable p_Collection)
		{
			if(p_Collection != null)
			{
				// Items are unhooked before the collection handler, mirroring the order in attach.
				WatchCollectionListPickupTime_ItemsDettach(p_Collection.Cast<object>());
				if(p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListPickupTime_CollectionChanged;
				}
			}
		}
		/// <summary>
		/// Only INotifyPropertyChanged items are hooked. Such an item must be a
		/// RetraitHoraireItemViewModel, or the cast throws after its handler has been added.
		/// </summary>
		private void WatchCollectionListPickupTime_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach(var item in p_Items)
			{
				// Null and non-notifying entries get no handler and no OnListPickupTimeItemAdded
				// call.
				if(item is INotifyPropertyChanged)
				{
					(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListPickupTime_ItemPropertyChanged;
					OnListPickupTimeItemAdded((RetraitHoraireItemViewModel)item);
				}
			}
		}
		/// <summary>
		/// OnListPickupTimeItemRemoved sees the item while it is still subscribed.
		/// </summary>
		private void WatchCollectionListPickupTime_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach(var item in p_Items)
			{
				if(item is INotifyPropertyChanged)
				{
					// For a Replace of slot T1 by T2, this call reports T1 first, and the attach
					// step below then reports T2.
					OnListPickupTimeItemRemoved((RetraitHoraireItemViewModel)item);
					(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListPickupTime_ItemPropertyChanged;
				}
			}
		}
		/// <summary>
		/// Old items are unhooked before new ones are hooked. For a Reset, OldItems is null, so
		/// nothing is unhooked.
		/// </summary>
		private void WatchCollectionListPickupTime_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// A Move puts the same slot in OldItems and NewItems, so it is reported as removed and
			// then added again and keeps a single handler.
			if(e.OldItems != null)
			{
				WatchCollectionListPickupTime_ItemsDettach(e.OldItems.Cast<object>());
			}
			if(e.NewItems != null)
			{
				WatchCollectionListPickupTime_ItemsAttach(e.NewItems.Cast<object>());
			}
			// A single "ListPickupTime[]" notification with null values stands for any change to
			// the list.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPickupTime[]", null, null));
			// This runs after the notification, when the list already holds its new contents.
			NotifyListPickupTimeDependencies();
		}
		/// <summary>
		/// An item's property change is reported as a change of the whole list.
		/// </summary>
		private void WatchCollectionListPickupTime_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The handler ignores which slot and which property changed, and raises one
			// notification per item change.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListPickupTime[]", null, null));
			NotifyListPickupTimeDependencies();
		}
		/// <summary>
		/// This is called once per hooked slot when it is added, and for every slot of a newly
		/// assigned list. Non-notifying items never reach it.
		/// </summary>
		protected virtual void OnListPickupTimeItemAdded(RetraitHoraireItemViewModel p_Item)
		{
		}
		/// <summary>
		/// This is called on a Remove, Replace or Move, and for every hooked slot when the list is
		/// replaced or set to null. It is empty here, so selections are not cleared.
		/// </summary>
		protected virtual void OnListPickupTimeItemRemoved(RetraitHoraireItemViewModel p_Item)
		{
		}
		
		
		/// <summary>
		/// This name marks the property swap. Edits inside the list raise "ListUserCards[]"
		/// instead.
		/// </summary>
		public const string ListUserCards_PROPERTYNAME = "ListUserCards";
		/// <summary>
		/// Replace the collection only through this property, so the hooks move the watchers.
		/// </summary>
		private ObservableCollection<UserCarteViewModel> _ListUserCards;
		public ObservableCollection<UserCarteViewModel> ListUserCards
		{
			get { return GetValue<ObservableCollection<UserCarteViewModel>>(() => _ListUserCards); }
			// Swapping in a new card list reports each old hooked card to
			// OnListUserCardsItemRemoved and each new one to OnListUserCardsItemAdded.
			// HasUserCreditCards and SelectedUserCard are not touched.
			set { SetValue<ObservableCollection<UserCarteViewModel>>(() => _ListUserCards, v => _ListUserCards = v, value, ListUserCards_PROPERTYNAME, DoListUserCardsBeforeSet, DoListUserCardsAfterSet); }
		}
		/// <summary>
		/// Same detach-before/attach-after pattern, so only the current ListUserCards collection is
		/// watched.
		/// </summary>
		private void DoListUserCardsBeforeSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)
		{
			WatchCollectionListUserCards_Dettach(p_OldValue);
		}
		private void DoListUserCardsAfterSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue)
		{
			WatchCollectionListUserCards_Attach(p_NewValue);
		}
		private void NotifyListUserCardsDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		/// <summary>
		/// The collection handler is subscribed first, then every existing card is hooked and
		/// reported to OnListUserCardsItemAdded.
		/// </summary>
		private void WatchCollectionListUserCards_Attach(System.Collections.IEnumerable p_Collection)
		{
			// A null list is skipped, so no card handler remains after the property is set to
			// null.
			if(p_Collection != null)
			{
				// A non-notifying enumerable has its present cards hooked, but later adds and
				// removes go unseen.
				if(p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionListUserCards_CollectionChanged;
				}
				// An OnListUserCardsItemAdded override that edits this list during the loop makes
				// the ObservableCollection enumerator throw InvalidOperationException.
				WatchCollectionListUserCards_ItemsAttach(p_Collection.Cast<object>());
			}
		}
		/// <summary>
		/// Cards are unhooked before the collection handler is removed.
		/// </summary>
		private void WatchCollectionListUserCards_Dettach(System.Collections.IEnumerable p_Collection)
		{
			if(p_Collection != null)
			{
				// Cards are unhooked while the collection handler is still attached. Enumerating
				// raises no CollectionChanged.
				WatchCollectionListUserCards_ItemsDettach(p_Collection.Cast<object>());
				if(p_Collection is INotifyCollectionChanged)
				{
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionListUserCards_CollectionChanged;
				}
			}
		}
		/// <summary>
		/// Only INotifyPropertyChanged items are hooked. Such an item must be a UserCarteViewModel,
		/// or the cast throws after its handler has been added.
		/// </summary>
		private void WatchCollectionListUserCards_ItemsAttach(IEnumerable<object> p_Items)
		{
			foreach(var item in p_Items)
			{
				// Null and non-notifying entries are skipped, and OnListUserCardsItemAdded is
				// never called for them.
				if(item is INotifyPropertyChanged)
				{
					(item as INotifyPropertyChanged).PropertyChanged += WatchCollectionListUserCards_ItemPropertyChanged;
					OnListUserCardsItemAdded((UserCarteViewModel)item);
				}
			}
		}
		/// <summary>
		/// OnListUserCardsItemRemoved sees the card while it is still subscribed.
		/// </summary>
		private void WatchCollectionListUserCards_ItemsDettach(IEnumerable<object> p_Items)
		{
			foreach(var item in p_Items)
			{
				if(item is INotifyPropertyChanged)
				{
					// This reports the card before removing its handler, so an override can still
					// read the card's state and its edits still raise "ListUserCards[]".
					OnListUserCardsItemRemoved((UserCarteViewModel)item);
					(item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionListUserCards_ItemPropertyChanged;
				}
			}
		}
		/// <summary>
		/// Old items are unhooked before new ones are hooked. For a Reset, OldItems is null, so
		/// nothing is unhooked.
		/// </summary>
		private void WatchCollectionListUserCards_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// For a Replace of card K1 by K2, K1 is reported removed and unhooked here, then K2 is
			// hooked and reported added below, giving one notification for the whole change.
			if(e.OldItems != null)
			{
				WatchCollectionListUserCards_ItemsDettach(e.OldItems.Cast<object>());
			}
			if(e.NewItems != null)
			{
				WatchCollectionListUserCards_ItemsAttach(e.NewItems.Cast<object>());
			}
			// Any add, remove, move or replace raises one "ListUserCards[]" notification with null
			// values.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListUserCards[]", null, null));
			// This runs after the notification, with the list already changed.
			NotifyListUserCardsDependencies();
		}
		/// <summary>
		/// A property change on any card is reported as a change of the whole list.
		/// </summary>
		private void WatchCollectionListUserCards_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A change to any card's property, such as a display label, is reported as a change of
			// the whole list, once per event.
			NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListUserCards[]", null, null));
			NotifyListUserCardsDependencies();
		}
		/// <summary>
		/// This is called once per hooked card when it enters the list, and for each card of a
		/// newly assigned list.
		/// </summary>
		protected virtual void OnListUserCardsItemAdded(UserCarteViewModel p_Item)
		{
		}
		/// <summary>
		/// This is called on a Remove, Replace or Move, and for every hooked card when the list is
		/// replaced or set to null. It is empty here, so SelectedUserCard is not cleared.
		/// </summary>
		protected virtual void OnListUserCardsItemRemoved(UserCarteViewModel p_Item)
		{
		}
		
		
		/// <summary>
		/// The command properties have private setters and are assigned only in OnInitialize, so
		/// they are null before initialization.
		/// </summary>
		public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";
		/// <summary>
		/// If OnInitialize runs again, this field gets a new DelegateCommand. An old instance still
		/// held by a binding wraps the same forwarders of this object, so it behaves the same.
		/// </summary>
		private IDelegateCommand _ShowInfosCommand;
		public IDelegateCommand ShowInfosCommand
		{
			get { return GetValue<IDelegateCommand>(() => _ShowInfosCommand); }
			private set { SetValue<IDelegateCommand>(() => _ShowInfosCommand, v => _ShowInfosCommand = v, value, ShowInfosCommand_PROPERTYNAME, DoShowInfosCommandBeforeSet, DoShowInfosCommandAfterSet); }
		}
		private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyShowInfosCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string ConfirmOrderCommand_PROPERTYNAME = "ConfirmOrderCommand";
		private IDelegateCommand _ConfirmOrderCommand;
		/// <summary>
		/// The command parameter passes through both forwarders unchanged. Whatever the view binds
		/// as CommandParameter, including null, reaches OnConfirmOrderCommand_Execute.
		/// </summary>
		public IDelegateCommand ConfirmOrderCommand
		{
			get { return GetValue<IDelegateCommand>(() => _ConfirmOrderCommand); }
			private set { SetValue<IDelegateCommand>(() => _ConfirmOrderCommand, v => _ConfirmOrderCommand = v, value, ConfirmOrderCommand_PROPERTYNAME, DoConfirmOrderCommandBeforeSet, DoConfirmOrderCommandAfterSet); }
		}
		private void DoConfirmOrderCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoConfirmOrderCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyConfirmOrderCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string OpenCGVCommand_PROPERTYNAME = "OpenCGVCommand";
		private IDelegateCommand _OpenCGVCommand;
		/// <summary>
		/// The command does not pass the CGV text on. The subclass's execute method reads the CGV
		/// property itself if it needs the text.
		/// </summary>
		public IDelegateCommand OpenCGVCommand
		{
			get { return GetValue<IDelegateCommand>(() => _OpenCGVCommand); }
			private set { SetValue<IDelegateCommand>(() => _OpenCGVCommand, v => _OpenCGVCommand = v, value, OpenCGVCommand_PROPERTYNAME, DoOpenCGVCommandBeforeSet, DoOpenCGVCommandAfterSet); }
		}
		private void DoOpenCGVCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoOpenCGVCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyOpenCGVCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string ClosePopinCommand_PROPERTYNAME = "ClosePopinCommand";
		private IDelegateCommand _ClosePopinCommand;
		/// <summary>
		/// No popin flag is tied to this command here. Which popin closes is decided entirely by
		/// OnClosePopinCommand_Execute.
		/// </summary>
		public IDelegateCommand ClosePopinCommand
		{
			get { return GetValue<IDelegateCommand>(() => _ClosePopinCommand); }
			private set { SetValue<IDelegateCommand>(() => _ClosePopinCommand, v => _ClosePopinCommand = v, value, ClosePopinCommand_PROPERTYNAME, DoClosePopinCommandBeforeSet, DoClosePopinCommandAfterSet); }
		}
		private void DoClosePopinCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoClosePopinCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyClosePopinCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string BadgePaiementCommand_PROPERTYNAME = "BadgePaiementCommand";
		private IDelegateCommand _BadgePaiementCommand;
		/// <summary>
		/// Both badge buttons share this one command. If the subclass needs to tell the deferred
		/// badge from the immediate one, it has to use the command parameter or other state.
		/// </summary>
		public IDelegateCommand BadgePaiementCommand
		{
			get { return GetValue<IDelegateCommand>(() => _BadgePaiementCommand); }
			private set { SetValue<IDelegateCommand>(() => _BadgePaiementCommand, v => _BadgePaiementCommand = v, value, BadgePaiementCommand_PROPERTYNAME, DoBadgePaiementCommandBeforeSet, DoBadgePaiementCommandAfterSet); }
		}
		private void DoBadgePaiementCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoBadgePaiementCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyBadgePaiementCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string CBPaiementCommand_PROPERTYNAME = "CBPaiementCommand";
		private IDelegateCommand _CBPaiementCommand;
		/// <summary>
		/// This command and PayWithCBCommand are separate instances with separate hooks. Neither
		/// calls the other in this class.
		/// </summary>
		public IDelegateCommand CBPaiementCommand
		{
			get { return GetValue<IDelegateCommand>(() => _CBPaiementCommand); }
			private set { SetValue<IDelegateCommand>(() => _CBPaiementCommand, v => _CBPaiementCommand = v, value, CBPaiementCommand_PROPERTYNAME, DoCBPaiementCommandBeforeSet, DoCBPaiementCommandAfterSet); }
		}
		private void DoCBPaiementCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoCBPaiementCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyCBPaiementCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string SurPlacePaiementCommand_PROPERTYNAME = "SurPlacePaiementCommand";
		private IDelegateCommand _SurPlacePaiementCommand;
		/// <summary>
		/// The command does not depend on IsVisibleSurPlaceBtn. It exists and executes even while
		/// the button is hidden.
		/// </summary>
		public IDelegateCommand SurPlacePaiementCommand
		{
			get { return GetValue<IDelegateCommand>(() => _SurPlacePaiementCommand); }
			private set { SetValue<IDelegateCommand>(() => _SurPlacePaiementCommand, v => _SurPlacePaiementCommand = v, value, SurPlacePaiementCommand_PROPERTYNAME, DoSurPlacePaiementCommandBeforeSet, DoSurPlacePaiementCommandAfterSet); }
		}
		private void DoSurPlacePaiementCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoSurPlacePaiementCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifySurPlacePaiementCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string PayWithCBCommand_PROPERTYNAME = "PayWithCBCommand";
		private IDelegateCommand _PayWithCBCommand;
		/// <summary>
		/// OnPayWithCBCommand_Execute receives only the command parameter, not SelectedUserCard or
		/// UserUsedNewCard. It must read those properties itself.
		/// </summary>
		public IDelegateCommand PayWithCBCommand
		{
			get { return GetValue<IDelegateCommand>(() => _PayWithCBCommand); }
			private set { SetValue<IDelegateCommand>(() => _PayWithCBCommand, v => _PayWithCBCommand = v, value, PayWithCBCommand_PROPERTYNAME, DoPayWithCBCommandBeforeSet, DoPayWithCBCommandAfterSet); }
		}
		private void DoPayWithCBCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoPayWithCBCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyPayWithCBCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		public const string FinishCommand_PROPERTYNAME = "FinishCommand";
		private IDelegateCommand _FinishCommand;
		/// <summary>
		/// This is the last of the nine commands created in OnInitialize. Before that call it is
		/// null.
		/// </summary>
		public IDelegateCommand FinishCommand
		{
			get { return GetValue<IDelegateCommand>(() => _FinishCommand); }
			private set { SetValue<IDelegateCommand>(() => _FinishCommand, v => _FinishCommand = v, value, FinishCommand_PROPERTYNAME, DoFinishCommandBeforeSet, DoFinishCommandAfterSet); }
		}
		private void DoFinishCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void DoFinishCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
		{
		}
		private void NotifyFinishCommandDependencies()
		{
			if(IsInitialized)
			{
			}
		}
		
		
		
		/// <summary>
		/// Assigning the three collections here runs their after-set hooks, so each new collection
		/// is watched from the start. The commands have private setters, so this is the only place
		/// they are created; a subclass that overrides this method must call it, or every command
		/// stays null.
		/// </summary>
		protected override void OnInitialize()
		{
            // The base runs first so its own setup is done before any property is assigned here.
            base.OnInitialize();
            // This replaces any earlier collection; the before-set hook detaches handlers from
            // that old collection and its items.
            ListPickupPoints = new ObservableCollection<ZoneRestaurationRetraitPointItemViewModel>();
            // Each collection starts empty, so no OnList...ItemAdded call happens during
            // initialization. Items added later go through the CollectionChanged handler one event
            // at a time.
            ListPickupTime = new ObservableCollection<RetraitHoraireItemViewModel>();
            // This is assigned before the commands exist, so a command whose CanExecute reads
            // ListUserCards always finds a non-null list.
            ListUserCards = new ObservableCollection<UserCarteViewModel>();
            // Each DelegateCommand wraps private forwarders that call the protected virtual or
            // abstract members below, so subclasses never touch the command instances.
            ShowInfosCommand = new DelegateCommand(ShowInfosCommand_CanExecute,ShowInfosCommand_Execute);
            // Each constructor takes the CanExecute forwarder first and the Execute forwarder
            // second. Swapping them would not type-check, because one returns bool and the other
            // void.
            ConfirmOrderCommand = new DelegateCommand(ConfirmOrderCommand_CanExecute,ConfirmOrderCommand_Execute);
            // This is built like the other commands, and the order in which they are built does
            // not matter, since no command here refers to another.
            OpenCGVCommand = new DelegateCommand(OpenCGVCommand_CanExecute,OpenCGVCommand_Execute);
            ClosePopinCommand = new DelegateCommand(ClosePopinCommand_CanExecute,ClosePopinCommand_Execute);
            BadgePaiementCommand = new DelegateCommand(BadgePaiementCommand_CanExecute,BadgePaiementCommand_Execute);
            CBPaiementCommand = new DelegateCommand(CBPaiementCommand_CanExecute,CBPaiementCommand_Execute);
            SurPlacePaiementCommand = new DelegateCommand(SurPlacePaiementCommand_CanExecute,SurPlacePaiementCommand_Execute);
            PayWithCBCommand = new DelegateCommand(PayWithCBCommand_CanExecute,PayWithCBCommand_Execute);
            // If OnInitialize runs again, every command property is replaced. Any handler attached
            // to an old command instance stays on that instance.
            FinishCommand = new DelegateCommand(FinishCommand_CanExecute,FinishCommand_Execute);
		}
		
		
		
		
		/// <summary>
		/// The private forwarder gives the DelegateCommand a fixed target while subclasses override
		/// the protected method. The same pattern repeats for all nine commands.
		/// </summary>
		private bool ShowInfosCommand_CanExecute(object p_Parameter)
		{
			// The result is returned unchanged, so an override returning false disables the
			// command for that parameter.
			return OnShowInfosCommand_CanExecute(p_Parameter);
		}
		private void ShowInfosCommand_Execute(object p_Parameter)
		{
			// The parameter is passed on as received, with no null check.
			OnShowInfosCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable. Override to gate the command.
		/// </summary>
		protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter)
		{
            // Returning true means the info command is enabled as soon as it is created, before
            // any subclass state exists.
            return true;
		}
		/// <summary>
		/// Subclasses must implement the action for the info command.
		/// </summary>
		protected abstract void OnShowInfosCommand_Execute(object p_Parameter);
		
		
		private bool ConfirmOrderCommand_CanExecute(object p_Parameter)
		{
			return OnConfirmOrderCommand_CanExecute(p_Parameter);
		}
		private void ConfirmOrderCommand_Execute(object p_Parameter)
		{
			// Nothing here sets RequestOk, CommandInProcess or CommandNumber around the call. All
			// order bookkeeping happens in the subclass.
			OnConfirmOrderCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable, so the confirm command does not check AcceptCGV or any
		/// selection unless a subclass overrides this.
		/// </summary>
		protected virtual bool OnConfirmOrderCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		/// <summary>
		/// Subclasses must implement the order confirmation.
		/// </summary>
		protected abstract void OnConfirmOrderCommand_Execute(object p_Parameter);
		
		
		private bool OpenCGVCommand_CanExecute(object p_Parameter)
		{
			// The result comes straight from the protected method, true by default.
			return OnOpenCGVCommand_CanExecute(p_Parameter);
		}
		private void OpenCGVCommand_Execute(object p_Parameter)
		{
			OnOpenCGVCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable.
		/// </summary>
		protected virtual bool OnOpenCGVCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		protected abstract void OnOpenCGVCommand_Execute(object p_Parameter);
		
		
		private bool ClosePopinCommand_CanExecute(object p_Parameter)
		{
			return OnClosePopinCommand_CanExecute(p_Parameter);
		}
		private void ClosePopinCommand_Execute(object p_Parameter)
		{
			// Nothing here clears IsVisiblePopin or the other popin flags. Closing is left
			// entirely to the subclass.
			OnClosePopinCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable.
		/// </summary>
		protected virtual bool OnClosePopinCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		protected abstract void OnClosePopinCommand_Execute(object p_Parameter);
		
		
		private bool BadgePaiementCommand_CanExecute(object p_Parameter)
		{
			return OnBadgePaiementCommand_CanExecute(p_Parameter);
		}
		private void BadgePaiementCommand_Execute(object p_Parameter)
		{
			// The badge action runs with whatever parameter the bound button supplies, unchanged.
			OnBadgePaiementCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable. IsVisibleBadgeDiffereBtn and IsVisibleBadgeImmediateBtn
		/// do not gate this command.
		/// </summary>
		protected virtual bool OnBadgePaiementCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		protected abstract void OnBadgePaiementCommand_Execute(object p_Parameter);
		
		
		private bool CBPaiementCommand_CanExecute(object p_Parameter)
		{
			return OnCBPaiementCommand_CanExecute(p_Parameter);
		}
		private void CBPaiementCommand_Execute(object p_Parameter)
		{
			// The CB action is forwarded as is. No card or popin state is prepared beforehand.
			OnCBPaiementCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable. IsVisibleCBBtn does not gate this command.
		/// </summary>
		protected virtual bool OnCBPaiementCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		protected abstract void OnCBPaiementCommand_Execute(object p_Parameter);
		
		
		private bool SurPlacePaiementCommand_CanExecute(object p_Parameter)
		{
			return OnSurPlacePaiementCommand_CanExecute(p_Parameter);
		}
		private void SurPlacePaiementCommand_Execute(object p_Parameter)
		{
			// The on-site payment action is forwarded with its parameter unchanged.
			OnSurPlacePaiementCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable. IsVisibleSurPlaceBtn does not gate this command.
		/// </summary>
		protected virtual bool OnSurPlacePaiementCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		protected abstract void OnSurPlacePaiementCommand_Execute(object p_Parameter);
		
		
		private bool PayWithCBCommand_CanExecute(object p_Parameter)
		{
			return OnPayWithCBCommand_CanExecute(p_Parameter);
		}
		private void PayWithCBCommand_Execute(object p_Parameter)
		{
			// The parameter is forwarded unchanged. No selected card is checked before the
			// subclass runs.
			OnPayWithCBCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable, whether or not a saved card is selected.
		/// </summary>
		protected virtual bool OnPayWithCBCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		protected abstract void OnPayWithCBCommand_Execute(object p_Parameter);
		
		
		private bool FinishCommand_CanExecute(object p_Parameter)
		{
			return OnFinishCommand_CanExecute(p_Parameter);
		}
		private void FinishCommand_Execute(object p_Parameter)
		{
			// The finish action is forwarded as is. No popin or list state is reset here first.
			OnFinishCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Defaults to always executable.
		/// </summary>
		protected virtual bool OnFinishCommand_CanExecute(object p_Parameter)
		{
            return true;
		}
		/// <summary>
		/// This is one of nine abstract Execute methods. A concrete subclass must implement all
		/// nine or it cannot be instantiated.
		/// </summary>
		protected abstract void OnFinishCommand_Execute(object p_Parameter);

	}
}
