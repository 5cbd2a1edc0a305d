/*
 * Holds the bindable state of an abstract view model: selected items, three indexes, text and flag
 * fields, five observable lists and six commands whose execution is left to subclasses. Every
 * property reads and writes a private backing field through the Mivetia.ViewModel GetValue and
 * SetValue methods, handing SetValue a before-set and an after-set hook. For the five lists, those
 * hooks move the CollectionChanged and per-item PropertyChanged subscriptions from the outgoing
 * collection to the incoming one. After that, any structural change or item property change raises
 * a list-level "[]" notification and then calls that list's dependency method. Nothing is wired
 * until OnInitialize runs: it creates the empty lists and builds each command from a private
 * CanExecute/Execute adapter pair that forwards to protected overrides.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Mivetia;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract base for the meal-feedback screen. Every bindable property goes through
    /// GetValue/SetValue of Mivetia.ViewModel with a before-set and an after-set hook. The five
    /// lists are watched so that adding, removing or changing an item raises a "&lt;ListName&gt;[]"
    /// notification. Subclasses must implement the Execute behaviour of all six commands.
    /// </summary>
    public abstract class AvisViewModelBase : Mivetia.ViewModel
    {
        #region Constants

        /// <summary>
        /// Each _PROPERTYNAME constant is the string handed to SetValue for the property of the
        /// same name, and the values match those property names letter for letter, so a renamed
        /// property needs its constant renamed with it.
        /// </summary>
        public const string SelectedAvisThemePrincipal_PROPERTYNAME = "SelectedAvisThemePrincipal";

        public const string SelectedAvisThemeSecondaire_PROPERTYNAME = "SelectedAvisThemeSecondaire";
        
        public const string SelectedAvisTendance_PROPERTYNAME = "SelectedAvisTendance";

        public const string SelectedAvisItemDetail_PROPERTYNAME = "SelectedAvisItemDetail";

        public const string SelectedZoneRestauration_PROPERTYNAME = "SelectedZoneRestauration";

        public const string SelectedAvisThemePrincipalIndex_PROPERTYNAME = "SelectedAvisThemePrincipalIndex";
        
        public const string SelectedAvisThemeSecondaireIndex_PROPERTYNAME = "SelectedAvisThemeSecondaireIndex";

        public const string SelectedZoneRestaurationIndex_PROPERTYNAME = "SelectedZoneRestaurationIndex";

        public const string MenuSourceDonneeLogicValue_PROPERTYNAME = "MenuSourceDonneeLogicValue";

        public const string RecetteId_PROPERTYNAME = "RecetteId";

        public const string TypedAvisComments_PROPERTYNAME = "TypedAvisComments";

        public const string IsFromRecette_PROPERTYNAME = "IsFromRecette";

        public const string IsFromBurger_PROPERTYNAME = "IsFromBurger";

        public const string IsFromZr_PROPERTYNAME = "IsFromZr";

        public const string IsAvisHistoryAvailable_PROPERTYNAME = "IsAvisHistoryAvailable";

        public const string IsVisiblePopinAvisItemDetail_PROPERTYNAME = "IsVisiblePopinAvisItemDetail";

        public const string LabelNameRecette_PROPERTYNAME = "LabelNameRecette";

        public const string LabelResponseText_PROPERTYNAME = "LabelResponseText";

        public const string IsVisibleListZR_PROPERTYNAME = "IsVisibleListZR";

        public const string IsEmptyZrList_PROPERTYNAME = "IsEmptyZrList";

        public const string HeaderLabel_PROPERTYNAME = "HeaderLabel";

        public const string ThemePrincipalLabel_PROPERTYNAME = "ThemePrincipalLabel";

        public const string TendanceLabel_PROPERTYNAME = "TendanceLabel";

        public const string NavigationLabel_PROPERTYNAME = "NavigationLabel";

        public const string HistoLabel_PROPERTYNAME = "HistoLabel";

        public const string IsAvisThemePrincipaleVisible_PROPERTYNAME = "IsAvisThemePrincipaleVisible";

        public const string IsAvisThemeSecondaireVisible_PROPERTYNAME = "IsAvisThemeSecondaireVisible";
        
        /// <summary>
        /// The five list constants are passed only to SetValue; the "[]" notifications raised by
        /// the collection and item handlers build their names from separate literals such as
        /// "ListAvis" + "[]", so renaming a list means changing both places.
        /// </summary>
        public const string ListAvisThemePrincipal_PROPERTYNAME = "ListAvisThemePrincipal";
        
        public const string ListAvisThemeSecondaire_PROPERTYNAME = "ListAvisThemeSecondaire";

        public const string ListZoneRestauration_PROPERTYNAME = "ListZoneRestauration";

        public const string ListAvis_PROPERTYNAME = "ListAvis";
        
        public const string ListAvisTendance_PROPERTYNAME = "ListAvisTendance";
        
        /// <summary>
        /// The six command constants are used only by the private command setters, and in this
        /// class OnInitialize is the only code that calls those setters.
        /// </summary>
        public const string SelectThemeSecondaireCommand_PROPERTYNAME = "SelectThemeSecondaireCommand";

        public const string SelectZoneRestaurationCommand_PROPERTYNAME = "SelectZoneRestaurationCommand";

        public const string SelectAvisTendanceCommand_PROPERTYNAME = "SelectAvisTendanceCommand";

        public const string OpenPopinCommand_PROPERTYNAME = "OpenPopinCommand";

        public const string ClosePopinCommand_PROPERTYNAME = "ClosePopinCommand";

        public const string ValidateAvisCommand_PROPERTYNAME = "ValidateAvisCommand";

        #endregion

        #region Properties

        /// <summary>
        /// Backing field for the chosen main theme; null until the property is assigned, and in
        /// this class only the property's lambdas read or write it.
        /// </summary>
        private AvisThemePrincipalViewModel _SelectedAvisThemePrincipal;
        /// <summary>
        /// Sets and gets the SelectedAvisThemePrincipal property.
        /// </summary>
        public AvisThemePrincipalViewModel SelectedAvisThemePrincipal
        {
            get
            {
                // The getter passes GetValue a lambda over the field rather than the field's
                // value, so each read goes through the base class and sees the field as it is at
                // that moment.
                return GetValue<AvisThemePrincipalViewModel>(() => _SelectedAvisThemePrincipal);
            }
            set
            {
                // SetValue receives, in this order, a getter lambda, a setter lambda, the new
                // value, the name constant, the before-set hook and the after-set hook; each hook
                // is given the property name, the old value and the new value.
                SetValue(() => _SelectedAvisThemePrincipal, v => _SelectedAvisThemePrincipal = v, value, SelectedAvisThemePrincipal_PROPERTYNAME, DoSelectedAvisThemePrincipalBeforeSet, DoSelectedAvisThemePrincipalAfterSet);
            }
        }

        /// <summary>
        /// Empty before-set hook: unlike the list properties, a selected theme holds no event
        /// subscription, so there is nothing to detach when it is replaced.
        /// </summary>
        private void DoSelectedAvisThemePrincipalBeforeSet(string p_PropertyName, AvisThemePrincipalViewModel p_OldValue, AvisThemePrincipalViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Empty after-set hook; in this class a new main-theme selection does not update
        /// SelectedAvisThemePrincipalIndex, ListAvisThemeSecondaire or any other property.
        /// </summary>
        private void DoSelectedAvisThemePrincipalAfterSet(string p_PropertyName, AvisThemePrincipalViewModel p_OldValue, AvisThemePrincipalViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Dependency step for this property; its body only reads IsInitialized into a local and
        /// raises no notification of its own.
        /// </summary>
        private void NotifySelectedAvisThemePrincipalDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the chosen secondary theme; like every reference-typed backing field
        /// here it starts null and may be set back to null.
        /// </summary>
        private AvisThemeSecondaireViewModel _SelectedAvisThemeSecondaire;
        /// <summary>
        /// Sets and gets the SelectedAvisThemeSecondaire property.
        /// </summary>
        public AvisThemeSecondaireViewModel SelectedAvisThemeSecondaire
        {
            get
            {
                return GetValue<AvisThemeSecondaireViewModel>(() => _SelectedAvisThemeSecondaire);
            }
            set
            {
                // Same SetValue pattern as the main theme: field getter, field setter, value, name
                // constant, then the before-set and after-set hooks.
                SetValue(() => _SelectedAvisThemeSecondaire, v => _SelectedAvisThemeSecondaire = v, value, SelectedAvisThemeSecondaire_PROPERTYNAME, DoSelectedAvisThemeSecondaireBeforeSet, DoSelectedAvisThemeSecondaireAfterSet);
            }
        }

        /// <summary>
        /// Both hooks of SelectedAvisThemeSecondaire are empty, so setting it has no side effect in
        /// this class beyond whatever SetValue itself does.
        /// </summary>
        private void DoSelectedAvisThemeSecondaireBeforeSet(string p_PropertyName, AvisThemeSecondaireViewModel p_OldValue, AvisThemeSecondaireViewModel p_NewValue)
        {
        }

        private void DoSelectedAvisThemeSecondaireAfterSet(string p_PropertyName, AvisThemeSecondaireViewModel p_OldValue, AvisThemeSecondaireViewModel p_NewValue)
        {
        }

        /// <summary>
        /// Like the other dependency methods, it only reads IsInitialized and raises nothing
        /// further.
        /// </summary>
        private void NotifySelectedAvisThemeSecondaireDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Holds the selected trend entry; because OnSelectAvisTendanceCommand_Execute is abstract,
        /// whether that command assigns this property is decided by the subclass.
        /// </summary>
        private AvisTendanceViewModel _SelectedAvisTendance;
        /// <summary>
        /// Sets and gets the SelectedAvisTendance property.
        /// </summary>
        public AvisTendanceViewModel SelectedAvisTendance
        {
            get
            {
                return GetValue<AvisTendanceViewModel>(() => _SelectedAvisTendance);
            }
            set
            {
                // Accepts any AvisTendanceViewModel or null; nothing checks that the value is a
                // member of ListAvisTendance.
                SetValue(() => _SelectedAvisTendance, v => _SelectedAvisTendance = v, value, SelectedAvisTendance_PROPERTYNAME, DoSelectedAvisTendanceBeforeSet, DoSelectedAvisTendanceAfterSet);
            }
        }

        /// <summary>
        /// No before-set work: only the list properties subscribe to events, so the previous trend
        /// has nothing to be detached from.
        /// </summary>
        private void DoSelectedAvisTendanceBeforeSet(string p_PropertyName, AvisTendanceViewModel p_OldValue, AvisTendanceViewModel p_NewValue)
        {
        }

        private void DoSelectedAvisTendanceAfterSet(string p_PropertyName, AvisTendanceViewModel p_OldValue, AvisTendanceViewModel p_NewValue)
        {
        }

        private void NotifySelectedAvisTendanceDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the AvisItemViewModel picked for the detail view; it is a separate
        /// property from IsVisiblePopinAvisItemDetail, and no hook links the two.
        /// </summary>
        private AvisItemViewModel _SelectedAvisItemDetail;
        /// <summary>
        /// Sets and gets the SelectedAvisItemDetail property.
        /// </summary>
        public AvisItemViewModel SelectedAvisItemDetail
        {
            get
            {
                return GetValue<AvisItemViewModel>(() => _SelectedAvisItemDetail);
            }
            set
            {
                // Setting this property does not touch the item's membership in ListAvis or its
                // subscription there.
                SetValue(() => _SelectedAvisItemDetail, v => _SelectedAvisItemDetail = v, value, SelectedAvisItemDetail_PROPERTYNAME, DoSelectedAvisItemDetailBeforeSet, DoSelectedAvisItemDetailAfterSet);
            }
        }

        /// <summary>
        /// Empty hook; an item from ListAvis stored here keeps its ListAvis PropertyChanged
        /// handler, because only joining or leaving ListAvis adds or removes that handler.
        /// </summary>
        private void DoSelectedAvisItemDetailBeforeSet(string p_PropertyName, AvisItemViewModel p_OldValue, AvisItemViewModel p_NewValue)
        {
        }

        private void DoSelectedAvisItemDetailAfterSet(string p_PropertyName, AvisItemViewModel p_OldValue, AvisItemViewModel p_NewValue)
        {
        }

        private void NotifySelectedAvisItemDetailDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the selected ItemZRViewModel; any instance or null can be stored,
        /// whether or not it is in ListZoneRestauration.
        /// </summary>
        private ItemZRViewModel _SelectedZoneRestauration;
        /// <summary>
        /// Sets and gets the SelectedZoneRestauration property.
        /// </summary>
        public ItemZRViewModel SelectedZoneRestauration
        {
            get
            {
                return GetValue<ItemZRViewModel>(() => _SelectedZoneRestauration);
            }
            set
            {
                // The setter runs the two empty zone hooks, so SelectedZoneRestaurationIndex keeps
                // its value when the selected zone changes.
                SetValue(() => _SelectedZoneRestauration, v => _SelectedZoneRestauration = v, value, SelectedZoneRestauration_PROPERTYNAME, DoSelectedZoneRestaurationBeforeSet, DoSelectedZoneRestaurationAfterSet);
            }
        }

        /// <summary>
        /// Empty before-set hook; the previous zone is not notified or detached.
        /// </summary>
        private void DoSelectedZoneRestaurationBeforeSet(string p_PropertyName, ItemZRViewModel p_OldValue, ItemZRViewModel p_NewValue)
        {
        }

        private void DoSelectedZoneRestaurationAfterSet(string p_PropertyName, ItemZRViewModel p_OldValue, ItemZRViewModel p_NewValue)
        {
        }

        private void NotifySelectedZoneRestaurationDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Plain int index with a default of 0, not -1; this class never checks it against
        /// ListAvisThemePrincipal, so a value outside 0..Count-1 is stored as given.
        /// </summary>
        private int _SelectedAvisThemePrincipalIndex;
        /// <summary>
        /// Sets and gets the SelectedAvisThemePrincipalIndex property.
        /// </summary>
        public int SelectedAvisThemePrincipalIndex
        {
            get
            {
                // GetValue<int> over the field; since the lambda captures the view model and not a
                // copied int, each read sees the latest stored index.
                return GetValue<int>(() => _SelectedAvisThemePrincipalIndex);
            }
            set
            {
                // Setting the index does not set SelectedAvisThemePrincipal; both hooks of this
                // property are empty.
                SetValue(() => _SelectedAvisThemePrincipalIndex, v => _SelectedAvisThemePrincipalIndex = v, value, SelectedAvisThemePrincipalIndex_PROPERTYNAME, DoSelectedAvisThemePrincipalIndexBeforeSet, DoSelectedAvisThemePrincipalIndexAfterSet);
            }
        }

        private void DoSelectedAvisThemePrincipalIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoSelectedAvisThemePrincipalIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifySelectedAvisThemePrincipalIndexDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Same rules as the main-theme index: default 0, no bounds check against
        /// ListAvisThemeSecondaire and no link to SelectedAvisThemeSecondaire.
        /// </summary>
        private int _SelectedAvisThemeSecondaireIndex;
        /// <summary>
        /// Sets and gets the SelectedAvisThemeSecondaireIndex property.
        /// </summary>
        public int SelectedAvisThemeSecondaireIndex
        {
            get
            {
                return GetValue<int>(() => _SelectedAvisThemeSecondaireIndex);
            }
            set
            {
                // Stored unchanged through SetValue; a value of -1 or beyond the list end is kept
                // as is.
                SetValue(() => _SelectedAvisThemeSecondaireIndex, v => _SelectedAvisThemeSecondaireIndex = v, value, SelectedAvisThemeSecondaireIndex_PROPERTYNAME, DoSelectedAvisThemeSecondaireIndexBeforeSet, DoSelectedAvisThemeSecondaireIndexAfterSet);
            }
        }

        private void DoSelectedAvisThemeSecondaireIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoSelectedAvisThemeSecondaireIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifySelectedAvisThemeSecondaireIndexDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Zone index kept apart from the list: for example, if it holds 2 when OnInitialize
        /// replaces ListZoneRestauration with an empty collection, it still holds 2 afterwards,
        /// because the list hooks only move subscriptions.
        /// </summary>
        private int _SelectedZoneRestaurationIndex;
        /// <summary>
        /// Sets and gets the SelectedZoneRestaurationIndex property.
        /// </summary>
        public int SelectedZoneRestaurationIndex
        {
            get
            {
                return GetValue<int>(() => _SelectedZoneRestaurationIndex);
            }
            set
            {
                // Runs the two empty zone-index hooks; SelectedZoneRestauration is left as it was.
                SetValue(() => _SelectedZoneRestaurationIndex, v => _SelectedZoneRestaurationIndex = v, value, SelectedZoneRestaurationIndex_PROPERTYNAME, DoSelectedZoneRestaurationIndexBeforeSet, DoSelectedZoneRestaurationIndexAfterSet);
            }
        }

        private void DoSelectedZoneRestaurationIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoSelectedZoneRestaurationIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifySelectedZoneRestaurationIndexDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// String value stored exactly as given; this class neither parses nor validates it, and it
        /// stays null until assigned.
        /// </summary>
        private string _MenuSourceDonneeLogicValue;
        /// <summary>
        /// Sets and gets the MenuSourceDonneeLogicValue property.
        /// </summary>
        public string MenuSourceDonneeLogicValue
        {
            get
            {
                return GetValue<string>(() => _MenuSourceDonneeLogicValue);
            }
            set
            {
                // No hook inspects the new value, so null, empty and any other string are all
                // accepted.
                SetValue(() => _MenuSourceDonneeLogicValue, v => _MenuSourceDonneeLogicValue = v, value, MenuSourceDonneeLogicValue_PROPERTYNAME, DoMenuSourceDonneeLogicValueBeforeSet, DoMenuSourceDonneeLogicValueAfterSet);
            }
        }

        private void DoMenuSourceDonneeLogicValueBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoMenuSourceDonneeLogicValueAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyMenuSourceDonneeLogicValueDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Identifier held as a string, null by default; nothing here checks it against
        /// IsFromRecette or LabelNameRecette.
        /// </summary>
        private string _RecetteId;
        /// <summary>
        /// Sets and gets the RecetteId property.
        /// </summary>
        public string RecetteId
        {
            get
            {
                return GetValue<string>(() => _RecetteId);
            }
            set
            {
                SetValue(() => _RecetteId, v => _RecetteId = v, value, RecetteId_PROPERTYNAME, DoRecetteIdBeforeSet, DoRecetteIdAfterSet);
            }
        }

        private void DoRecetteIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoRecetteIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyRecetteIdDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Free text typed by the user; null and empty are both possible, and this class applies no
        /// length limit or trimming.
        /// </summary>
        private string _TypedAvisComments;
        /// <summary>
        /// Sets and gets the TypedAvisComments property.
        /// </summary>
        public string TypedAvisComments
        {
            get
            {
                return GetValue<string>(() => _TypedAvisComments);
            }
            set
            {
                // The value reaches the field only through SetValue;
                // OnValidateAvisCommand_Execute, being abstract, decides in the subclass how this
                // text is used.
                SetValue(() => _TypedAvisComments, v => _TypedAvisComments = v, value, TypedAvisComments_PROPERTYNAME, DoTypedAvisCommentsBeforeSet, DoTypedAvisCommentsAfterSet);
            }
        }

        private void DoTypedAvisCommentsBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTypedAvisCommentsAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyTypedAvisCommentsDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// The three IsFrom flags are separate bools with empty hooks, so nothing in this class
        /// stops more than one of them from being true at once.
        /// </summary>
        private bool _IsFromRecette;
        /// <summary>
        /// Sets and gets the IsFromRecette property.
        /// </summary>
        public bool IsFromRecette
        {
            get
            {
                return GetValue<bool>(() => _IsFromRecette);
            }
            set
            {
                SetValue(() => _IsFromRecette, v => _IsFromRecette = v, value, IsFromRecette_PROPERTYNAME, DoIsFromRecetteBeforeSet, DoIsFromRecetteAfterSet);
            }
        }

        private void DoIsFromRecetteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsFromRecetteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsFromRecetteDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Defaults to false like every bool property here; setting it changes no other property.
        /// </summary>
        private bool _IsFromBurger;
        /// <summary>
        /// Sets and gets the IsFromBurger property.
        /// </summary>
        public bool IsFromBurger
        {
            get
            {
                return GetValue<bool>(() => _IsFromBurger);
            }
            set
            {
                SetValue(() => _IsFromBurger, v => _IsFromBurger = v, value, IsFromBurger_PROPERTYNAME, DoIsFromBurgerBeforeSet, DoIsFromBurgerAfterSet);
            }
        }

        private void DoIsFromBurgerBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsFromBurgerAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsFromBurgerDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Independent of IsVisibleListZR and IsEmptyZrList: none of their hooks reads another
        /// flag.
        /// </summary>
        private bool _IsFromZr;
        /// <summary>
        /// Sets and gets the IsFromZr property.
        /// </summary>
        public bool IsFromZr
        {
            get
            {
                return GetValue<bool>(() => _IsFromZr);
            }
            set
            {
                SetValue(() => _IsFromZr, v => _IsFromZr = v, value, IsFromZr_PROPERTYNAME, DoIsFromZrBeforeSet, DoIsFromZrAfterSet);
            }
        }

        private void DoIsFromZrBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsFromZrAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsFromZrDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Not derived from ListAvis: adding or removing items raises the "ListAvis[]" notification
        /// but leaves this flag at whatever was last assigned.
        /// </summary>
        private bool _IsAvisHistoryAvailable;
        /// <summary>
        /// Sets and gets the IsAvisHistoryAvailable property.
        /// </summary>
        public bool IsAvisHistoryAvailable
        {
            get
            {
                return GetValue<bool>(() => _IsAvisHistoryAvailable);
            }
            set
            {
                SetValue(() => _IsAvisHistoryAvailable, v => _IsAvisHistoryAvailable = v, value, IsAvisHistoryAvailable_PROPERTYNAME, DoIsAvisHistoryAvailableBeforeSet, DoIsAvisHistoryAvailableAfterSet);
            }
        }

        private void DoIsAvisHistoryAvailableBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsAvisHistoryAvailableAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsAvisHistoryAvailableDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// OpenPopinCommand and ClosePopinCommand have abstract Execute methods, so any change to
        /// this flag when they run comes from the subclass, not from this class.
        /// </summary>
        private bool _IsVisiblePopinAvisItemDetail;
        /// <summary>
        /// Sets and gets the IsVisiblePopinAvisItemDetail property.
        /// </summary>
        public bool IsVisiblePopinAvisItemDetail
        {
            get
            {
                return GetValue<bool>(() => _IsVisiblePopinAvisItemDetail);
            }
            set
            {
                // The popin flag and SelectedAvisItemDetail are set independently; clearing the
                // flag does not clear the selected item.
                SetValue(() => _IsVisiblePopinAvisItemDetail, v => _IsVisiblePopinAvisItemDetail = v, value, IsVisiblePopinAvisItemDetail_PROPERTYNAME, DoIsVisiblePopinAvisItemDetailBeforeSet, DoIsVisiblePopinAvisItemDetailAfterSet);
            }
        }

        private void DoIsVisiblePopinAvisItemDetailBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsVisiblePopinAvisItemDetailAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsVisiblePopinAvisItemDetailDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Display text for the recipe name, null until set; it is not filled from RecetteId here.
        /// </summary>
        private string _LabelNameRecette;
        /// <summary>
        /// Sets and gets the LabelNameRecette property.
        /// </summary>
        public string LabelNameRecette
        {
            get
            {
                return GetValue<string>(() => _LabelNameRecette);
            }
            set
            {
                SetValue(() => _LabelNameRecette, v => _LabelNameRecette = v, value, LabelNameRecette_PROPERTYNAME, DoLabelNameRecetteBeforeSet, DoLabelNameRecetteAfterSet);
            }
        }

        private void DoLabelNameRecetteBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLabelNameRecetteAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLabelNameRecetteDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Display text for the response message; the empty hooks mean nothing here reacts when it
        /// changes.
        /// </summary>
        private string _LabelResponseText;
        /// <summary>
        /// Sets and gets the LabelResponseText property.
        /// </summary>
        public string LabelResponseText
        {
            get
            {
                return GetValue<string>(() => _LabelResponseText);
            }
            set
            {
                SetValue(() => _LabelResponseText, v => _LabelResponseText = v, value, LabelResponseText_PROPERTYNAME, DoLabelResponseTextBeforeSet, DoLabelResponseTextAfterSet);
            }
        }

        private void DoLabelResponseTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLabelResponseTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLabelResponseTextDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Stored flag, not computed from ListZoneRestauration; it changes only when it is
        /// assigned.
        /// </summary>
        private bool _IsVisibleListZR;
        /// <summary>
        /// Sets and gets the IsVisibleListZR property.
        /// </summary>
        public bool IsVisibleListZR
        {
            get
            {
                return GetValue<bool>(() => _IsVisibleListZR);
            }
            set
            {
                SetValue(() => _IsVisibleListZR, v => _IsVisibleListZR = v, value, IsVisibleListZR_PROPERTYNAME, DoIsVisibleListZRBeforeSet, DoIsVisibleListZRAfterSet);
            }
        }

        private void DoIsVisibleListZRBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsVisibleListZRAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsVisibleListZRDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Stored flag, not derived from ListZoneRestauration.Count: for example, adding three
        /// zones raises "ListZoneRestauration[]" three times but leaves this flag at its last
        /// assigned value.
        /// </summary>
        private bool _IsEmptyZrList;
        /// <summary>
        /// Sets and gets the IsEmptyZrList property.
        /// </summary>
        public bool IsEmptyZrList
        {
            get
            {
                return GetValue<bool>(() => _IsEmptyZrList);
            }
            set
            {
                SetValue(() => _IsEmptyZrList, v => _IsEmptyZrList = v, value, IsEmptyZrList_PROPERTYNAME, DoIsEmptyZrListBeforeSet, DoIsEmptyZrListAfterSet);
            }
        }

        private void DoIsEmptyZrListBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsEmptyZrListAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsEmptyZrListDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// The five label strings from here to HistoLabel follow one pattern: a string field,
        /// GetValue/SetValue access and empty hooks, with no formatting or localisation applied in
        /// this class.
        /// </summary>
        private string _HeaderLabel;
        /// <summary>
        /// Sets and gets the HeaderLabel property.
        /// </summary>
        public string HeaderLabel
        {
            get
            {
                return GetValue<string>(() => _HeaderLabel);
            }
            set
            {
                SetValue(() => _HeaderLabel, v => _HeaderLabel = v, value, HeaderLabel_PROPERTYNAME, DoHeaderLabelBeforeSet, DoHeaderLabelAfterSet);
            }
        }

        private void DoHeaderLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoHeaderLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyHeaderLabelDependencies()
        {
            bool isInit = IsInitialized;
        }

        private string _ThemePrincipalLabel;
        /// <summary>
        /// Sets and gets the ThemePrincipalLabel property.
        /// </summary>
        public string ThemePrincipalLabel
        {
            get
            {
                return GetValue<string>(() => _ThemePrincipalLabel);
            }
            set
            {
                SetValue(() => _ThemePrincipalLabel, v => _ThemePrincipalLabel = v, value, ThemePrincipalLabel_PROPERTYNAME, DoThemePrincipalLabelBeforeSet, DoThemePrincipalLabelAfterSet);
            }
        }

        private void DoThemePrincipalLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoThemePrincipalLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyThemePrincipalLabelDependencies()
        {
            bool isInit = IsInitialized;
        }

        private string _TendanceLabel;
        /// <summary>
        /// Sets and gets the TendanceLabel property.
        /// </summary>
        public string TendanceLabel
        {
            get
            {
                return GetValue<string>(() => _TendanceLabel);
            }
            set
            {
                SetValue(() => _TendanceLabel, v => _TendanceLabel = v, value, TendanceLabel_PROPERTYNAME, DoTendanceLabelBeforeSet, DoTendanceLabelAfterSet);
            }
        }

        private void DoTendanceLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoTendanceLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyTendanceLabelDependencies()
        {
            bool isInit = IsInitialized;
        }

        private string _NavigationLabel;
        /// <summary>
        /// Sets and gets the NavigationLabel property.
        /// </summary>
        public string NavigationLabel
        {
            get
            {
                return GetValue<string>(() => _NavigationLabel);
            }
            set
            {
                SetValue(() => _NavigationLabel, v => _NavigationLabel = v, value, NavigationLabel_PROPERTYNAME, DoNavigationLabelBeforeSet, DoNavigationLabelAfterSet);
            }
        }

        private void DoNavigationLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoNavigationLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyNavigationLabelDependencies()
        {
            bool isInit = IsInitialized;
        }

        private string _HistoLabel;
        /// <summary>
        /// Sets and gets the HistoLabel property.
        /// </summary>
        public string HistoLabel
        {
            get
            {
                return GetValue<string>(() => _HistoLabel);
            }
            set
            {
                SetValue(() => _HistoLabel, v => _HistoLabel = v, value, HistoLabel_PROPERTYNAME, DoHistoLabelBeforeSet, DoHistoLabelAfterSet);
            }
        }

        private void DoHistoLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoHistoLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyHistoLabelDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Visibility flag set on its own; it does not follow whether ListAvisThemePrincipal is
        /// empty.
        /// </summary>
        private bool _IsAvisThemePrincipaleVisible;
        /// <summary>
        /// Sets and gets the IsAvisThemePrincipaleVisible property.
        /// </summary>
        public bool IsAvisThemePrincipaleVisible
        {
            get
            {
                return GetValue<bool>(() => _IsAvisThemePrincipaleVisible);
            }
            set
            {
                SetValue(() => _IsAvisThemePrincipaleVisible, v => _IsAvisThemePrincipaleVisible = v, value, IsAvisThemePrincipaleVisible_PROPERTYNAME, DoIsAvisThemePrincipaleVisibleBeforeSet, DoIsAvisThemePrincipaleVisibleAfterSet);
            }
        }

        private void DoIsAvisThemePrincipaleVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsAvisThemePrincipaleVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsAvisThemePrincipaleVisibleDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Likewise independent of ListAvisThemeSecondaire and of IsAvisThemePrincipaleVisible.
        /// </summary>
        private bool _IsAvisThemeSecondaireVisible;
        /// <summary>
        /// Sets and gets the IsAvisThemeSecondaireVisible property.
        /// </summary>
        public bool IsAvisThemeSecondaireVisible
        {
            get
            {
                return GetValue<bool>(() => _IsAvisThemeSecondaireVisible);
            }
            set
            {
                SetValue(() => _IsAvisThemeSecondaireVisible, v => _IsAvisThemeSecondaireVisible = v, value, IsAvisThemeSecondaireVisible_PROPERTYNAME, DoIsAvisThemeSecondaireVisibleBeforeSet, DoIsAvisThemeSecondaireVisibleAfterSet);
            }
        }

        private void DoIsAvisThemeSecondaireVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsAvisThemeSecondaireVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsAvisThemeSecondaireVisibleDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the main-theme list; it is null before OnInitialize and holds an empty
        /// ObservableCollection right after it.
        /// </summary>
        private ObservableCollection<AvisThemePrincipalViewModel> _ListAvisThemePrincipal;
        /// <summary>
        /// Sets and gets the ListAvisThemePrincipal property.
        /// </summary>
        public ObservableCollection<AvisThemePrincipalViewModel> ListAvisThemePrincipal
        {
            get
            {
                return GetValue<ObservableCollection<AvisThemePrincipalViewModel>>(() => _ListAvisThemePrincipal);
            }
            set
            {
                // Assigning a list runs DoListAvisThemePrincipalBeforeSet with the old collection
                // and DoListAvisThemePrincipalAfterSet with the new one, which move every
                // subscription across to the new collection.
                SetValue(() => _ListAvisThemePrincipal, v => _ListAvisThemePrincipal = v, value, ListAvisThemePrincipal_PROPERTYNAME, DoListAvisThemePrincipalBeforeSet, DoListAvisThemePrincipalAfterSet);
            }
        }

        private void DoListAvisThemePrincipalBeforeSet(string p_PropertyName, ObservableCollection<AvisThemePrincipalViewModel> p_OldValue, ObservableCollection<AvisThemePrincipalViewModel> p_NewValue)
        {
            // Unhooks the outgoing collection and each of its items, so a replaced list no longer
            // raises "ListAvisThemePrincipal[]" through this view model; a null old value is
            // skipped by the detach method.
            WatchCollectionListAvisThemePrincipal_Dettach(p_OldValue);
        }

        private void DoListAvisThemePrincipalAfterSet(string p_PropertyName, ObservableCollection<AvisThemePrincipalViewModel> p_OldValue, ObservableCollection<AvisThemePrincipalViewModel> p_NewValue)
        {
            // Hooks the incoming collection and the items it already holds, calling
            // OnListAvisThemePrincipalItemAdded for each of those items; a null new value hooks
            // nothing.
            WatchCollectionListAvisThemePrincipal_Attach(p_NewValue);
        }

        private void NotifyListAvisThemePrincipalDependencies()
        {
            // Called after every list-level notification for this list; its body only reads
            // IsInitialized and raises nothing further.
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the secondary-theme list; replacing the collection object leaves
        /// SelectedAvisThemeSecondaire and its index unchanged.
        /// </summary>
        private ObservableCollection<AvisThemeSecondaireViewModel> _ListAvisThemeSecondaire;
        /// <summary>
        /// Sets and gets the ListAvisThemeSecondaire property.
        /// </summary>
        public ObservableCollection<AvisThemeSecondaireViewModel> ListAvisThemeSecondaire
        {
            get
            {
                return GetValue<ObservableCollection<AvisThemeSecondaireViewModel>>(() => _ListAvisThemeSecondaire);
            }
            set
            {
                SetValue(() => _ListAvisThemeSecondaire, v => _ListAvisThemeSecondaire = v, value, ListAvisThemeSecondaire_PROPERTYNAME, DoListAvisThemeSecondaireBeforeSet, DoListAvisThemeSecondaireAfterSet);
            }
        }

        private void DoListAvisThemeSecondaireBeforeSet(string p_PropertyName, ObservableCollection<AvisThemeSecondaireViewModel> p_OldValue, ObservableCollection<AvisThemeSecondaireViewModel> p_NewValue)
        {
            // OnListAvisThemeSecondaireItemRemoved fires here for every item of the old list that
            // implements INotifyPropertyChanged.
            WatchCollectionListAvisThemeSecondaire_Dettach(p_OldValue);
        }

        private void DoListAvisThemeSecondaireAfterSet(string p_PropertyName, ObservableCollection<AvisThemeSecondaireViewModel> p_OldValue, ObservableCollection<AvisThemeSecondaireViewModel> p_NewValue)
        {
            // Example: a new list that already holds two items causes two
            // OnListAvisThemeSecondaireItemAdded calls and no "[]" notification, since only the
            // collection and item handlers raise that.
            WatchCollectionListAvisThemeSecondaire_Attach(p_NewValue);
        }

        private void NotifyListAvisThemeSecondaireDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the zone list; its "[]" notification is separate from IsEmptyZrList
        /// and IsVisibleListZR, which are not updated from it.
        /// </summary>
        private ObservableCollection<ItemZRViewModel> _ListZoneRestauration;
        /// <summary>
        /// Sets and gets the ListZoneRestauration property.
        /// </summary>
        public ObservableCollection<ItemZRViewModel> ListZoneRestauration
        {
            get
            {
                return GetValue<ObservableCollection<ItemZRViewModel>>(() => _ListZoneRestauration);
            }
            set
            {
                SetValue(() => _ListZoneRestauration, v => _ListZoneRestauration = v, value, ListZoneRestauration_PROPERTYNAME, DoListZoneRestaurationBeforeSet, DoListZoneRestaurationAfterSet);
            }
        }

        private void DoListZoneRestaurationBeforeSet(string p_PropertyName, ObservableCollection<ItemZRViewModel> p_OldValue, ObservableCollection<ItemZRViewModel> p_NewValue)
        {
            // Detaches the old zone collection and all its watchable items before the new one is
            // attached.
            WatchCollectionListZoneRestauration_Dettach(p_OldValue);
        }

        private void DoListZoneRestaurationAfterSet(string p_PropertyName, ObservableCollection<ItemZRViewModel> p_OldValue, ObservableCollection<ItemZRViewModel> p_NewValue)
        {
            // Attaches the new zone collection; OnListZoneRestaurationItemAdded runs once per
            // watchable item already inside it.
            WatchCollectionListZoneRestauration_Attach(p_NewValue);
        }

        private void NotifyListZoneRestaurationDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the list of feedback items; like the other lists it is created empty
        /// by OnInitialize.
        /// </summary>
        private ObservableCollection<AvisItemViewModel> _ListAvis;
        /// <summary>
        /// Sets and gets the ListAvis property.
        /// </summary>
        public ObservableCollection<AvisItemViewModel> ListAvis
        {
            get
            {
                return GetValue<ObservableCollection<AvisItemViewModel>>(() => _ListAvis);
            }
            set
            {
                SetValue(() => _ListAvis, v => _ListAvis = v, value, ListAvis_PROPERTYNAME, DoListAvisBeforeSet, DoListAvisAfterSet);
            }
        }

        private void DoListAvisBeforeSet(string p_PropertyName, ObservableCollection<AvisItemViewModel> p_OldValue, ObservableCollection<AvisItemViewModel> p_NewValue)
        {
            // The old ListAvis loses its CollectionChanged handler and each of its items loses its
            // PropertyChanged handler.
            WatchCollectionListAvis_Dettach(p_OldValue);
        }

        private void DoListAvisAfterSet(string p_PropertyName, ObservableCollection<AvisItemViewModel> p_OldValue, ObservableCollection<AvisItemViewModel> p_NewValue)
        {
            // The new ListAvis gains both kinds of handler, so later additions and edits of item
            // properties raise "ListAvis[]".
            WatchCollectionListAvis_Attach(p_NewValue);
        }

        private void NotifyListAvisDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Backing field for the trend list; SelectedAvisTendance is not required to be one of its
        /// items.
        /// </summary>
        private ObservableCollection<AvisTendanceViewModel> _ListAvisTendance;
        /// <summary>
        /// Sets and gets the ListAvisTendance property.
        /// </summary>
        public ObservableCollection<AvisTendanceViewModel> ListAvisTendance
        {
            get
            {
                return GetValue<ObservableCollection<AvisTendanceViewModel>>(() => _ListAvisTendance);
            }
            set
            {
                SetValue(() => _ListAvisTendance, v => _ListAvisTendance = v, value, ListAvisTendance_PROPERTYNAME, DoListAvisTendanceBeforeSet, DoListAvisTendanceAfterSet);
            }
        }

        private void DoListAvisTendanceBeforeSet(string p_PropertyName, ObservableCollection<AvisTendanceViewModel> p_OldValue, ObservableCollection<AvisTendanceViewModel> p_NewValue)
        {
            // Detaches the previous trend collection; null is allowed and does nothing.
            WatchCollectionListAvisTendance_Dettach(p_OldValue);
        }

        private void DoListAvisTendanceAfterSet(string p_PropertyName, ObservableCollection<AvisTendanceViewModel> p_OldValue, ObservableCollection<AvisTendanceViewModel> p_NewValue)
        {
            // Attaches the new trend collection and its existing items, with one
            // OnListAvisTendanceItemAdded call per watchable item.
            WatchCollectionListAvisTendance_Attach(p_NewValue);
        }

        private void NotifyListAvisTendanceDependencies()
        {
            bool isInit = IsInitialized;
        }
        /// <summary>
        /// Backing field for a command built in OnInitialize; the property's setter is private, so
        /// code outside this class cannot replace the command.
        /// </summary>
        private IDelegateCommand _SelectThemeSecondaireCommand;
        /// <summary>
        /// Sets and gets the SelectThemeSecondaireCommand property.
        /// </summary>		
        public IDelegateCommand SelectThemeSecondaireCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SelectThemeSecondaireCommand);
            }
            private set
            {
                // The private setter still goes through SetValue, passing two empty hooks.
                SetValue(() => _SelectThemeSecondaireCommand, v => _SelectThemeSecondaireCommand = v, value, SelectThemeSecondaireCommand_PROPERTYNAME, DoSelectThemeSecondaireCommandBeforeSet, DoSelectThemeSecondaireCommandAfterSet);
            }
        }

        private void DoSelectThemeSecondaireCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSelectThemeSecondaireCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySelectThemeSecondaireCommandDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Zone-selection command field; null until OnInitialize assigns a DelegateCommand.
        /// </summary>
        private IDelegateCommand _SelectZoneRestaurationCommand;
        /// <summary>
        /// Sets and gets the SelectZoneRestaurationCommand property.
        /// </summary>		
        public IDelegateCommand SelectZoneRestaurationCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SelectZoneRestaurationCommand);
            }
            private set
            {
                SetValue(() => _SelectZoneRestaurationCommand, v => _SelectZoneRestaurationCommand = v, value, SelectZoneRestaurationCommand_PROPERTYNAME, DoSelectZoneRestaurationCommandBeforeSet, DoSelectZoneRestaurationCommandAfterSet);
            }
        }

        private void DoSelectZoneRestaurationCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSelectZoneRestaurationCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySelectZoneRestaurationCommandDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Trend-selection command field; set only from OnInitialize in this class.
        /// </summary>
        private IDelegateCommand _SelectAvisTendanceCommand;
        /// <summary>
        /// Sets and gets the SelectAvisTendanceCommand property.
        /// </summary>		
        public IDelegateCommand SelectAvisTendanceCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _SelectAvisTendanceCommand);
            }
            private set
            {
                SetValue(() => _SelectAvisTendanceCommand, v => _SelectAvisTendanceCommand = v, value, SelectAvisTendanceCommand_PROPERTYNAME, DoSelectAvisTendanceCommandBeforeSet, DoSelectAvisTendanceCommandAfterSet);
            }
        }

        private void DoSelectAvisTendanceCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSelectAvisTendanceCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySelectAvisTendanceCommandDependencies()
        {
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Command field whose Execute is left to OnOpenPopinCommand_Execute in the subclass.
        /// </summary>
        private IDelegateCommand _OpenPopinCommand;
        /// <summary>
        /// Sets and gets the OpenPopinCommand property.
        /// </summary>		
        public IDelegateCommand OpenPopinCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _OpenPopinCommand);
            }
            private set
            {
                SetValue(() => _OpenPopinCommand, v => _OpenPopinCommand = v, value, OpenPopinCommand_PROPERTYNAME, DoOpenPopinCommandBeforeSet, DoOpenPopinCommandAfterSet);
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
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Command field whose Execute is left to OnClosePopinCommand_Execute in the subclass.
        /// </summary>
        private IDelegateCommand _ClosePopinCommand;
        /// <summary>
        /// Sets and gets the ClosePopinCommand property.
        /// </summary>		
        public IDelegateCommand ClosePopinCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ClosePopinCommand);
            }
            private set
            {
                SetValue(() => _ClosePopinCommand, v => _ClosePopinCommand = v, value, ClosePopinCommand_PROPERTYNAME, DoClosePopinCommandBeforeSet, DoClosePopinCommandAfterSet);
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
            bool isInit = IsInitialized;
        }

        /// <summary>
        /// Command field for validation; its CanExecute returns true unless
        /// OnValidateAvisCommand_CanExecute is overridden.
        /// </summary>
        private IDelegateCommand _ValidateAvisCommand;
        /// <summary>
        /// Sets and gets the ValidateAvisCommand property.
        /// </summary>		
        public IDelegateCommand ValidateAvisCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => _ValidateAvisCommand);
            }
            private set
            {
                SetValue(() => _ValidateAvisCommand, v => _ValidateAvisCommand = v, value, ValidateAvisCommand_PROPERTYNAME, DoValidateAvisCommandBeforeSet, DoValidateAvisCommandAfterSet);
            }
        }

        private void DoValidateAvisCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoValidateAvisCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyValidateAvisCommandDependencies()
        {
            bool isInit = IsInitialized;
        }
        #endregion

        #region ListAvisThemePrincipal

        /// <summary>
        /// Subscribes to CollectionChanged only when the collection implements
        /// INotifyCollectionChanged, as ObservableCollection does, then walks the items already in
        /// it; a null collection is skipped entirely.
        /// </summary>
        private void WatchCollectionListAvisThemePrincipal_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvisThemePrincipal_CollectionChanged);
                }

                // Cast<object> lets the non-generic IEnumerable be walked as IEnumerable<object>,
                // so items present at assignment get the same handler as items added later.
                WatchCollectionListAvisThemePrincipal_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Undoes Attach in reverse order: the items are unhooked before the collection handler, so
        /// OnListAvisThemePrincipalItemRemoved sees each item while it is still subscribed.
        /// </summary>
        private void WatchCollectionListAvisThemePrincipal_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListAvisThemePrincipal_ItemsDettach(p_Collection.Cast<object>());

                // Removing with a freshly created delegate works because .NET delegates compare
                // equal when they share target and method.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvisThemePrincipal_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Only items implementing INotifyPropertyChanged are subscribed and reported; other items
        /// pass without any hook. Each such item must be an AvisThemePrincipalViewModel, or the
        /// cast throws InvalidCastException after its handler has already been attached.
        /// </summary>
        private void WatchCollectionListAvisThemePrincipal_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListAvisThemePrincipal_ItemPropertyChanged);
                    // The Added hook runs after subscribing, so if an override changes one of the
                    // item's notifying properties, that change already reaches the item handler.
                    OnListAvisThemePrincipalItemAdded((AvisThemePrincipalViewModel)item);
                }
            }
        }

        /// <summary>
        /// Subscriptions are counted per add: an item added twice holds two handlers and loses one
        /// per removal.
        /// </summary>
        private void WatchCollectionListAvisThemePrincipal_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The Removed hook runs before the handler is removed, while the item is still
                    // watched.
                    OnListAvisThemePrincipalItemRemoved((AvisThemePrincipalViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListAvisThemePrincipal_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Handles one collection event: OldItems are detached before NewItems are attached, so a
        /// Replace swaps the subscriptions, and a Move, whose event lists the item in both,
        /// detaches and reattaches it, calling Removed then Added.
        /// </summary>
        private void WatchCollectionListAvisThemePrincipal_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                WatchCollectionListAvisThemePrincipal_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionListAvisThemePrincipal_ItemsAttach(e.NewItems.Cast<object>());
            }

            // One "ListAvisThemePrincipal[]" notification per collection event, whatever the
            // number of items involved; the two other arguments are null.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvisThemePrincipal" + "[]", null, null));

            NotifyListAvisThemePrincipalDependencies();
        }

        /// <summary>
        /// Any property change on any watched item raises the same list-level notification; sender
        /// and e.PropertyName are not inspected, so two changes on one item give two notifications.
        /// </summary>
        private void WatchCollectionListAvisThemePrincipal_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvisThemePrincipal" + "[]", null, null));

            NotifyListAvisThemePrincipalDependencies();
        }

        /// <summary>
        /// Protected extension point, empty by default; called once per watchable item each time it
        /// joins a watched list, including items present when a list is assigned.
        /// </summary>
        protected virtual void OnListAvisThemePrincipalItemAdded(AvisThemePrincipalViewModel p_Item)
        {
        }

        /// <summary>
        /// Counterpart called when an item leaves, including every watchable item of a list that is
        /// being replaced.
        /// </summary>
        protected virtual void OnListAvisThemePrincipalItemRemoved(AvisThemePrincipalViewModel p_Item)
        {
        }
        #endregion

        #region ListAvisThemeSecondaire

        /// <summary>
        /// Same attach sequence as the main-theme list: collection handler first, then existing
        /// items; null is ignored.
        /// </summary>
        private void WatchCollectionListAvisThemeSecondaire_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvisThemeSecondaire_CollectionChanged);
                }

                WatchCollectionListAvisThemeSecondaire_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Items first, then the collection handler, mirroring Attach.
        /// </summary>
        private void WatchCollectionListAvisThemeSecondaire_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListAvisThemeSecondaire_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvisThemeSecondaire_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Items must be AvisThemeSecondaireViewModel instances when they implement
        /// INotifyPropertyChanged, or the cast throws.
        /// </summary>
        private void WatchCollectionListAvisThemeSecondaire_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListAvisThemeSecondaire_ItemPropertyChanged);
                    OnListAvisThemeSecondaireItemAdded((AvisThemeSecondaireViewModel)item);
                }
            }
        }

        /// <summary>
        /// OnListAvisThemeSecondaireItemRemoved is called before the PropertyChanged handler is
        /// removed.
        /// </summary>
        private void WatchCollectionListAvisThemeSecondaire_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListAvisThemeSecondaireItemRemoved((AvisThemeSecondaireViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListAvisThemeSecondaire_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Example: adding one secondary theme gives NewItems with one entry, so one Added call,
        /// then one "ListAvisThemeSecondaire[]" notification and one dependency call.
        /// </summary>
        private void WatchCollectionListAvisThemeSecondaire_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                WatchCollectionListAvisThemeSecondaire_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionListAvisThemeSecondaire_ItemsAttach(e.NewItems.Cast<object>());
            }

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvisThemeSecondaire" + "[]", null, null));

            NotifyListAvisThemeSecondaireDependencies();
        }

        /// <summary>
        /// Every item property change, whatever its name, becomes one "ListAvisThemeSecondaire[]"
        /// notification.
        /// </summary>
        private void WatchCollectionListAvisThemeSecondaire_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvisThemeSecondaire" + "[]", null, null));

            NotifyListAvisThemeSecondaireDependencies();
        }

        /// <summary>
        /// Empty virtual; subclasses override it to react when a secondary theme joins the watched
        /// list.
        /// </summary>
        protected virtual void OnListAvisThemeSecondaireItemAdded(AvisThemeSecondaireViewModel p_Item)
        {
        }

        protected virtual void OnListAvisThemeSecondaireItemRemoved(AvisThemeSecondaireViewModel p_Item)
        {
        }

        #endregion

        #region ListZoneRestauration

        /// <summary>
        /// Watches the zone collection; attaching does not raise "ListZoneRestauration[]" by
        /// itself.
        /// </summary>
        private void WatchCollectionListZoneRestauration_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListZoneRestauration_CollectionChanged);
                }

                WatchCollectionListZoneRestauration_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// A null old zone list is skipped, which is the case on the first assignment in
        /// OnInitialize.
        /// </summary>
        private void WatchCollectionListZoneRestauration_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListZoneRestauration_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListZoneRestauration_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Each watchable zone item gets one PropertyChanged handler and one
        /// OnListZoneRestaurationItemAdded call.
        /// </summary>
        private void WatchCollectionListZoneRestauration_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListZoneRestauration_ItemPropertyChanged);
                    OnListZoneRestaurationItemAdded((ItemZRViewModel)item);
                }
            }
        }

        /// <summary>
        /// Removed hook first, then the handler is taken off the zone item.
        /// </summary>
        private void WatchCollectionListZoneRestauration_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListZoneRestaurationItemRemoved((ItemZRViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListZoneRestauration_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Old zone items are detached before new ones are attached, then a single list
        /// notification is raised for the whole event.
        /// </summary>
        private void WatchCollectionListZoneRestauration_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                WatchCollectionListZoneRestauration_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionListZoneRestauration_ItemsAttach(e.NewItems.Cast<object>());
            }

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListZoneRestauration" + "[]", null, null));

            NotifyListZoneRestaurationDependencies();
        }

        /// <summary>
        /// Zone items' own property changes also surface as "ListZoneRestauration[]", so a binding
        /// on that name refreshes on edits as well as on additions.
        /// </summary>
        private void WatchCollectionListZoneRestauration_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListZoneRestauration" + "[]", null, null));

            NotifyListZoneRestaurationDependencies();
        }

        protected virtual void OnListZoneRestaurationItemAdded(ItemZRViewModel p_Item)
        {
        }

        protected virtual void OnListZoneRestaurationItemRemoved(ItemZRViewModel p_Item)
        {
        }

        #endregion


        #region ListAvis

        /// <summary>
        /// Watches the feedback-item collection and its existing items; null does nothing.
        /// </summary>
        private void WatchCollectionListAvis_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvis_CollectionChanged);
                }

                WatchCollectionListAvis_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Detaches items before the collection handler, so removal hooks run while the items are
        /// still subscribed.
        /// </summary>
        private void WatchCollectionListAvis_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListAvis_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvis_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Every watchable item must be an AvisItemViewModel; the handler is attached before the
        /// cast that would fail otherwise.
        /// </summary>
        private void WatchCollectionListAvis_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListAvis_ItemPropertyChanged);
                    OnListAvisItemAdded((AvisItemViewModel)item);
                }
            }
        }

        /// <summary>
        /// Example: replacing a ListAvis that holds three watchable items gives three
        /// OnListAvisItemRemoved calls here.
        /// </summary>
        private void WatchCollectionListAvis_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListAvisItemRemoved((AvisItemViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListAvis_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Processes OldItems then NewItems of one event, then raises "ListAvis[]" once and calls
        /// NotifyListAvisDependencies.
        /// </summary>
        private void WatchCollectionListAvis_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                WatchCollectionListAvis_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionListAvis_ItemsAttach(e.NewItems.Cast<object>());
            }

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvis" + "[]", null, null));

            NotifyListAvisDependencies();
        }

        /// <summary>
        /// Example: if one item in ListAvis changes two of its properties, two "ListAvis[]"
        /// notifications follow.
        /// </summary>
        private void WatchCollectionListAvis_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvis" + "[]", null, null));

            NotifyListAvisDependencies();
        }

        /// <summary>
        /// Empty by default; called per watchable item as it enters ListAvis, whether by Add,
        /// Insert, Replace or a newly assigned list.
        /// </summary>
        protected virtual void OnListAvisItemAdded(AvisItemViewModel p_Item)
        {
        }

        protected virtual void OnListAvisItemRemoved(AvisItemViewModel p_Item)
        {
        }


        #endregion

        #region ListAvisTendance

        /// <summary>
        /// Watches the trend collection; an object that is not INotifyCollectionChanged still has
        /// its current items walked.
        /// </summary>
        private void WatchCollectionListAvisTendance_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvisTendance_CollectionChanged);
                }

                WatchCollectionListAvisTendance_ItemsAttach(p_Collection.Cast<object>());
            }
        }

        /// <summary>
        /// Detach order mirrors Attach: items, then the collection handler.
        /// </summary>
        private void WatchCollectionListAvisTendance_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListAvisTendance_ItemsDettach(p_Collection.Cast<object>());

                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                {
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(WatchCollectionListAvisTendance_CollectionChanged);
                }
            }
        }

        /// <summary>
        /// Watchable items must be AvisTendanceViewModel instances for the cast to succeed.
        /// </summary>
        private void WatchCollectionListAvisTendance_ItemsAttach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += new PropertyChangedEventHandler(WatchCollectionListAvisTendance_ItemPropertyChanged);
                    OnListAvisTendanceItemAdded((AvisTendanceViewModel)item);
                }
            }
        }

        /// <summary>
        /// Each watchable trend gets OnListAvisTendanceItemRemoved before its handler is removed.
        /// </summary>
        private void WatchCollectionListAvisTendance_ItemsDettach(IEnumerable<object> p_Items)
        {
            foreach (object item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnListAvisTendanceItemRemoved((AvisTendanceViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= new PropertyChangedEventHandler(WatchCollectionListAvisTendance_ItemPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Old trends are detached and new ones attached before the single "ListAvisTendance[]"
        /// notification is raised.
        /// </summary>
        private void WatchCollectionListAvisTendance_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                WatchCollectionListAvisTendance_ItemsDettach(e.OldItems.Cast<object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionListAvisTendance_ItemsAttach(e.NewItems.Cast<object>());
            }

            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvisTendance" + "[]", null, null));

            NotifyListAvisTendanceDependencies();
        }

        /// <summary>
        /// Changes inside a trend item are reported at list level only, with no item or property
        /// name passed on.
        /// </summary>
        private void WatchCollectionListAvisTendance_ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListAvisTendance" + "[]", null, null));

            NotifyListAvisTendanceDependencies();
        }

        /// <summary>
        /// Empty virtual hook for a trend that joins the watched list.
        /// </summary>
        protected virtual void OnListAvisTendanceItemAdded(AvisTendanceViewModel p_Item)
        {
        }

        protected virtual void OnListAvisTendanceItemRemoved(AvisTendanceViewModel p_Item)
        {
        }


        #endregion


        #region Commands
        /// <summary>
        /// Adapter handed to DelegateCommand as the can-execute delegate; it passes the parameter
        /// on unchanged to the protected virtual.
        /// </summary>
        private bool SelectThemeSecondaireCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;

            return OnSelectThemeSecondaireCommand_CanExecute(parameter);
        }

        /// <summary>
        /// Execute adapter: the subclass override receives exactly the object the binding supplied,
        /// null included.
        /// </summary>
        private void SelectThemeSecondaireCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;

            OnSelectThemeSecondaireCommand_Execute(parameter);
        }
        /// <summary>
        /// When overridden in a derived class, Executes code to determine if the SelectThemeSecondaireCommand command can be executed.
        /// </summary>
        protected virtual bool OnSelectThemeSecondaireCommand_CanExecute(object p_Parameter)
        {
            // By default execution is allowed for any parameter, null included; an override can
            // return false to refuse.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, Executes code when the SelectThemeSecondaireCommand command is executed.
        /// </summary>
        protected abstract void OnSelectThemeSecondaireCommand_Execute(object p_Parameter);

        /// <summary>
        /// Can-execute adapter for the zone command, forwarding to
        /// OnSelectZoneRestaurationCommand_CanExecute.
        /// </summary>
        private bool SelectZoneRestaurationCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;

            return OnSelectZoneRestaurationCommand_CanExecute(parameter);
        }

        /// <summary>
        /// Forwards the parameter to the abstract zone handler implemented by the subclass.
        /// </summary>
        private void SelectZoneRestaurationCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;

            OnSelectZoneRestaurationCommand_Execute(parameter);
        }
        /// <summary>
        /// When overridden in a derived class, Executes code to determine if the SelectZoneRestaurationCommand command can be executed.
        /// </summary>
        protected virtual bool OnSelectZoneRestaurationCommand_CanExecute(object p_Parameter)
        {
            // Allows every call unless a subclass overrides the check.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, Executes code when the SelectZoneRestaurationCommand command is executed.
        /// </summary>
        protected abstract void OnSelectZoneRestaurationCommand_Execute(object p_Parameter);

        /// <summary>
        /// Can-execute adapter for the trend command; the private method is what DelegateCommand
        /// holds, so overriding the virtual changes the command's answer.
        /// </summary>
        private bool SelectAvisTendanceCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;

            return OnSelectAvisTendanceCommand_CanExecute(parameter);
        }

        /// <summary>
        /// Forwards to OnSelectAvisTendanceCommand_Execute with the parameter untouched.
        /// </summary>
        private void SelectAvisTendanceCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;

            OnSelectAvisTendanceCommand_Execute(parameter);
        }
        /// <summary>
        /// When overridden in a derived class, Executes code to determine if the SelectAvisTendanceCommand command can be executed.
        /// </summary>
        protected virtual bool OnSelectAvisTendanceCommand_CanExecute(object p_Parameter)
        {
            // Default true for any parameter.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, Executes code when the SelectAvisTendanceCommand command is executed.
        /// </summary>
        protected abstract void OnSelectAvisTendanceCommand_Execute(object p_Parameter);

        /// <summary>
        /// Can-execute adapter for opening the popin.
        /// </summary>
        private bool OpenPopinCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;

            return OnOpenPopinCommand_CanExecute(parameter);
        }

        /// <summary>
        /// The popin flag is not changed here; only the subclass override runs.
        /// </summary>
        private void OpenPopinCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;

            OnOpenPopinCommand_Execute(parameter);
        }
        /// <summary>
        /// When overridden in a derived class, Executes code to determine if the OpenPopinCommand command can be executed.
        /// </summary>
        protected virtual bool OnOpenPopinCommand_CanExecute(object p_Parameter)
        {
            // Opening is always permitted unless overridden.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, Executes code when the OpenPopinCommand command is executed.
        /// </summary>
        protected abstract void OnOpenPopinCommand_Execute(object p_Parameter);

        /// <summary>
        /// Can-execute adapter for closing the popin.
        /// </summary>
        private bool ClosePopinCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;

            return OnClosePopinCommand_CanExecute(parameter);
        }

        /// <summary>
        /// Forwards to the subclass; IsVisiblePopinAvisItemDetail is not reset by this class.
        /// </summary>
        private void ClosePopinCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;

            OnClosePopinCommand_Execute(parameter);
        }
        /// <summary>
        /// When overridden in a derived class, Executes code to determine if the ClosePopinCommand command can be executed.
        /// </summary>
        protected virtual bool OnClosePopinCommand_CanExecute(object p_Parameter)
        {
            // Closing is always permitted unless overridden.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, Executes code when the ClosePopinCommand command is executed.
        /// </summary>
        protected abstract void OnClosePopinCommand_Execute(object p_Parameter);

        /// <summary>
        /// Can-execute adapter for validation; a subclass can gate it, for example on
        /// TypedAvisComments, by overriding the virtual.
        /// </summary>
        private bool ValidateAvisCommand_CanExecute(object p_Parameter)
        {
            object parameter = p_Parameter;

            return OnValidateAvisCommand_CanExecute(parameter);
        }

        /// <summary>
        /// Forwards the parameter to the subclass's validation handler.
        /// </summary>
        private void ValidateAvisCommand_Execute(object p_Parameter)
        {
            object parameter = p_Parameter;

            OnValidateAvisCommand_Execute(parameter);
        }
        /// <summary>
        /// When overridden in a derived class, Executes code to determine if the ValidateAvisCommand command can be executed.
        /// </summary>
        protected virtual bool OnValidateAvisCommand_CanExecute(object p_Parameter)
        {
            // Validation is allowed with any parameter by default, including when no selection is
            // set.
            return true;
        }

        /// <summary>
        /// When overridden in a derived class, Executes code when the ValidateAvisCommand command is executed.
        /// </summary>
        protected abstract void OnValidateAvisCommand_Execute(object p_Parameter);
        #endregion



        #region Constructors
        /// <summary>
        /// Protected and empty: the lists and commands stay null until OnInitialize runs, so code
        /// reading them earlier gets null.
        /// </summary>
        protected AvisViewModelBase()
        {
        }
        #endregion

        #region Init
        /// <summary>
        /// Builds the lists and commands once the base class has initialised.
        /// </summary>
        protected override void OnInitialize()
        {
            // Base initialisation runs before any list or command property is assigned.
            base.OnInitialize();
            // Each list assignment goes through its setter, so the after-set hook attaches the new
            // empty collection; on a first run the old value is null and detach does nothing.
            ListAvisThemePrincipal = new ObservableCollection<AvisThemePrincipalViewModel>();
            ListAvisThemeSecondaire = new ObservableCollection<AvisThemeSecondaireViewModel>();
            ListZoneRestauration = new ObservableCollection<ItemZRViewModel>();
            ListAvis = new ObservableCollection<AvisItemViewModel>();
            // If OnInitialize runs again, every list is replaced: through the before-set hooks,
            // items of the old lists get their Removed calls and lose their handlers, and the new
            // lists start empty.
            ListAvisTendance = new ObservableCollection<AvisTendanceViewModel>();
            // DelegateCommand takes the can-execute adapter first and the execute adapter second;
            // each command gets its own private pair.
            SelectThemeSecondaireCommand = new DelegateCommand(SelectThemeSecondaireCommand_CanExecute, SelectThemeSecondaireCommand_Execute);
            SelectZoneRestaurationCommand = new DelegateCommand(SelectZoneRestaurationCommand_CanExecute, SelectZoneRestaurationCommand_Execute);
            SelectAvisTendanceCommand = new DelegateCommand(SelectAvisTendanceCommand_CanExecute, SelectAvisTendanceCommand_Execute);
            OpenPopinCommand = new DelegateCommand(OpenPopinCommand_CanExecute, OpenPopinCommand_Execute);
            ClosePopinCommand = new DelegateCommand(ClosePopinCommand_CanExecute, ClosePopinCommand_Execute);
            // Six commands in all, one per abstract Execute method, each assigned through its
            // private setter.
            ValidateAvisCommand = new DelegateCommand(ValidateAvisCommand_CanExecute, ValidateAvisCommand_Execute);
        }
        #endregion

    }
}
