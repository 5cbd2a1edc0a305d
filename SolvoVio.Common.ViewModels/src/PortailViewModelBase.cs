/*
 * Holds the bindable state of one site's portal screen and passes user actions on to a subclass.
 * Every property keeps its value in a private field through the base GetValue and SetValue
 * helpers, which also receive a before-set and an after-set hook. Only the four collection
 * properties and CurrentSeletedSocieteIndex give those hooks any work. The collection hooks move
 * change watching from the old collection to the new one, so adding, removing or editing an item
 * raises a notification named after the property with "[]" added. After initialization, a change
 * of CurrentSeletedSocieteIndex goes through a guarded call to OnSocieteIdUpdate_Execute, and the
 * six commands built in OnInitialize forward to overridable CanExecute methods and abstract
 * Execute methods.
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

namespace SolvoVio.Common.ViewModels {

	/// <summary>
	/// Base for the portal of one registered site: badge balance alert, fluidity choices, company
	/// and saved cards. Subclasses must supply every command's action and OnSocieteIdUpdate_Execute,
	/// which runs after each change of CurrentSeletedSocieteIndex. Every CanExecute returns true
	/// unless overridden.
	/// </summary>
	public abstract class PortailViewModelBase : ViewModel {

		/// <summary>
		/// These property names are passed to SetValue for each property. The four collection names
		/// are also used with "[]" added when their contents change, giving for example
		/// "SocieteCollection[]". Code that compares property names should use these constants, so
		/// a rename only has to be made here.
		/// </summary>
		public const string Site_PROPERTYNAME = "Site";
		public const string SiteName_PROPERTYNAME = "SiteName";
		public const string IsEntreprise_PROPERTYNAME = "IsEntreprise";
		public const string LabelHeader_PROPERTYNAME = "LabelHeader";
		public const string LabelDelete_PROPERTYNAME = "LabelDelete";
		public const string NotifySoldeBadge_PROPERTYNAME = "NotifySoldeBadge";
		public const string NotifySoldeValue_PROPERTYNAME = "NotifySoldeValue";
		public const string NewNotifySoldeValue_PROPERTYNAME = "NewNotifySoldeValue";
		public const string SoldeValueString_PROPERTYNAME = "SoldeValueString";
		public const string IsBadgeAvailable_PROPERTYNAME = "IsBadgeAvailable";
		public const string IsFluiditeAvailable_PROPERTYNAME = "IsFluiditeAvailable";
		public const string ListFluidityZoneType_PROPERTYNAME = "ListFluidityZoneType";
		public const string ListFluidityCreneau_PROPERTYNAME = "ListFluidityCreneau";
		public const string SelectedFluidityZoneTypeIndex_PROPERTYNAME = "SelectedFluidityZoneTypeIndex";
		public const string SelectedFluidityCreneauIndex_PROPERTYNAME = "SelectedFluidityCreneauIndex";
		public const string SocieteCollection_PROPERTYNAME = "SocieteCollection";
		public const string SocieteName_PROPERTYNAME = "SocieteName";
		public const string SocieteId_PROPERTYNAME = "SocieteId";
		public const string CurrentSeletedSocieteIndex_PROPERTYNAME = "CurrentSeletedSocieteIndex";
		public const string ListUserCards_PROPERTYNAME = "ListUserCards";
		public const string SelectedUserCard_PROPERTYNAME = "SelectedUserCard";
		public const string ConnexionVM_PROPERTYNAME = "ConnexionVM";
		public const string HamBurgerVM_PROPERTYNAME = "HamBurgerVM";
		public const string SecondHamBurgerVM_PROPERTYNAME = "SecondHamBurgerVM";
		public const string ManageAccountVM_PROPERTYNAME = "ManageAccountVM";
		public const string UpdateSiteCommand_PROPERTYNAME = "UpdateSiteCommand";
		public const string ValidateCompanyCommand_PROPERTYNAME = "ValidateCompanyCommand";
		public const string UpdateBadgeCommand_PROPERTYNAME = "UpdateBadgeCommand";
		public const string UpdateCityCommand_PROPERTYNAME = "UpdateCityCommand";
		public const string DeleteSiteCommand_PROPERTYNAME = "DeleteSiteCommand";
		public const string RemoveCardCommand_PROPERTYNAME = "RemoveCardCommand";

		/// <summary>
		/// Backing fields, read and written only through the GetValue and SetValue lambdas of the
		/// matching property. Writing a field directly would skip the before and after hooks and
		/// anything else SetValue does with the change.
		/// </summary>
		private ClientViewModel _Site;
		private string _SiteName;
		private bool _IsEntreprise;
		private string _LabelHeader;
		private string _LabelDelete;
		private bool _NotifySoldeBadge;
		private double _NotifySoldeValue;
		private double _NewNotifySoldeValue;
		private string _SoldeValueString;
		private bool _IsBadgeAvailable;
		private bool _IsFluiditeAvailable;
		private ObservableCollection<FluidityZoneTypeViewModel> _ListFluidityZoneType;
		private ObservableCollection<FluidityCreneauViewModel> _ListFluidityCreneau;
		private int _SelectedFluidityZoneTypeIndex;
		private int _SelectedFluidityCreneauIndex;
		private ObservableCollection<SocieteViewModel> _SocieteCollection;
		private string _SocieteName;
		private int _SocieteId;
		/// <summary>
		/// The only field whose change reaches subclass code. See CurrentSeletedSocieteIndex.
		/// </summary>
		private int _CurrentSeletedSocieteIndex;
		private ObservableCollection<UserCarteViewModel> _ListUserCards;
		private UserCarteViewModel _SelectedUserCard;
		private IConnexionViewModel _ConnexionVM;
		private IBurgerViewModel _HamBurgerVM;
		private SecondBurgerViewModel _SecondHamBurgerVM;
		private IManageAccountViewModel _ManageAccountVM;
		private IDelegateCommand _UpdateSiteCommand;
		private IDelegateCommand _ValidateCompanyCommand;
		private IDelegateCommand _UpdateBadgeCommand;
		private IDelegateCommand _UpdateCityCommand;
		private IDelegateCommand _DeleteSiteCommand;
		private IDelegateCommand _RemoveCardCommand;

		/// <summary>
		/// Command actions a subclass must supply. Each one receives the command parameter exactly
		/// as the matching private wrapper got it, so null is possible.
		/// </summary>
		protected abstract void OnUpdateSiteCommand_Execute(object p_Parameter);

		protected abstract void OnValidateCompanyCommand_Execute(object p_Parameter);

		protected abstract void OnUpdateBadgeCommand_Execute(object p_Parameter);

		protected abstract void OnUpdateCityCommand_Execute(object p_Parameter);

		protected abstract void OnDeleteSiteCommand_Execute(object p_Parameter);

		protected abstract void OnRemoveCardCommand_Execute(object p_Parameter);

		/// <summary>
		/// Called only from DoSocieteIdUpdate, while Locker is held and the re-entry flag is set.
		/// Setting SocieteId, SocieteName or SocieteCollection never calls it; only a change of
		/// CurrentSeletedSocieteIndex does.
		/// </summary>
		protected abstract void OnSocieteIdUpdate_Execute();

		/// <summary>
		/// Builds the empty collections and the commands. The collections are assigned through
		/// their properties rather than their fields, so the after-set hooks attach the change
		/// watchers. Writing _ListUserCards directly would leave every later Add or Remove on that
		/// list unobserved.
		/// </summary>
		protected override void OnInitialize() {
			base.OnInitialize();

			this.ListFluidityZoneType = new ObservableCollection<FluidityZoneTypeViewModel>();
			this.ListFluidityCreneau = new ObservableCollection<FluidityCreneauViewModel>();
			this.SocieteCollection = new ObservableCollection<SocieteViewModel>();
			this.ListUserCards = new ObservableCollection<UserCarteViewModel>();
			// Each command pairs a private CanExecute wrapper with a private Execute wrapper. The
			// command properties have private setters, so this is the only place they get a value,
			// and a binding that reads them before this method runs gets null.
			this.UpdateSiteCommand = new DelegateCommand(this.UpdateSiteCommand_CanExecute, this.UpdateSiteCommand_Execute);
			this.ValidateCompanyCommand = new DelegateCommand(this.ValidateCompanyCommand_CanExecute, this.ValidateCompanyCommand_Execute);
			this.UpdateBadgeCommand = new DelegateCommand(this.UpdateBadgeCommand_CanExecute, this.UpdateBadgeCommand_Execute);
			this.UpdateCityCommand = new DelegateCommand(this.UpdateCityCommand_CanExecute, this.UpdateCityCommand_Execute);
			this.DeleteSiteCommand = new DelegateCommand(this.DeleteSiteCommand_CanExecute, this.DeleteSiteCommand_Execute);
			this.RemoveCardCommand = new DelegateCommand(this.RemoveCardCommand_CanExecute, this.RemoveCardCommand_Execute);
		}

		/// <summary>
		/// The Notify methods do nothing before initialization, so each update runs once here for
		/// the starting values.
		/// </summary>
		protected override void AfterInitialize() {
			base.AfterInitialize();
			// This only has an effect if IsInitialized is already true at this point. With no
			// earlier assignment the index is 0, so OnSocieteIdUpdate_Execute first runs for index
			// 0.
			this.NotifyCurrentSeletedSocieteIndexDependencies();
		}

		/// <summary>
		/// Nothing here links Site to SiteName, IsEntreprise, LabelHeader or LabelDelete. Setting
		/// Site leaves them as they are, and any agreement between them is kept by the code that
		/// sets them.
		/// </summary>
		public ClientViewModel Site {
			get { return GetValue(() => _Site); }
			set {
				SetValue(() => _Site, (v) => _Site = v, value, Site_PROPERTYNAME, this.DoSiteBeforeSet, this.DoSiteAfterSet);
			}
		}

		/// <summary>
		/// An empty hook. SetValue is handed this pair as the before and after callbacks for Site,
		/// so code added here runs on every assignment of Site.
		/// </summary>
		private void DoSiteBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue) {
		}

		private void DoSiteAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue) {
		}

		public string SiteName {
			get { return GetValue(() => _SiteName); }
			set {
				SetValue(() => _SiteName, (v) => _SiteName = v, value, SiteName_PROPERTYNAME, this.DoSiteNameBeforeSet, this.DoSiteNameAfterSet);
			}
		}

		private void DoSiteNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoSiteNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		public bool IsEntreprise {
			get { return GetValue(() => _IsEntreprise); }
			set {
				SetValue(() => _IsEntreprise, (v) => _IsEntreprise = v, value, IsEntreprise_PROPERTYNAME, this.DoIsEntrepriseBeforeSet, this.DoIsEntrepriseAfterSet);
			}
		}

		private void DoIsEntrepriseBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsEntrepriseAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public string LabelHeader {
			get { return GetValue(() => _LabelHeader); }
			set {
				SetValue(() => _LabelHeader, (v) => _LabelHeader = v, value, LabelHeader_PROPERTYNAME, this.DoLabelHeaderBeforeSet, this.DoLabelHeaderAfterSet);
			}
		}

		private void DoLabelHeaderBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoLabelHeaderAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		public string LabelDelete {
			get { return GetValue(() => _LabelDelete); }
			set {
				SetValue(() => _LabelDelete, (v) => _LabelDelete = v, value, LabelDelete_PROPERTYNAME, this.DoLabelDeleteBeforeSet, this.DoLabelDeleteAfterSet);
			}
		}

		private void DoLabelDeleteBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoLabelDeleteAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		/// <summary>
		/// A plain flag. Nothing in this class reads it or ties it to the two threshold values.
		/// </summary>
		public bool NotifySoldeBadge {
			get { return GetValue(() => _NotifySoldeBadge); }
			set {
				SetValue(() => _NotifySoldeBadge, (v) => _NotifySoldeBadge = v, value, NotifySoldeBadge_PROPERTYNAME, this.DoNotifySoldeBadgeBeforeSet, this.DoNotifySoldeBadgeAfterSet);
			}
		}

		private void DoNotifySoldeBadgeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoNotifySoldeBadgeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		/// <summary>
		/// This setter applies no bounds. A negative or NaN threshold reaches the field as given
		/// unless SetValue itself rejects it.
		/// </summary>
		public double NotifySoldeValue {
			get { return GetValue(() => _NotifySoldeValue); }
			set {
				SetValue(() => _NotifySoldeValue, (v) => _NotifySoldeValue = v, value, NotifySoldeValue_PROPERTYNAME, this.DoNotifySoldeValueBeforeSet, this.DoNotifySoldeValueAfterSet);
			}
		}

		private void DoNotifySoldeValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		private void DoNotifySoldeValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		/// <summary>
		/// Kept apart from NotifySoldeValue. Nothing in this class copies one into the other, so a
		/// pending value stays separate until a subclass moves it.
		/// </summary>
		public double NewNotifySoldeValue {
			get { return GetValue(() => _NewNotifySoldeValue); }
			set {
				SetValue(() => _NewNotifySoldeValue, (v) => _NewNotifySoldeValue = v, value, NewNotifySoldeValue_PROPERTYNAME, this.DoNewNotifySoldeValueBeforeSet, this.DoNewNotifySoldeValueAfterSet);
			}
		}

		private void DoNewNotifySoldeValueBeforeSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		private void DoNewNotifySoldeValueAfterSet(string p_PropertyName, double p_OldValue, double p_NewValue) {
		}

		/// <summary>
		/// A string set on its own terms. It is not formatted from NotifySoldeValue or
		/// NewNotifySoldeValue anywhere in this class.
		/// </summary>
		public string SoldeValueString {
			get { return GetValue(() => _SoldeValueString); }
			set {
				SetValue(() => _SoldeValueString, (v) => _SoldeValueString = v, value, SoldeValueString_PROPERTYNAME, this.DoSoldeValueStringBeforeSet, this.DoSoldeValueStringAfterSet);
			}
		}

		private void DoSoldeValueStringBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoSoldeValueStringAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		/// <summary>
		/// Nothing in this class reads the two availability flags. The fluidity lists and indices
		/// are kept and watched whether or not IsFluiditeAvailable is true.
		/// </summary>
		public bool IsBadgeAvailable {
			get { return GetValue(() => _IsBadgeAvailable); }
			set {
				SetValue(() => _IsBadgeAvailable, (v) => _IsBadgeAvailable = v, value, IsBadgeAvailable_PROPERTYNAME, this.DoIsBadgeAvailableBeforeSet, this.DoIsBadgeAvailableAfterSet);
			}
		}

		private void DoIsBadgeAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsBadgeAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		public bool IsFluiditeAvailable {
			get { return GetValue(() => _IsFluiditeAvailable); }
			set {
				SetValue(() => _IsFluiditeAvailable, (v) => _IsFluiditeAvailable = v, value, IsFluiditeAvailable_PROPERTYNAME, this.DoIsFluiditeAvailableBeforeSet, this.DoIsFluiditeAvailableAfterSet);
			}
		}

		private void DoIsFluiditeAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		private void DoIsFluiditeAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {
		}

		/// <summary>
		/// Replacing the list detaches the watchers from the old collection and attaches them to
		/// the new one, so only the current list raises "[]" notifications. Assigning null is
		/// allowed: both watcher methods skip a null collection, and nothing is watched until a new
		/// list is set.
		/// </summary>
		public ObservableCollection<FluidityZoneTypeViewModel> ListFluidityZoneType {
			get { return GetValue(() => _ListFluidityZoneType); }
			set {
				SetValue(() => _ListFluidityZoneType, (v) => _ListFluidityZoneType = v, value, ListFluidityZoneType_PROPERTYNAME, this.DoListFluidityZoneTypeBeforeSet, this.DoListFluidityZoneTypeAfterSet);
			}
		}

		private void DoListFluidityZoneTypeBeforeSet(string p_PropertyName, ObservableCollection<FluidityZoneTypeViewModel> p_OldValue, ObservableCollection<FluidityZoneTypeViewModel> p_NewValue) {
			// Detaching also runs OnListFluidityZoneTypeItemRemoved for every old item. A subclass
			// therefore sees all old items removed before any item of the new list is added.
			this.WatchCollectionListFluidityZoneType_Dettach(p_OldValue);
		}

		private void DoListFluidityZoneTypeAfterSet(string p_PropertyName, ObservableCollection<FluidityZoneTypeViewModel> p_OldValue, ObservableCollection<FluidityZoneTypeViewModel> p_NewValue) {
			// Attaching runs OnListFluidityZoneTypeItemAdded for each item already in the new
			// list, so a list assigned with three items gives three calls.
			this.WatchCollectionListFluidityZoneType_Attach(p_NewValue);
		}

		/// <summary>
		/// Nothing depends on this list yet. Any call added inside the IsInitialized test stays
		/// silent until initialization is done, as it does for CurrentSeletedSocieteIndex.
		/// </summary>
		private void NotifyListFluidityZoneTypeDependencies() {
			if (this.IsInitialized) {
			}
		}

		public ObservableCollection<FluidityCreneauViewModel> ListFluidityCreneau {
			get { return GetValue(() => _ListFluidityCreneau); }
			set {
				SetValue(() => _ListFluidityCreneau, (v) => _ListFluidityCreneau = v, value, ListFluidityCreneau_PROPERTYNAME, this.DoListFluidityCreneauBeforeSet, this.DoListFluidityCreneauAfterSet);
			}
		}

		/// <summary>
		/// The same detach-before and attach-after pairing as for the zone type list, applied to
		/// ListFluidityCreneau.
		/// </summary>
		private void DoListFluidityCreneauBeforeSet(string p_PropertyName, ObservableCollection<FluidityCreneauViewModel> p_OldValue, ObservableCollection<FluidityCreneauViewModel> p_NewValue) {
			this.WatchCollectionListFluidityCreneau_Dettach(p_OldValue);
		}

		private void DoListFluidityCreneauAfterSet(string p_PropertyName, ObservableCollection<FluidityCreneauViewModel> p_OldValue, ObservableCollection<FluidityCreneauViewModel> p_NewValue) {
			this.WatchCollectionListFluidityCreneau_Attach(p_NewValue);
		}

		/// <summary>
		/// Empty for now. Both the collection event and the item property event for the slot list
		/// end here.
		/// </summary>
		private void NotifyListFluidityCreneauDependencies() {
			if (this.IsInitialized) {
			}
		}

		/// <summary>
		/// The index is not checked against ListFluidityZoneType.Count and is not reset when the
		/// list changes. An index of 3 stays 3 after the list shrinks to two items, so a reader
		/// must check the bounds, including -1.
		/// </summary>
		public int SelectedFluidityZoneTypeIndex {
			get { return GetValue(() => _SelectedFluidityZoneTypeIndex); }
			set {
				SetValue(() => _SelectedFluidityZoneTypeIndex, (v) => _SelectedFluidityZoneTypeIndex = v, value, SelectedFluidityZoneTypeIndex_PROPERTYNAME, this.DoSelectedFluidityZoneTypeIndexBeforeSet, this.DoSelectedFluidityZoneTypeIndexAfterSet);
			}
		}

		private void DoSelectedFluidityZoneTypeIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		private void DoSelectedFluidityZoneTypeIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		/// <summary>
		/// Like the zone type index, this is independent of ListFluidityCreneau. Replacing or
		/// clearing the list leaves the index unchanged.
		/// </summary>
		public int SelectedFluidityCreneauIndex {
			get { return GetValue(() => _SelectedFluidityCreneauIndex); }
			set {
				SetValue(() => _SelectedFluidityCreneauIndex, (v) => _SelectedFluidityCreneauIndex = v, value, SelectedFluidityCreneauIndex_PROPERTYNAME, this.DoSelectedFluidityCreneauIndexBeforeSet, this.DoSelectedFluidityCreneauIndexAfterSet);
			}
		}

		private void DoSelectedFluidityCreneauIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		private void DoSelectedFluidityCreneauIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		/// <summary>
		/// Replacing this collection does not touch CurrentSeletedSocieteIndex, SocieteId or
		/// SocieteName, and does not call OnSocieteIdUpdate_Execute.
		/// </summary>
		public ObservableCollection<SocieteViewModel> SocieteCollection {
			get { return GetValue(() => _SocieteCollection); }
			set {
				SetValue(() => _SocieteCollection, (v) => _SocieteCollection = v, value, SocieteCollection_PROPERTYNAME, this.DoSocieteCollectionBeforeSet, this.DoSocieteCollectionAfterSet);
			}
		}

		private void DoSocieteCollectionBeforeSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue) {
			this.WatchCollectionSocieteCollection_Dettach(p_OldValue);
		}

		private void DoSocieteCollectionAfterSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue) {
			this.WatchCollectionSocieteCollection_Attach(p_NewValue);
		}

		/// <summary>
		/// Called on every add, remove or item property change in SocieteCollection, but it does no
		/// work and does not revisit the selected index.
		/// </summary>
		private void NotifySocieteCollectionDependencies() {
			if (this.IsInitialized) {
			}
		}

		public string SocieteName {
			get { return GetValue(() => _SocieteName); }
			set {
				SetValue(() => _SocieteName, (v) => _SocieteName = v, value, SocieteName_PROPERTYNAME, this.DoSocieteNameBeforeSet, this.DoSocieteNameAfterSet);
			}
		}

		private void DoSocieteNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		private void DoSocieteNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {
		}

		/// <summary>
		/// Independent of CurrentSeletedSocieteIndex. Writing SocieteId never triggers
		/// OnSocieteIdUpdate_Execute and does not move the index.
		/// </summary>
		public int SocieteId {
			get { return GetValue(() => _SocieteId); }
			set {
				SetValue(() => _SocieteId, (v) => _SocieteId = v, value, SocieteId_PROPERTYNAME, this.DoSocieteIdBeforeSet, this.DoSocieteIdAfterSet);
			}
		}

		private void DoSocieteIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		private void DoSocieteIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		/// <summary>
		/// The only property whose change reaches the subclass: its after-set hook calls
		/// NotifyCurrentSeletedSocieteIndexDependencies, which calls DoSocieteIdUpdate once the
		/// object is initialized. For example, moving from 0 to 2 after initialization runs the
		/// override once. The same change made before IsInitialized is true runs nothing, and
		/// AfterInitialize makes up for it. No range check is done, so -1 or a value past the end
		/// of SocieteCollection is passed on as given.
		/// </summary>
		public int CurrentSeletedSocieteIndex {
			get { return GetValue(() => _CurrentSeletedSocieteIndex); }
			set {
				SetValue(() => _CurrentSeletedSocieteIndex, (v) => _CurrentSeletedSocieteIndex = v, value, CurrentSeletedSocieteIndex_PROPERTYNAME, this.DoCurrentSeletedSocieteIndexBeforeSet, this.DoCurrentSeletedSocieteIndexAfterSet);
			}
		}

		private void DoCurrentSeletedSocieteIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
		}

		/// <summary>
		/// Runs after every accepted change of the index. A change made by the override itself also
		/// passes through here and is stopped inside DoSocieteIdUpdate.
		/// </summary>
		private void DoCurrentSeletedSocieteIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {
			this.NotifyCurrentSeletedSocieteIndexDependencies();
		}

		/// <summary>
		/// The only Notify method with work in it. AfterInitialize relies on the IsInitialized test
		/// to move the first run out of setup and into its own call.
		/// </summary>
		private void NotifyCurrentSeletedSocieteIndexDependencies() {
			if (this.IsInitialized) {
				this.DoSocieteIdUpdate();
			}
		}

		/// <summary>
		/// Nothing in this class links ListUserCards to SelectedUserCard. A card removed from the
		/// list may still be the selected card until a subclass resets the selection.
		/// </summary>
		public ObservableCollection<UserCarteViewModel> ListUserCards {
			get { return GetValue(() => _ListUserCards); }
			set {
				SetValue(() => _ListUserCards, (v) => _ListUserCards = v, value, ListUserCards_PROPERTYNAME, this.DoListUserCardsBeforeSet, this.DoListUserCardsAfterSet);
			}
		}

		private void DoListUserCardsBeforeSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue) {
			this.WatchCollectionListUserCards_Dettach(p_OldValue);
		}

		private void DoListUserCardsAfterSet(string p_PropertyName, ObservableCollection<UserCarteViewModel> p_OldValue, ObservableCollection<UserCarteViewModel> p_NewValue) {
			this.WatchCollectionListUserCards_Attach(p_NewValue);
		}

		/// <summary>
		/// Empty. Card additions, removals and card property changes stop here after their "[]"
		/// notification.
		/// </summary>
		private void NotifyListUserCardsDependencies() {
			if (this.IsInitialized) {
			}
		}

		/// <summary>
		/// Not checked for membership in ListUserCards. It may hold a card that is not in the list,
		/// or null.
		/// </summary>
		public UserCarteViewModel SelectedUserCard {
			get { return GetValue(() => _SelectedUserCard); }
			set {
				SetValue(() => _SelectedUserCard, (v) => _SelectedUserCard = v, value, SelectedUserCard_PROPERTYNAME, this.DoSelectedUserCardBeforeSet, this.DoSelectedUserCardAfterSet);
			}
		}

		private void DoSelectedUserCardBeforeSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue) {
		}

		private void DoSelectedUserCardAfterSet(string p_PropertyName, UserCarteViewModel p_OldValue, UserCarteViewModel p_NewValue) {
		}

		/// <summary>
		/// Child view models held only for binding. This class never creates or reads them, so each
		/// stays null until a subclass or a caller assigns it.
		/// </summary>
		public IConnexionViewModel ConnexionVM {
			get { return GetValue(() => _ConnexionVM); }
			set {
				SetValue(() => _ConnexionVM, (v) => _ConnexionVM = v, value, ConnexionVM_PROPERTYNAME, this.DoConnexionVMBeforeSet, this.DoConnexionVMAfterSet);
			}
		}

		private void DoConnexionVMBeforeSet(string p_PropertyName, IConnexionViewModel p_OldValue, IConnexionViewModel p_NewValue) {
		}

		private void DoConnexionVMAfterSet(string p_PropertyName, IConnexionViewModel p_OldValue, IConnexionViewModel p_NewValue) {
		}

		public IBurgerViewModel HamBurgerVM {
			get { return GetValue(() => _HamBurgerVM); }
			set {
				SetValue(() => _HamBurgerVM, (v) => _HamBurgerVM = v, value, HamBurgerVM_PROPERTYNAME, this.DoHamBurgerVMBeforeSet, this.DoHamBurgerVMAfterSet);
			}
		}

		private void DoHamBurgerVMBeforeSet(string p_PropertyName, IBurgerViewModel p_OldValue, IBurgerViewModel p_NewValue) {
		}

		private void DoHamBurgerVMAfterSet(string p_PropertyName, IBurgerViewModel p_OldValue, IBurgerViewModel p_NewValue) {
		}

		/// <summary>
		/// Unlike the other child view models, this one is typed with a concrete class, so a value
		/// must be a SecondBurgerViewModel or a subclass of it.
		/// </summary>
		public SecondBurgerViewModel SecondHamBurgerVM {
			get { return GetValue(() => _SecondHamBurgerVM); }
			set {
				SetValue(() => _SecondHamBurgerVM, (v) => _SecondHamBurgerVM = v, value, SecondHamBurgerVM_PROPERTYNAME, this.DoSecondHamBurgerVMBeforeSet, this.DoSecondHamBurgerVMAfterSet);
			}
		}

		private void DoSecondHamBurgerVMBeforeSet(string p_PropertyName, SecondBurgerViewModel p_OldValue, SecondBurgerViewModel p_NewValue) {
		}

		private void DoSecondHamBurgerVMAfterSet(string p_PropertyName, SecondBurgerViewModel p_OldValue, SecondBurgerViewModel p_NewValue) {
		}

		public IManageAccountViewModel ManageAccountVM {
			get { return GetValue(() => _ManageAccountVM); }
			set {
				SetValue(() => _ManageAccountVM, (v) => _ManageAccountVM = v, value, ManageAccountVM_PROPERTYNAME, this.DoManageAccountVMBeforeSet, this.DoManageAccountVMAfterSet);
			}
		}

		private void DoManageAccountVMBeforeSet(string p_PropertyName, IManageAccountViewModel p_OldValue, IManageAccountViewModel p_NewValue) {
		}

		private void DoManageAccountVMAfterSet(string p_PropertyName, IManageAccountViewModel p_OldValue, IManageAccountViewModel p_NewValue) {
		}

		/// <summary>
		/// Private setter: only OnInitialize assigns this command, once.
		/// </summary>
		public IDelegateCommand UpdateSiteCommand {
			get { return GetValue(() => _UpdateSiteCommand); }
			private set {
				SetValue(() => _UpdateSiteCommand, (v) => _UpdateSiteCommand = v, value, UpdateSiteCommand_PROPERTYNAME, this.DoUpdateSiteCommandBeforeSet, this.DoUpdateSiteCommandAfterSet);
			}
		}

		private void DoUpdateSiteCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoUpdateSiteCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// Assigned once in OnInitialize. Its action is the abstract
		/// OnValidateCompanyCommand_Execute.
		/// </summary>
		public IDelegateCommand ValidateCompanyCommand {
			get { return GetValue(() => _ValidateCompanyCommand); }
			private set {
				SetValue(() => _ValidateCompanyCommand, (v) => _ValidateCompanyCommand = v, value, ValidateCompanyCommand_PROPERTYNAME, this.DoValidateCompanyCommandBeforeSet, this.DoValidateCompanyCommandAfterSet);
			}
		}

		private void DoValidateCompanyCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoValidateCompanyCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		public IDelegateCommand UpdateBadgeCommand {
			get { return GetValue(() => _UpdateBadgeCommand); }
			private set {
				SetValue(() => _UpdateBadgeCommand, (v) => _UpdateBadgeCommand = v, value, UpdateBadgeCommand_PROPERTYNAME, this.DoUpdateBadgeCommandBeforeSet, this.DoUpdateBadgeCommandAfterSet);
			}
		}

		private void DoUpdateBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoUpdateBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		public IDelegateCommand UpdateCityCommand {
			get { return GetValue(() => _UpdateCityCommand); }
			private set {
				SetValue(() => _UpdateCityCommand, (v) => _UpdateCityCommand = v, value, UpdateCityCommand_PROPERTYNAME, this.DoUpdateCityCommandBeforeSet, this.DoUpdateCityCommandAfterSet);
			}
		}

		private void DoUpdateCityCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoUpdateCityCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// Assigned once in OnInitialize. Whether it may run is decided by
		/// OnDeleteSiteCommand_CanExecute, which is true unless overridden.
		/// </summary>
		public IDelegateCommand DeleteSiteCommand {
			get { return GetValue(() => _DeleteSiteCommand); }
			private set {
				SetValue(() => _DeleteSiteCommand, (v) => _DeleteSiteCommand = v, value, DeleteSiteCommand_PROPERTYNAME, this.DoDeleteSiteCommandBeforeSet, this.DoDeleteSiteCommandAfterSet);
			}
		}

		private void DoDeleteSiteCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoDeleteSiteCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// Assigned once in OnInitialize. The card to remove comes in as the command parameter, not
		/// from SelectedUserCard, unless the override chooses to read that instead.
		/// </summary>
		public IDelegateCommand RemoveCardCommand {
			get { return GetValue(() => _RemoveCardCommand); }
			private set {
				SetValue(() => _RemoveCardCommand, (v) => _RemoveCardCommand = v, value, RemoveCardCommand_PROPERTYNAME, this.DoRemoveCardCommandBeforeSet, this.DoRemoveCardCommandAfterSet);
			}
		}

		private void DoRemoveCardCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		private void DoRemoveCardCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {
		}

		/// <summary>
		/// Subscribes to the collection first, then to the items already in it, so a list assigned
		/// with items in it is watched in full. A collection that does not implement
		/// INotifyCollectionChanged still has its current items watched, but items added to it
		/// later go unseen.
		/// </summary>
		private void WatchCollectionListFluidityZoneType_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListFluidityZoneType_CollectionChanged);
				}
				this.WatchCollectionListFluidityZoneType_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		/// <summary>
		/// The reverse of attaching: items are released first, with the removed hook run for each,
		/// and then the collection event is unhooked. Removing a .NET event handler that was never
		/// added does nothing, so detaching a list that was never attached has no effect.
		/// </summary>
		private void WatchCollectionListFluidityZoneType_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListFluidityZoneType_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListFluidityZoneType_CollectionChanged);
				}
			}
		}

		/// <summary>
		/// Items that do not implement INotifyPropertyChanged are skipped entirely, including the
		/// added hook. The same item added twice is subscribed twice, so one property change on it
		/// raises two "[]" notifications.
		/// </summary>
		private void WatchCollectionListFluidityZoneType_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListFluidityZoneType_ItemPropertyChanged);
					this.OnListFluidityZoneTypeItemAdded((FluidityZoneTypeViewModel)lItem);
				}
			}
		}

		/// <summary>
		/// The removed hook runs before the unsubscribe, while the item is still watched. One
		/// removal drops one subscription, which matches one attach when an item appears twice.
		/// </summary>
		private void WatchCollectionListFluidityZoneType_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					this.OnListFluidityZoneTypeItemRemoved((FluidityZoneTypeViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListFluidityZoneType_ItemPropertyChanged);
				}
			}
		}

		/// <summary>
		/// Old items are released before new ones are watched. For a Replace of A by B the subclass
		/// sees Removed(A) and then Added(B). For a Move the same item appears in both lists, so it
		/// is detached and reattached and both hooks fire. In every case a single "[]" notification
		/// follows the hooks.
		/// </summary>
		private void WatchCollectionListFluidityZoneType_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				this.WatchCollectionListFluidityZoneType_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListFluidityZoneType_ItemsAttach(e.NewItems.Cast<object>());
			}

			// The "[]" suffix marks a change inside the list, as distinct from a new list assigned
			// under the plain name. No old or new value is given.
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListFluidityZoneType_PROPERTYNAME + "[]", null, null));
			this.NotifyListFluidityZoneTypeDependencies();
		}

		/// <summary>
		/// Any property change on any item is reported as a change to the list. The item and the
		/// property name are not passed on, so listeners must re-read the whole list.
		/// </summary>
		private void WatchCollectionListFluidityZoneType_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListFluidityZoneType_PROPERTYNAME + "[]", null, null));
			this.NotifyListFluidityZoneTypeDependencies();
		}

		/// <summary>
		/// Override these to react to each item. They are called both for collection events and
		/// when the whole list is replaced, and only for items that implement
		/// INotifyPropertyChanged.
		/// </summary>
		protected virtual void OnListFluidityZoneTypeItemAdded(FluidityZoneTypeViewModel p_Item) {
		}
		protected virtual void OnListFluidityZoneTypeItemRemoved(FluidityZoneTypeViewModel p_Item) {
		}

		/// <summary>
		/// Watches ListFluidityCreneau with its own handlers. The handler named in attach and in
		/// detach must be the same method, otherwise the unsubscribe finds no match and the old
		/// subscription stays.
		/// </summary>
		private void WatchCollectionListFluidityCreneau_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListFluidityCreneau_CollectionChanged);
				}
				this.WatchCollectionListFluidityCreneau_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		private void WatchCollectionListFluidityCreneau_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListFluidityCreneau_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListFluidityCreneau_CollectionChanged);
				}
			}
		}

		/// <summary>
		/// A slot that does not implement INotifyPropertyChanged gets neither a subscription nor
		/// OnListFluidityCreneauItemAdded.
		/// </summary>
		private void WatchCollectionListFluidityCreneau_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListFluidityCreneau_ItemPropertyChanged);
					this.OnListFluidityCreneauItemAdded((FluidityCreneauViewModel)lItem);
				}
			}
		}

		private void WatchCollectionListFluidityCreneau_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					this.OnListFluidityCreneauItemRemoved((FluidityCreneauViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListFluidityCreneau_ItemPropertyChanged);
				}
			}
		}

		/// <summary>
		/// The slot list follows the same order: old items are detached, new items are attached,
		/// then "ListFluidityCreneau[]" is raised once.
		/// </summary>
		private void WatchCollectionListFluidityCreneau_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				this.WatchCollectionListFluidityCreneau_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListFluidityCreneau_ItemsAttach(e.NewItems.Cast<object>());
			}

			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListFluidityCreneau_PROPERTYNAME + "[]", null, null));
			this.NotifyListFluidityCreneauDependencies();
		}

		private void WatchCollectionListFluidityCreneau_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListFluidityCreneau_PROPERTYNAME + "[]", null, null));
			this.NotifyListFluidityCreneauDependencies();
		}

		/// <summary>
		/// Called once for each slot attached, including every slot in a list assigned in full.
		/// </summary>
		protected virtual void OnListFluidityCreneauItemAdded(FluidityCreneauViewModel p_Item) {
		}
		protected virtual void OnListFluidityCreneauItemRemoved(FluidityCreneauViewModel p_Item) {
		}

		/// <summary>
		/// Watches SocieteCollection. Existing companies are hooked at assignment, so
		/// OnSocieteCollectionItemAdded also runs for a list that is assigned already filled.
		/// </summary>
		private void WatchCollectionSocieteCollection_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionSocieteCollection_CollectionChanged);
				}
				this.WatchCollectionSocieteCollection_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		private void WatchCollectionSocieteCollection_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionSocieteCollection_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionSocieteCollection_CollectionChanged);
				}
			}
		}

		/// <summary>
		/// Each SocieteViewModel property change is turned into "SocieteCollection[]". An edit of a
		/// company name inside the list reaches listeners without the list itself changing.
		/// </summary>
		private void WatchCollectionSocieteCollection_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionSocieteCollection_ItemPropertyChanged);
					this.OnSocieteCollectionItemAdded((SocieteViewModel)lItem);
				}
			}
		}

		private void WatchCollectionSocieteCollection_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					this.OnSocieteCollectionItemRemoved((SocieteViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionSocieteCollection_ItemPropertyChanged);
				}
			}
		}

		/// <summary>
		/// Adding or removing a company raises "SocieteCollection[]" but does not change or
		/// re-check CurrentSeletedSocieteIndex. With the index at 2 and the list cut down to two
		/// items, the index still reads 2 and OnSocieteIdUpdate_Execute is not called.
		/// </summary>
		private void WatchCollectionSocieteCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				this.WatchCollectionSocieteCollection_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionSocieteCollection_ItemsAttach(e.NewItems.Cast<object>());
			}

			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(SocieteCollection_PROPERTYNAME + "[]", null, null));
			this.NotifySocieteCollectionDependencies();
		}

		/// <summary>
		/// Reported under the collection's name only. CurrentSeletedSocieteIndex and SocieteId are
		/// not touched, even when the edited item is the selected company.
		/// </summary>
		private void WatchCollectionSocieteCollection_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(SocieteCollection_PROPERTYNAME + "[]", null, null));
			this.NotifySocieteCollectionDependencies();
		}

		protected virtual void OnSocieteCollectionItemAdded(SocieteViewModel p_Item) {
		}
		/// <summary>
		/// Runs before the item's PropertyChanged subscription is dropped, both on removal and when
		/// SocieteCollection is replaced.
		/// </summary>
		protected virtual void OnSocieteCollectionItemRemoved(SocieteViewModel p_Item) {
		}

		/// <summary>
		/// Watches ListUserCards. Cards already in an assigned list are hooked right away and
		/// reported through OnListUserCardsItemAdded.
		/// </summary>
		private void WatchCollectionListUserCards_Attach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged += new NotifyCollectionChangedEventHandler(this.WatchCollectionListUserCards_CollectionChanged);
				}
				this.WatchCollectionListUserCards_ItemsAttach(p_Collection.Cast<object>());
			}
		}

		private void WatchCollectionListUserCards_Dettach(IEnumerable p_Collection) {
			if (p_Collection != null) {
				this.WatchCollectionListUserCards_ItemsDettach(p_Collection.Cast<object>());

				if (p_Collection is INotifyCollectionChanged) {
					(p_Collection as INotifyCollectionChanged).CollectionChanged -= new NotifyCollectionChangedEventHandler(this.WatchCollectionListUserCards_CollectionChanged);
				}
			}
		}

		private void WatchCollectionListUserCards_ItemsAttach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					(lItem as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListUserCards_ItemPropertyChanged);
					this.OnListUserCardsItemAdded((UserCarteViewModel)lItem);
				}
			}
		}

		/// <summary>
		/// The removed hook runs for each card leaving the list, but SelectedUserCard is left as it
		/// is.
		/// </summary>
		private void WatchCollectionListUserCards_ItemsDettach(IEnumerable<object> p_Items) {
			foreach (object lItem in p_Items) {
				if (lItem is INotifyPropertyChanged) {
					this.OnListUserCardsItemRemoved((UserCarteViewModel)lItem);
					(lItem as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListUserCards_ItemPropertyChanged);
				}
			}
		}

		/// <summary>
		/// Removing the card held in SelectedUserCard passes through here as well, yet the
		/// selection is not cleared.
		/// </summary>
		private void WatchCollectionListUserCards_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if (e.OldItems != null) {
				this.WatchCollectionListUserCards_ItemsDettach(e.OldItems.Cast<object>());
			}
			if (e.NewItems != null) {
				this.WatchCollectionListUserCards_ItemsAttach(e.NewItems.Cast<object>());
			}

			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListUserCards_PROPERTYNAME + "[]", null, null));
			this.NotifyListUserCardsDependencies();
		}

		/// <summary>
		/// Any card property change is raised as "ListUserCards[]", which tells listeners that
		/// something in the list changed without saying which card.
		/// </summary>
		private void WatchCollectionListUserCards_ItemPropertyChanged(object sender, PropertyChangedEventArgs e) {
			this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs(ListUserCards_PROPERTYNAME + "[]", null, null));
			this.NotifyListUserCardsDependencies();
		}

		protected virtual void OnListUserCardsItemAdded(UserCarteViewModel p_Item) {
		}
		/// <summary>
		/// The last per-item hook. Like the others it is empty here and called only for items that
		/// implement INotifyPropertyChanged.
		/// </summary>
		protected virtual void OnListUserCardsItemRemoved(UserCarteViewModel p_Item) {
		}

		/// <summary>
		/// Runs OnSocieteIdUpdate_Execute at most once at a time: a change made by the override itself
		/// comes back here on the same thread and returns at once.
		/// </summary>
		private bool _IsInSocieteIdUpdate;
		/// <summary>
		/// The C# lock is re-entrant for the thread that holds it, so a nested call from the
		/// override gets past the lock and is then turned away by the flag. If the override sets
		/// the index from 2 to 0, the nested call returns at once and the override does not run for
		/// 0. A call from another thread instead waits on Locker until the running update ends,
		/// then runs in full.
		/// </summary>
		private void DoSocieteIdUpdate() {
			lock (Locker) {
				if (_IsInSocieteIdUpdate) {
					return;
				}
				// The finally clears the flag even when the override throws. The exception then
				// reaches the code that set CurrentSeletedSocieteIndex, and later changes are not
				// blocked.
				try {
					_IsInSocieteIdUpdate = true;
					this.OnSocieteIdUpdate_Execute();
				} finally {
					_IsInSocieteIdUpdate = false;
				}
			}
		}

		/// <summary>
		/// The private wrappers give DelegateCommand fixed delegates while the overridable On
		/// methods hold the logic. The cast to Object passes the parameter through unchanged, null
		/// included.
		/// </summary>
		private bool UpdateSiteCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnUpdateSiteCommand_CanExecute(lParameter);
		}

		private void UpdateSiteCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnUpdateSiteCommand_Execute(lParameter);
		}

		/// <summary>
		/// Returns true by default, so the command is enabled for any parameter, null included,
		/// until a subclass overrides this.
		/// </summary>
		protected virtual bool OnUpdateSiteCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool ValidateCompanyCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnValidateCompanyCommand_CanExecute(lParameter);
		}

		private void ValidateCompanyCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnValidateCompanyCommand_Execute(lParameter);
		}

		/// <summary>
		/// True by default. A subclass that needs a company chosen first must check
		/// SocieteCollection or CurrentSeletedSocieteIndex in its override.
		/// </summary>
		protected virtual bool OnValidateCompanyCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool UpdateBadgeCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnUpdateBadgeCommand_CanExecute(lParameter);
		}

		private void UpdateBadgeCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnUpdateBadgeCommand_Execute(lParameter);
		}

		/// <summary>
		/// True by default, whatever IsBadgeAvailable holds. The flag has no effect on this command
		/// unless an override reads it.
		/// </summary>
		protected virtual bool OnUpdateBadgeCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool UpdateCityCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnUpdateCityCommand_CanExecute(lParameter);
		}

		private void UpdateCityCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnUpdateCityCommand_Execute(lParameter);
		}

		/// <summary>
		/// True by default for any parameter. The wrapper passes the value through without checking
		/// its type.
		/// </summary>
		protected virtual bool OnUpdateCityCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool DeleteSiteCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnDeleteSiteCommand_CanExecute(lParameter);
		}

		private void DeleteSiteCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnDeleteSiteCommand_Execute(lParameter);
		}

		/// <summary>
		/// True by default, so the delete action is enabled from the start. Any condition on Site
		/// has to be added in an override.
		/// </summary>
		protected virtual bool OnDeleteSiteCommand_CanExecute(object p_Parameter) {
			return true;
		}

		private bool RemoveCardCommand_CanExecute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			return this.OnRemoveCardCommand_CanExecute(lParameter);
		}

		private void RemoveCardCommand_Execute(object p_Parameter) {
			Object lParameter = (Object)p_Parameter;

			this.OnRemoveCardCommand_Execute(lParameter);
		}

		/// <summary>
		/// True by default, even when ListUserCards is empty or SelectedUserCard is null, so the
		/// remove action must handle a parameter that matches no card.
		/// </summary>
		protected virtual bool OnRemoveCardCommand_CanExecute(object p_Parameter) {
			return true;
		}
	}
}
