using Mivetia;
namespace SolvoVio.Common.ViewModels
{
	/// <summary>
	/// Modèle de base pour le détail d'une recette.
	/// </summary>
	public abstract class RecetteDetailsViewModelBase : ViewModel
	{
		/// <summary>
		/// Référence publique pour la propriété SelectedZr.
		/// </summary>
		public const string SelectedZr_PROPERTYNAME = "SelectedZr";
		/// <summary>
		/// Référence publique pour la propriété SelectedDate.
		/// </summary>
		public const string SelectedDate_PROPERTYNAME = "SelectedDate";
		/// <summary>
		/// Référence publique pour la propriété SelectedRecette.
		/// </summary>
		public const string SelectedRecette_PROPERTYNAME = "SelectedRecette";
		/// <summary>
		/// Référence publique pour la propriété IsSelectedRecetteVisible.
		/// </summary>
		public const string IsSelectedRecetteVisible_PROPERTYNAME = "IsSelectedRecetteVisible";
		/// <summary>
		/// Référence publique pour la propriété ZRCommandeSeuilAlertDisponibility.
		/// </summary>
		public const string ZRCommandeSeuilAlertDisponibility_PROPERTYNAME = "ZRCommandeSeuilAlertDisponibility";
		/// <summary>
		/// Référence publique pour la propriété IsVisibleContactInfo.
		/// </summary>
		public const string IsVisibleContactInfo_PROPERTYNAME = "IsVisibleContactInfo";
		/// <summary>
		/// Référence publique pour la propriété IsOrderable.
		/// </summary>
		public const string IsOrderable_PROPERTYNAME = "IsOrderable";
		/// <summary>
		/// Référence publique pour la propriété IsPanierVisible.
		/// </summary>
		public const string IsPanierVisible_PROPERTYNAME = "IsPanierVisible";
		/// <summary>
		/// Référence publique pour la propriété IsCaseRR.
		/// </summary>
		public const string IsCaseRR_PROPERTYNAME = "IsCaseRR";
		/// <summary>
		/// Référence publique pour la propriété PageNameValue.
		/// </summary>
		public const string PageNameValue_PROPERTYNAME = "PageNameValue";
		/// <summary>
		/// Référence publique pour la propriété NumberOfOrderedItems.
		/// </summary>
		public const string NumberOfOrderedItems_PROPERTYNAME = "NumberOfOrderedItems";
		/// <summary>
		/// Référence publique pour la propriété AllergenesTextConcerne.
		/// </summary>
		public const string AllergenesTextConcerne_PROPERTYNAME = "AllergenesTextConcerne";
		/// <summary>
		/// Référence publique pour la propriété AllergenesTextNonConcerne.
		/// </summary>
		public const string AllergenesTextNonConcerne_PROPERTYNAME = "AllergenesTextNonConcerne";
		/// <summary>
		/// Référence publique pour la propriété AvisAccessible.
		/// </summary>
		public const string AvisAccessible_PROPERTYNAME = "AvisAccessible";
		/// <summary>
		/// Référence publique pour la propriété AllergiesAccessible.
		/// </summary>
		public const string AllergiesAccessible_PROPERTYNAME = "AllergiesAccessible";
		/// <summary>
		/// Référence publique pour la propriété IsTexteAllergeneVisible.
		/// </summary>
		public const string IsTexteAllergeneVisible_PROPERTYNAME = "IsTexteAllergeneVisible";
		/// <summary>
		/// Référence publique pour la propriété ShowInfosCommand.
		/// </summary>
		public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";
		/// <summary>
		/// Référence publique pour la propriété LikeCommand.
		/// </summary>
		public const string LikeCommand_PROPERTYNAME = "LikeCommand";
		/// <summary>
		/// Référence publique pour la propriété AllergeneSettingCommand.
		/// </summary>
		public const string AllergeneSettingCommand_PROPERTYNAME = "AllergeneSettingCommand";
		/// <summary>
		/// Référence publique pour la propriété AvisSettingCommand.
		/// </summary>
		public const string AvisSettingCommand_PROPERTYNAME = "AvisSettingCommand";
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private HomeZRViewModel _SelectedZr;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private OrderDatesViewModel _SelectedDate;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private RecetteDetailViewModel _SelectedRecette;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _IsSelectedRecetteVisible;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private int _ZRCommandeSeuilAlertDisponibility;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _IsVisibleContactInfo;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _IsOrderable;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _IsPanierVisible;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _IsCaseRR;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private string _PageNameValue;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private int _NumberOfOrderedItems;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private string _AllergenesTextConcerne;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private string _AllergenesTextNonConcerne;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _AvisAccessible;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _AllergiesAccessible;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private bool _IsTexteAllergeneVisible;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private IDelegateCommand _ShowInfosCommand;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private IDelegateCommand _LikeCommand;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private IDelegateCommand _AllergeneSettingCommand;
		/// <summary>
		/// Champ de stockage.
		/// </summary>
		private IDelegateCommand _AvisSettingCommand;
		/// <summary>
		/// Appelé lors de l'exécution de la commande ShowInfosCommand.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		protected abstract void OnShowInfosCommand_Execute(object p_Parameter);
		/// <summary>
		/// Appelé lors de l'exécution de la commande LikeCommand.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		protected abstract void OnLikeCommand_Execute(object p_Parameter);
		/// <summary>
		/// Appelé lors de l'exécution de la commande AllergeneSettingCommand.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		protected abstract void OnAllergeneSettingCommand_Execute(object p_Parameter);
		/// <summary>
		/// Appelé lors de l'exécution de la commande AvisSettingCommand.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		protected abstract void OnAvisSettingCommand_Execute(object p_Parameter);
		/// <summary>
		/// Initialise les commandes de la classe.
		/// </summary>
		protected override void OnInitialize()
		{
			// The base initialization runs first so anything the base class sets up is in place
			// before the commands are created and assigned through their setters.
			base.OnInitialize();
			// Commands are created here, not in a constructor, so ShowInfosCommand, LikeCommand,
			// AllergeneSettingCommand and AvisSettingCommand stay null until OnInitialize has run.
			// Bindings read before that point get null.
			ShowInfosCommand = new DelegateCommand(ShowInfosCommand_CanExecute, ShowInfosCommand_Execute);
			// Each command is given a private wrapper method rather than the virtual or abstract
			// hook itself. The hook is then resolved on every call, so a subclass override is
			// always the one that runs.
			LikeCommand = new DelegateCommand(LikeCommand_CanExecute, LikeCommand_Execute);
			AllergeneSettingCommand = new DelegateCommand(AllergeneSettingCommand_CanExecute, AllergeneSettingCommand_Execute);
			// This is the last assignment in OnInitialize. A subclass override that calls
			// base.OnInitialize first can rely on all four commands being set when it continues.
			AvisSettingCommand = new DelegateCommand(AvisSettingCommand_CanExecute, AvisSettingCommand_Execute);
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété SelectedZr.
		/// </summary>
		public HomeZRViewModel SelectedZr
		{
			// Every getter reads its backing field through GetValue with a lambda, never directly.
			// Keep new properties on the same pattern so they go through the base class in the
			// same way.
			get { return GetValue<HomeZRViewModel>(() => _SelectedZr); }
			set
			{
				// SetValue receives a getter, a setter, the new value, the property name constant
				// and the before and after hooks. The name constant must match the property name,
				// or listeners keyed on the name will not match this property.
				SetValue(
					() => _SelectedZr,
					v => _SelectedZr = v,
					value,
					SelectedZr_PROPERTYNAME,
					DoSelectedZrBeforeSet,
					DoSelectedZrAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété SelectedZr.
		/// </summary>
		private void NotifySelectedZrDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété SelectedDate.
		/// </summary>
		public OrderDatesViewModel SelectedDate
		{
			// The selected date is held as a view model reference. Only the reference is stored
			// here.
			get { return GetValue<OrderDatesViewModel>(() => _SelectedDate); }
			set
			{
				// This follows the same SetValue pattern as SelectedZr. The hooks passed here are
				// empty, so assigning the property does nothing beyond what SetValue itself does.
				SetValue(
					() => _SelectedDate,
					v => _SelectedDate = v,
					value,
					SelectedDate_PROPERTYNAME,
					DoSelectedDateBeforeSet,
					DoSelectedDateAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoSelectedDateBeforeSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoSelectedDateAfterSet(string p_PropertyName, OrderDatesViewModel p_OldValue, OrderDatesViewModel p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété SelectedDate.
		/// </summary>
		private void NotifySelectedDateDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété SelectedRecette.
		/// </summary>
		public RecetteDetailViewModel SelectedRecette
		{
			// The selected recipe is held as a view model reference and may be null until a
			// subclass or caller assigns it.
			get { return GetValue<RecetteDetailViewModel>(() => _SelectedRecette); }
			set
			{
				// The before and after hooks passed here have empty bodies. Any reaction to a
				// recipe change has to be added in them or handled by a listener on the property
				// name.
				SetValue(
					() => _SelectedRecette,
					v => _SelectedRecette = v,
					value,
					SelectedRecette_PROPERTYNAME,
					DoSelectedRecetteBeforeSet,
					DoSelectedRecetteAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoSelectedRecetteBeforeSet(string p_PropertyName, RecetteDetailViewModel p_OldValue, RecetteDetailViewModel p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoSelectedRecetteAfterSet(string p_PropertyName, RecetteDetailViewModel p_OldValue, RecetteDetailViewModel p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété SelectedRecette.
		/// </summary>
		private void NotifySelectedRecetteDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété IsSelectedRecetteVisible.
		/// </summary>
		public bool IsSelectedRecetteVisible
		{
			// A bool backing field defaults to false, so the selected recipe is not visible until
			// it is set.
			get { return GetValue<bool>(() => _IsSelectedRecetteVisible); }
			set
			{
				// This setter is public, so the view or a subclass can toggle visibility
				// independently of SelectedRecette. No code here keeps the two in step.
				SetValue(
					() => _IsSelectedRecetteVisible,
					v => _IsSelectedRecetteVisible = v,
					value,
					IsSelectedRecetteVisible_PROPERTYNAME,
					DoIsSelectedRecetteVisibleBeforeSet,
					DoIsSelectedRecetteVisibleAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsSelectedRecetteVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsSelectedRecetteVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété IsSelectedRecetteVisible.
		/// </summary>
		private void NotifyIsSelectedRecetteVisibleDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété ZRCommandeSeuilAlertDisponibility.
		/// </summary>
		public int ZRCommandeSeuilAlertDisponibility
		{
			// The int backing field starts at 0. Nothing here restricts its range, so negative
			// values are stored as given.
			get { return GetValue<int>(() => _ZRCommandeSeuilAlertDisponibility); }
			set
			{
				// No clamping or validation happens before SetValue, so any int is accepted.
				SetValue(
					() => _ZRCommandeSeuilAlertDisponibility,
					v => _ZRCommandeSeuilAlertDisponibility = v,
					value,
					ZRCommandeSeuilAlertDisponibility_PROPERTYNAME,
					DoZRCommandeSeuilAlertDisponibilityBeforeSet,
					DoZRCommandeSeuilAlertDisponibilityAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoZRCommandeSeuilAlertDisponibilityBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoZRCommandeSeuilAlertDisponibilityAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété ZRCommandeSeuilAlertDisponibility.
		/// </summary>
		private void NotifyZRCommandeSeuilAlertDisponibilityDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété IsVisibleContactInfo.
		/// </summary>
		public bool IsVisibleContactInfo
		{
			// Defaults to false until assigned.
			get { return GetValue<bool>(() => _IsVisibleContactInfo); }
			set
			{
				SetValue(
					() => _IsVisibleContactInfo,
					v => _IsVisibleContactInfo = v,
					value,
					IsVisibleContactInfo_PROPERTYNAME,
					DoIsVisibleContactInfoBeforeSet,
					DoIsVisibleContactInfoAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsVisibleContactInfoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsVisibleContactInfoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété IsVisibleContactInfo.
		/// </summary>
		private void NotifyIsVisibleContactInfoDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété IsOrderable.
		/// </summary>
		public bool IsOrderable
		{
			// Defaults to false, so the recipe counts as not orderable until a subclass or caller
			// sets it. The command CanExecute methods do not read this flag.
			get { return GetValue<bool>(() => _IsOrderable); }
			set
			{
				// No link to NumberOfOrderedItems or IsPanierVisible is made here. Each flag is
				// set on its own.
				SetValue(
					() => _IsOrderable,
					v => _IsOrderable = v,
					value,
					IsOrderable_PROPERTYNAME,
					DoIsOrderableBeforeSet,
					DoIsOrderableAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsOrderableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsOrderableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété IsOrderable.
		/// </summary>
		private void NotifyIsOrderableDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété IsPanierVisible.
		/// </summary>
		public bool IsPanierVisible
		{
			// Defaults to false until assigned.
			get { return GetValue<bool>(() => _IsPanierVisible); }
			set
			{
				SetValue(
					() => _IsPanierVisible,
					v => _IsPanierVisible = v,
					value,
					IsPanierVisible_PROPERTYNAME,
					DoIsPanierVisibleBeforeSet,
					DoIsPanierVisibleAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsPanierVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsPanierVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété IsPanierVisible.
		/// </summary>
		private void NotifyIsPanierVisibleDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété IsCaseRR.
		/// </summary>
		public bool IsCaseRR
		{
			// Defaults to false until assigned.
			get { return GetValue<bool>(() => _IsCaseRR); }
			set
			{
				SetValue(
					() => _IsCaseRR,
					v => _IsCaseRR = v,
					value,
					IsCaseRR_PROPERTYNAME,
					DoIsCaseRRBeforeSet,
					DoIsCaseRRAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsCaseRRBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsCaseRRAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété IsCaseRR.
		/// </summary>
		private void NotifyIsCaseRRDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété PageNameValue.
		/// </summary>
		public string PageNameValue
		{
			// A string backing field starts as null, not empty. Bindings should tolerate null
			// until a value is assigned.
			get { return GetValue<string>(() => _PageNameValue); }
			set
			{
				SetValue(
					() => _PageNameValue,
					v => _PageNameValue = v,
					value,
					PageNameValue_PROPERTYNAME,
					DoPageNameValueBeforeSet,
					DoPageNameValueAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoPageNameValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoPageNameValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété PageNameValue.
		/// </summary>
		private void NotifyPageNameValueDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété NumberOfOrderedItems.
		/// </summary>
		public int NumberOfOrderedItems
		{
			// The count starts at 0. Nothing here prevents negative values or checks for overflow,
			// so callers must keep the count meaningful.
			get { return GetValue<int>(() => _NumberOfOrderedItems); }
			set
			{
				// The value is stored as given. It is not derived from any cart content in this
				// class.
				SetValue(
					() => _NumberOfOrderedItems,
					v => _NumberOfOrderedItems = v,
					value,
					NumberOfOrderedItems_PROPERTYNAME,
					DoNumberOfOrderedItemsBeforeSet,
					DoNumberOfOrderedItemsAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoNumberOfOrderedItemsBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoNumberOfOrderedItemsAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété NumberOfOrderedItems.
		/// </summary>
		private void NotifyNumberOfOrderedItemsDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété AllergenesTextConcerne.
		/// </summary>
		public string AllergenesTextConcerne
		{
			// Starts as null. IsTexteAllergeneVisible is a separate flag and is not derived from
			// whether this text is empty.
			get { return GetValue<string>(() => _AllergenesTextConcerne); }
			set
			{
				SetValue(
					() => _AllergenesTextConcerne,
					v => _AllergenesTextConcerne = v,
					value,
					AllergenesTextConcerne_PROPERTYNAME,
					DoAllergenesTextConcerneBeforeSet,
					DoAllergenesTextConcerneAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergenesTextConcerneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergenesTextConcerneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété AllergenesTextConcerne.
		/// </summary>
		private void NotifyAllergenesTextConcerneDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété AllergenesTextNonConcerne.
		/// </summary>
		public string AllergenesTextNonConcerne
		{
			// Starts as null and is independent of AllergenesTextConcerne. Both can be set at
			// once.
			get { return GetValue<string>(() => _AllergenesTextNonConcerne); }
			set
			{
				SetValue(
					() => _AllergenesTextNonConcerne,
					v => _AllergenesTextNonConcerne = v,
					value,
					AllergenesTextNonConcerne_PROPERTYNAME,
					DoAllergenesTextNonConcerneBeforeSet,
					DoAllergenesTextNonConcerneAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergenesTextNonConcerneBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergenesTextNonConcerneAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété AllergenesTextNonConcerne.
		/// </summary>
		private void NotifyAllergenesTextNonConcerneDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété AvisAccessible.
		/// </summary>
		public bool AvisAccessible
		{
			// Defaults to false. OnAvisSettingCommand_CanExecute does not consult this flag, so
			// the command stays executable unless a subclass overrides it.
			get { return GetValue<bool>(() => _AvisAccessible); }
			set
			{
				SetValue(
					() => _AvisAccessible,
					v => _AvisAccessible = v,
					value,
					AvisAccessible_PROPERTYNAME,
					DoAvisAccessibleBeforeSet,
					DoAvisAccessibleAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAvisAccessibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAvisAccessibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété AvisAccessible.
		/// </summary>
		private void NotifyAvisAccessibleDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété AllergiesAccessible.
		/// </summary>
		public bool AllergiesAccessible
		{
			// Defaults to false. OnAllergeneSettingCommand_CanExecute does not consult this flag
			// unless a subclass overrides it to do so.
			get { return GetValue<bool>(() => _AllergiesAccessible); }
			set
			{
				SetValue(
					() => _AllergiesAccessible,
					v => _AllergiesAccessible = v,
					value,
					AllergiesAccessible_PROPERTYNAME,
					DoAllergiesAccessibleBeforeSet,
					DoAllergiesAccessibleAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergiesAccessibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergiesAccessibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété AllergiesAccessible.
		/// </summary>
		private void NotifyAllergiesAccessibleDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété IsTexteAllergeneVisible.
		/// </summary>
		public bool IsTexteAllergeneVisible
		{
			// Defaults to false until assigned.
			get { return GetValue<bool>(() => _IsTexteAllergeneVisible); }
			set
			{
				SetValue(
					() => _IsTexteAllergeneVisible,
					v => _IsTexteAllergeneVisible = v,
					value,
					IsTexteAllergeneVisible_PROPERTYNAME,
					DoIsTexteAllergeneVisibleBeforeSet,
					DoIsTexteAllergeneVisibleAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsTexteAllergeneVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoIsTexteAllergeneVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété IsTexteAllergeneVisible.
		/// </summary>
		private void NotifyIsTexteAllergeneVisibleDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété ShowInfosCommand.
		/// </summary>
		public IDelegateCommand ShowInfosCommand
		{
			// Returns null before OnInitialize has run.
			get { return GetValue<IDelegateCommand>(() => _ShowInfosCommand); }
			// The setter is private, so only this class can replace the command. Subclasses change
			// its behaviour through the On... hooks instead.
			private set
			{
				SetValue(
					() => _ShowInfosCommand,
					v => _ShowInfosCommand = v,
					value,
					ShowInfosCommand_PROPERTYNAME,
					DoShowInfosCommandBeforeSet,
					DoShowInfosCommandAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété ShowInfosCommand.
		/// </summary>
		private void NotifyShowInfosCommandDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété LikeCommand.
		/// </summary>
		public IDelegateCommand LikeCommand
		{
			get { return GetValue<IDelegateCommand>(() => _LikeCommand); }
			// The setter is private. Assigning it anywhere outside OnInitialize would also replace
			// the command instance the view is bound to.
			private set
			{
				SetValue(
					() => _LikeCommand,
					v => _LikeCommand = v,
					value,
					LikeCommand_PROPERTYNAME,
					DoLikeCommandBeforeSet,
					DoLikeCommandAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoLikeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoLikeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété LikeCommand.
		/// </summary>
		private void NotifyLikeCommandDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété AllergeneSettingCommand.
		/// </summary>
		public IDelegateCommand AllergeneSettingCommand
		{
			get { return GetValue<IDelegateCommand>(() => _AllergeneSettingCommand); }
			// The setter is private, so the command is only assigned in OnInitialize.
			private set
			{
				SetValue(
					() => _AllergeneSettingCommand,
					v => _AllergeneSettingCommand = v,
					value,
					AllergeneSettingCommand_PROPERTYNAME,
					DoAllergeneSettingCommandBeforeSet,
					DoAllergeneSettingCommandAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergeneSettingCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAllergeneSettingCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété AllergeneSettingCommand.
		/// </summary>
		private void NotifyAllergeneSettingCommandDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Obtient ou définit la valeur de la propriété AvisSettingCommand.
		/// </summary>
		public IDelegateCommand AvisSettingCommand
		{
			get { return GetValue<IDelegateCommand>(() => _AvisSettingCommand); }
			// The setter is private, so the command is only assigned in OnInitialize.
			private set
			{
				SetValue(
					() => _AvisSettingCommand,
					v => _AvisSettingCommand = v,
					value,
					AvisSettingCommand_PROPERTYNAME,
					DoAvisSettingCommandBeforeSet,
					DoAvisSettingCommandAfterSet
				);
			}
		}
		/// <summary>
		/// Procédure invoquée avant que la valeur de la propriété ne soit changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Valeur actuelle.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAvisSettingCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Procédure invoquée après que la valeur de la propriété ait été changée.
		/// </summary>
		/// <param name="p_PropertyName">Nom de la propriété.</param>
		/// <param name="p_OldValue">Ancienne valeur.</param>
		/// <param name="p_NewValue">Nouvelle valeur.</param>
		private void DoAvisSettingCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue) {}
		/// <summary>
		/// Notifie les changements de valeurs des propriétés dépendantes de la propriété AvisSettingCommand.
		/// </summary>
		private void NotifyAvisSettingCommandDependencies()
		{
			// The value is read into a local and discarded, so this body changes no state.
			var unused = IsInitialized;
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnShowInfosCommand_CanExecute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		private bool ShowInfosCommand_CanExecute(object p_Parameter)
		{
			// Forwards the parameter unchanged, which may be null, to the overridable hook.
			return OnShowInfosCommand_CanExecute(p_Parameter);
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnShowInfosCommand_Execute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		private void ShowInfosCommand_Execute(object p_Parameter)
		{
			// The execute path does not call CanExecute again here. Whether CanExecute is checked
			// first depends on the command's caller.
			OnShowInfosCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Méthode optionnelle de détermination de l'état d'exécution de la commande.
		/// Remplacez-la pour fournir un code de détermination de l'état.
		/// Par défaut, la méthode retourne true.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		protected virtual bool OnShowInfosCommand_CanExecute(object p_Parameter)
		{
			// With this default the command is always executable, whatever the parameter,
			// including null.
			return true;
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnLikeCommand_CanExecute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		private bool LikeCommand_CanExecute(object p_Parameter)
		{
			// Forwards the parameter unchanged, which may be null, to the overridable hook.
			return OnLikeCommand_CanExecute(p_Parameter);
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnLikeCommand_Execute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		private void LikeCommand_Execute(object p_Parameter)
		{
			// Execution goes straight to the abstract hook, so every concrete subclass must
			// implement it.
			OnLikeCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Méthode optionnelle de détermination de l'état d'exécution de la commande.
		/// Remplacez-la pour fournir un code de détermination de l'état.
		/// Par défaut, la méthode retourne true.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		protected virtual bool OnLikeCommand_CanExecute(object p_Parameter)
		{
			// With this default liking is always allowed. No IsOrderable or other state check is
			// made here.
			return true;
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnAllergeneSettingCommand_CanExecute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		private bool AllergeneSettingCommand_CanExecute(object p_Parameter)
		{
			// Forwards the parameter unchanged, which may be null, to the overridable hook.
			return OnAllergeneSettingCommand_CanExecute(p_Parameter);
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnAllergeneSettingCommand_Execute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		private void AllergeneSettingCommand_Execute(object p_Parameter)
		{
			// Execution goes straight to the abstract hook, so every concrete subclass must
			// implement it.
			OnAllergeneSettingCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Méthode optionnelle de détermination de l'état d'exécution de la commande.
		/// Remplacez-la pour fournir un code de détermination de l'état.
		/// Par défaut, la méthode retourne true.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		protected virtual bool OnAllergeneSettingCommand_CanExecute(object p_Parameter)
		{
			// With this default the command is always executable. AllergiesAccessible is not read
			// here.
			return true;
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnAvisSettingCommand_CanExecute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		private bool AvisSettingCommand_CanExecute(object p_Parameter)
		{
			// Forwards the parameter unchanged, which may be null, to the overridable hook.
			return OnAvisSettingCommand_CanExecute(p_Parameter);
		}
		/// <summary>
		/// Méthode d'invocation de la méthode OnAvisSettingCommand_Execute à la demande du gestionnaire de la commande.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		private void AvisSettingCommand_Execute(object p_Parameter)
		{
			// Execution goes straight to the abstract hook, so every concrete subclass must
			// implement it.
			OnAvisSettingCommand_Execute(p_Parameter);
		}
		/// <summary>
		/// Méthode optionnelle de détermination de l'état d'exécution de la commande.
		/// Remplacez-la pour fournir un code de détermination de l'état.
		/// Par défaut, la méthode retourne true.
		/// </summary>
		/// <param name="p_Parameter">Paramètre optionnel.</param>
		/// <returns>indicateur de la possibilité d'invoquer la commande.</returns>
		protected virtual bool OnAvisSettingCommand_CanExecute(object p_Parameter)
		{
			// With this default the command is always executable. AvisAccessible is not read here.
			return true;
		}
	}
}
