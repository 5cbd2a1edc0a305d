using SolvoVio.Common.Models;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Abstract base for the menu screen: it holds bindable state for the selected site, its menus,
    /// labels and the user's allergens; subclasses supply the two command actions and may override
    /// the item-added and item-removed hooks.
    /// </summary>
    public abstract class MenuViewModelBase : ViewModel
    {
        #region Constants
        public const string ZRName_PROPERTYNAME = "ZRName";
        public const string ZRHorairesOuverture_PROPERTYNAME = "ZRHorairesOuverture";
        public const string Information_PROPERTYNAME = "Information";
        public const string CurrentDateMenu_PROPERTYNAME = "CurrentDateMenu";
        public const string IsSingleMenu_PROPERTYNAME = "IsSingleMenu";
        public const string ContextViewModel_PROPERTYNAME = "ContextViewModel";
        public const string SelectedZr_PROPERTYNAME = "SelectedZr";
        public const string IsScolaire_PROPERTYNAME = "IsScolaire";
        public const string NoMenu_PROPERTYNAME = "NoMenu";
        public const string LabelNoMenu_PROPERTYNAME = "LabelNoMenu";
        public const string CanShowAllergene_PROPERTYNAME = "CanShowAllergene";
        public const string IsSolWeb_PROPERTYNAME = "IsSolWeb";
        public const string IsTextAllergeneVisible_PROPERTYNAME = "IsTextAllergeneVisible";
        public const string IsVisibleContactInfo_PROPERTYNAME = "IsVisibleContactInfo";
        public const string DateMenuItems_PROPERTYNAME = "DateMenuItems";
        public const string ListMenuLabelZR_PROPERTYNAME = "ListMenuLabelZR";
        public const string ListUserAllergenes_PROPERTYNAME = "ListUserAllergenes";
        public const string ShowInfosCommand_PROPERTYNAME = "ShowInfosCommand";
        public const string ShowAllergeneCommand_PROPERTYNAME = "ShowAllergeneCommand";
        #endregion Constants

        #region Fields
        private string _ZRName;
        private string _ZRHorairesOuverture;
        private bool _Information;
        private DateMenusViewModel _CurrentDateMenu;
        private bool _IsSingleMenu;
        private IContextLogicViewModel _ContextViewModel;
        private HomeZRViewModel _SelectedZr;
        private bool _IsScolaire;
        private bool _NoMenu;
        private string _LabelNoMenu;
        private bool _CanShowAllergene;
        private bool _IsSolWeb;
        private bool _IsTextAllergeneVisible;
        private bool _IsVisibleContactInfo;
        private ObservableCollection<DateMenusViewModel> _DateMenuItems;
        private ObservableCollection<MenuLabelItemViewModel> _ListMenuLabelZR;
        private ObservableCollection<UserAllergene> _ListUserAllergenes;
        private IDelegateCommand _ShowInfosCommand;
        private IDelegateCommand _ShowAllergeneCommand;
        #endregion Fields

        #region Bindings

        #region ZRName
        public string ZRName
        {
            // Reads go through GetValue and writes through SetValue, which calls the before-set
            // hook, stores the value, then calls the after-set hook under ZRName_PROPERTYNAME.
            get { return GetValue(() => _ZRName); }
            set
            {
                SetValue(
                        () => _ZRName,
                        (v) => _ZRName = v,
                        value,
                        ZRName_PROPERTYNAME,
                        DoZRNameBeforeSet,
                        DoZRNameAfterSet);
            }
        }

        /// <summary>
        /// 'ZRName' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoZRNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// 'ZRName' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoZRNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// 'ZRName' property change notification method.
        /// </summary>
        private void NotifyZRNameDependencies()
        {
            // The value read here is not used; the method only exists so content-change handlers
            // have a place to notify dependent properties.
            var vIsSet = IsInitialized;
        }
        #endregion ZRName

        #region ZRHorairesOuverture
        public string ZRHorairesOuverture
        {
            get { return GetValue(() => _ZRHorairesOuverture); }
            set
            {
                SetValue(
                        () => _ZRHorairesOuverture,
                        (v) => _ZRHorairesOuverture = v,
                        value,
                        ZRHorairesOuverture_PROPERTYNAME,
                        DoZRHorairesOuvertureBeforeSet,
                        DoZRHorairesOuvertureAfterSet);
            }
        }

        /// <summary>
        /// 'ZRHorairesOuverture' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoZRHorairesOuvertureBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// 'ZRHorairesOuverture' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoZRHorairesOuvertureAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// 'ZRHorairesOuverture' property change notification method.
        /// </summary>
        private void NotifyZRHorairesOuvertureDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion ZRHorairesOuverture

        #region Information
        public bool Information
        {
            get { return GetValue(() => _Information); }
            set
            {
                SetValue(
                        () => _Information,
                        (v) => _Information = v,
                        value,
                        Information_PROPERTYNAME,
                        DoInformationBeforeSet,
                        DoInformationAfterSet);
            }
        }

        /// <summary>
        /// 'Information' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoInformationBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'Information' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoInformationAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'Information' property change notification method.
        /// </summary>
        private void NotifyInformationDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion Information

        #region CurrentDateMenu
        public DateMenusViewModel CurrentDateMenu
        {
            get { return GetValue(() => _CurrentDateMenu); }
            set
            {
                SetValue(
                        () => _CurrentDateMenu,
                        (v) => _CurrentDateMenu = v,
                        value,
                        CurrentDateMenu_PROPERTYNAME,
                        DoCurrentDateMenuBeforeSet,
                        DoCurrentDateMenuAfterSet);
            }
        }

        /// <summary>
        /// 'CurrentDateMenu' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoCurrentDateMenuBeforeSet(string p_PropertyName, DateMenusViewModel p_OldValue, DateMenusViewModel p_NewValue)
        {
        }

        /// <summary>
        /// 'CurrentDateMenu' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoCurrentDateMenuAfterSet(string p_PropertyName, DateMenusViewModel p_OldValue, DateMenusViewModel p_NewValue)
        {
        }

        /// <summary>
        /// 'CurrentDateMenu' property change notification method.
        /// </summary>
        private void NotifyCurrentDateMenuDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion CurrentDateMenu

        #region IsSingleMenu
        public bool IsSingleMenu
        {
            get { return GetValue(() => _IsSingleMenu); }
            set
            {
                SetValue(
                        () => _IsSingleMenu,
                        (v) => _IsSingleMenu = v,
                        value,
                        IsSingleMenu_PROPERTYNAME,
                        DoIsSingleMenuBeforeSet,
                        DoIsSingleMenuAfterSet);
            }
        }

        /// <summary>
        /// 'IsSingleMenu' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsSingleMenuBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsSingleMenu' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsSingleMenuAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsSingleMenu' property change notification method.
        /// </summary>
        private void NotifyIsSingleMenuDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion IsSingleMenu

        #region ContextViewModel
        public IContextLogicViewModel ContextViewModel
        {
            get { return GetValue(() => _ContextViewModel); }
            set
            {
                SetValue(
                        () => _ContextViewModel,
                        (v) => _ContextViewModel = v,
                        value,
                        ContextViewModel_PROPERTYNAME,
                        DoContextViewModelBeforeSet,
                        DoContextViewModelAfterSet);
            }
        }

        /// <summary>
        /// 'ContextViewModel' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoContextViewModelBeforeSet(string p_PropertyName, IContextLogicViewModel p_OldValue, IContextLogicViewModel p_NewValue)
        {
        }

        /// <summary>
        /// 'ContextViewModel' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoContextViewModelAfterSet(string p_PropertyName, IContextLogicViewModel p_OldValue, IContextLogicViewModel p_NewValue)
        {
        }

        /// <summary>
        /// 'ContextViewModel' property change notification method.
        /// </summary>
        private void NotifyContextViewModelDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion ContextViewModel

        #region SelectedZr
        public HomeZRViewModel SelectedZr
        {
            get { return GetValue(() => _SelectedZr); }
            set
            {
                SetValue(
                        () => _SelectedZr,
                        (v) => _SelectedZr = v,
                        value,
                        SelectedZr_PROPERTYNAME,
                        DoSelectedZrBeforeSet,
                        DoSelectedZrAfterSet);
            }
        }

        /// <summary>
        /// 'SelectedZr' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoSelectedZrBeforeSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        /// <summary>
        /// 'SelectedZr' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoSelectedZrAfterSet(string p_PropertyName, HomeZRViewModel p_OldValue, HomeZRViewModel p_NewValue)
        {
        }

        /// <summary>
        /// 'SelectedZr' property change notification method.
        /// </summary>
        private void NotifySelectedZrDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion SelectedZr

        #region IsScolaire
        public bool IsScolaire
        {
            get { return GetValue(() => _IsScolaire); }
            set
            {
                SetValue(
                        () => _IsScolaire,
                        (v) => _IsScolaire = v,
                        value,
                        IsScolaire_PROPERTYNAME,
                        DoIsScolaireBeforeSet,
                        DoIsScolaireAfterSet);
            }
        }

        /// <summary>
        /// 'IsScolaire' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsScolaireBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsScolaire' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsScolaireAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsScolaire' property change notification method.
        /// </summary>
        private void NotifyIsScolaireDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion IsScolaire

        #region NoMenu
        public bool NoMenu
        {
            get { return GetValue(() => _NoMenu); }
            set
            {
                SetValue(
                        () => _NoMenu,
                        (v) => _NoMenu = v,
                        value,
                        NoMenu_PROPERTYNAME,
                        DoNoMenuBeforeSet,
                        DoNoMenuAfterSet);
            }
        }

        /// <summary>
        /// 'NoMenu' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoNoMenuBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'NoMenu' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoNoMenuAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'NoMenu' property change notification method.
        /// </summary>
        private void NotifyNoMenuDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion NoMenu

        #region LabelNoMenu
        public string LabelNoMenu
        {
            get { return GetValue(() => _LabelNoMenu); }
            set
            {
                SetValue(
                        () => _LabelNoMenu,
                        (v) => _LabelNoMenu = v,
                        value,
                        LabelNoMenu_PROPERTYNAME,
                        DoLabelNoMenuBeforeSet,
                        DoLabelNoMenuAfterSet);
            }
        }

        /// <summary>
        /// 'LabelNoMenu' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoLabelNoMenuBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// 'LabelNoMenu' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoLabelNoMenuAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        /// <summary>
        /// 'LabelNoMenu' property change notification method.
        /// </summary>
        private void NotifyLabelNoMenuDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion LabelNoMenu

        #region CanShowAllergene
        public bool CanShowAllergene
        {
            get { return GetValue(() => _CanShowAllergene); }
            set
            {
                SetValue(
                        () => _CanShowAllergene,
                        (v) => _CanShowAllergene = v,
                        value,
                        CanShowAllergene_PROPERTYNAME,
                        DoCanShowAllergeneBeforeSet,
                        DoCanShowAllergeneAfterSet);
            }
        }

        /// <summary>
        /// 'CanShowAllergene' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoCanShowAllergeneBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'CanShowAllergene' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoCanShowAllergeneAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'CanShowAllergene' property change notification method.
        /// </summary>
        private void NotifyCanShowAllergeneDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion CanShowAllergene

        #region IsSolWeb
        public bool IsSolWeb
        {
            get { return GetValue(() => _IsSolWeb); }
            set
            {
                SetValue(
                        () => _IsSolWeb,
                        (v) => _IsSolWeb = v,
                        value,
                        IsSolWeb_PROPERTYNAME,
                        DoIsSolWebBeforeSet,
                        DoIsSolWebAfterSet);
            }
        }

        /// <summary>
        /// 'IsSolWeb' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsSolWebBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsSolWeb' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsSolWebAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsSolWeb' property change notification method.
        /// </summary>
        private void NotifyIsSolWebDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion IsSolWeb

        #region IsTextAllergeneVisible
        public bool IsTextAllergeneVisible
        {
            get { return GetValue(() => _IsTextAllergeneVisible); }
            set
            {
                SetValue(
                        () => _IsTextAllergeneVisible,
                        (v) => _IsTextAllergeneVisible = v,
                        value,
                        IsTextAllergeneVisible_PROPERTYNAME,
                        DoIsTextAllergeneVisibleBeforeSet,
                        DoIsTextAllergeneVisibleAfterSet);
            }
        }

        /// <summary>
        /// 'IsTextAllergeneVisible' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsTextAllergeneVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsTextAllergeneVisible' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsTextAllergeneVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsTextAllergeneVisible' property change notification method.
        /// </summary>
        private void NotifyIsTextAllergeneVisibleDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion IsTextAllergeneVisible

        #region IsVisibleContactInfo
        public bool IsVisibleContactInfo
        {
            get { return GetValue(() => _IsVisibleContactInfo); }
            set
            {
                SetValue(
                        () => _IsVisibleContactInfo,
                        (v) => _IsVisibleContactInfo = v,
                        value,
                        IsVisibleContactInfo_PROPERTYNAME,
                        DoIsVisibleContactInfoBeforeSet,
                        DoIsVisibleContactInfoAfterSet);
            }
        }

        /// <summary>
        /// 'IsVisibleContactInfo' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsVisibleContactInfoBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsVisibleContactInfo' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoIsVisibleContactInfoAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        /// <summary>
        /// 'IsVisibleContactInfo' property change notification method.
        /// </summary>
        private void NotifyIsVisibleContactInfoDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion IsVisibleContactInfo

        #region DateMenuItems
        public ObservableCollection<DateMenusViewModel> DateMenuItems
        {
            get { return GetValue(() => _DateMenuItems); }
            set
            {
                SetValue(
                        () => _DateMenuItems,
                        (v) => _DateMenuItems = v,
                        value,
                        DateMenuItems_PROPERTYNAME,
                        DoDateMenuItemsBeforeSet,
                        DoDateMenuItemsAfterSet);
            }
        }

        /// <summary>
        /// 'DateMenuItems' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoDateMenuItemsBeforeSet(string p_PropertyName, ObservableCollection<DateMenusViewModel> p_OldValue, ObservableCollection<DateMenusViewModel> p_NewValue)
        {
            /* Unregister old collection */
            WatchCollectionDateMenuItems_Dettach(p_OldValue);
        }

        /// <summary>
        /// 'DateMenuItems' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoDateMenuItemsAfterSet(string p_PropertyName, ObservableCollection<DateMenusViewModel> p_OldValue, ObservableCollection<DateMenusViewModel> p_NewValue)
        {
            /* Register new collection */
            WatchCollectionDateMenuItems_Attach(p_NewValue);
        }

        /// <summary>
        /// 'DateMenuItems' property change notification method.
        /// </summary>
        private void NotifyDateMenuItemsDependencies()
        {
            // Called after every content change of DateMenuItems; it currently does nothing with
            // the value it reads.
            var vIsSet = IsInitialized;
        }
        #endregion DateMenuItems

        #region ListMenuLabelZR
        public ObservableCollection<MenuLabelItemViewModel> ListMenuLabelZR
        {
            get { return GetValue(() => _ListMenuLabelZR); }
            set
            {
                SetValue(
                        () => _ListMenuLabelZR,
                        (v) => _ListMenuLabelZR = v,
                        value,
                        ListMenuLabelZR_PROPERTYNAME,
                        DoListMenuLabelZRBeforeSet,
                        DoListMenuLabelZRAfterSet);
            }
        }

        /// <summary>
        /// 'ListMenuLabelZR' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoListMenuLabelZRBeforeSet(string p_PropertyName, ObservableCollection<MenuLabelItemViewModel> p_OldValue, ObservableCollection<MenuLabelItemViewModel> p_NewValue)
        {
            /* Unregister old collection */
            WatchCollectionListMenuLabelZR_Dettach(p_OldValue);
        }

        /// <summary>
        /// 'ListMenuLabelZR' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoListMenuLabelZRAfterSet(string p_PropertyName, ObservableCollection<MenuLabelItemViewModel> p_OldValue, ObservableCollection<MenuLabelItemViewModel> p_NewValue)
        {
            /* Register new collection */
            WatchCollectionListMenuLabelZR_Attach(p_NewValue);
        }

        /// <summary>
        /// 'ListMenuLabelZR' property change notification method.
        /// </summary>
        private void NotifyListMenuLabelZRDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion ListMenuLabelZR

        #region ListUserAllergenes
        public ObservableCollection<UserAllergene> ListUserAllergenes
        {
            get { return GetValue(() => _ListUserAllergenes); }
            set
            {
                SetValue(
                        () => _ListUserAllergenes,
                        (v) => _ListUserAllergenes = v,
                        value,
                        ListUserAllergenes_PROPERTYNAME,
                        DoListUserAllergenesBeforeSet,
                        DoListUserAllergenesAfterSet);
            }
        }

        /// <summary>
        /// 'ListUserAllergenes' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoListUserAllergenesBeforeSet(string p_PropertyName, ObservableCollection<UserAllergene> p_OldValue, ObservableCollection<UserAllergene> p_NewValue)
        {
            /* Unregister old collection */
            WatchCollectionListUserAllergenes_Dettach(p_OldValue);
        }

        /// <summary>
        /// 'ListUserAllergenes' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoListUserAllergenesAfterSet(string p_PropertyName, ObservableCollection<UserAllergene> p_OldValue, ObservableCollection<UserAllergene> p_NewValue)
        {
            /* Register new collection */
            WatchCollectionListUserAllergenes_Attach(p_NewValue);
        }

        /// <summary>
        /// 'ListUserAllergenes' property change notification method.
        /// </summary>
        private void NotifyListUserAllergenesDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion ListUserAllergenes

        #region ShowInfosCommand
        public IDelegateCommand ShowInfosCommand
        {
            get { return GetValue(() => _ShowInfosCommand); }
            // Private setter: only OnInitialize assigns this command.
            private set
            {
                SetValue(
                        () => _ShowInfosCommand,
                        (v) => _ShowInfosCommand = v,
                        value,
                        ShowInfosCommand_PROPERTYNAME,
                        DoShowInfosCommandBeforeSet,
                        DoShowInfosCommandAfterSet);
            }
        }

        /// <summary>
        /// 'ShowInfosCommand' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoShowInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// 'ShowInfosCommand' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoShowInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// 'ShowInfosCommand' property change notification method.
        /// </summary>
        private void NotifyShowInfosCommandDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion ShowInfosCommand

        #region ShowAllergeneCommand
        public IDelegateCommand ShowAllergeneCommand
        {
            get { return GetValue(() => _ShowAllergeneCommand); }
            private set
            {
                SetValue(
                        () => _ShowAllergeneCommand,
                        (v) => _ShowAllergeneCommand = v,
                        value,
                        ShowAllergeneCommand_PROPERTYNAME,
                        DoShowAllergeneCommandBeforeSet,
                        DoShowAllergeneCommandAfterSet);
            }
        }

        /// <summary>
        /// 'ShowAllergeneCommand' property 'Before set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoShowAllergeneCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// 'ShowAllergeneCommand' property 'After set' accessor.
        /// </summary>
        /// <param name="p_PropertyName"></param>
        /// <param name="p_OldValue"></param>
        /// <param name="p_NewValue"></param>
        private void DoShowAllergeneCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        /// <summary>
        /// 'ShowAllergeneCommand' property change notification method.
        /// </summary>
        private void NotifyShowAllergeneCommandDependencies()
        {
            var vIsSet = IsInitialized;
        }
        #endregion ShowAllergeneCommand

        #endregion Bindings

        #region DateMenuItems collection accessors
        /// <summary>
        /// Register to 'CollectionChanged' event.
        /// Apply to each item of the collection the 'AttachWatch' procedure. 
        /// </summary>
        /// <param name="p_Collection"></param>
        private void WatchCollectionDateMenuItems_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Subscribing before walking the items means an item added by a handler during
                // attach is still seen; a collection that is not INotifyCollectionChanged is only
                // walked once and later changes go unnoticed.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionDateMenuItems_CollectionChanged;
                WatchCollectionDateMenuItems_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        /// <summary>
        /// Un-register to 'CollectionChanged' event.
        /// Apply to each item of the collection the 'DettachWatch' procedure.
        /// </summary>
        /// <param name="p_Collection"></param>
        private void WatchCollectionDateMenuItems_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are detached before the CollectionChanged handler is removed, and each
                // item triggers OnDateMenuItemsItemRemoved while still subscribed, mirroring the
                // attach order in reverse.
                WatchCollectionDateMenuItems_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionDateMenuItems_CollectionChanged;
            }
        }

        /// <summary>
        /// Apply to each item of the new collection the 'AttachWatch' procedure.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionDateMenuItems_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var vItem in p_Items)
            {
                /* PropertyChanged management */
                if (vItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    (vItem as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionDateMenuItems_ItemPropertyChanged;
                    // The cast assumes every INotifyPropertyChanged item is a DateMenusViewModel;
                    // any other notifying type in the collection throws InvalidCastException here.
                    OnDateMenuItemsItemAdded((DateMenusViewModel)vItem);
                }
            }
        }

        /// <summary>
        /// Apply to each item of the collection the 'DettachWatch' procedure.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionDateMenuItems_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var vItem in p_Items)
            {
                /* PropertyChanged management */
                if (vItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    // The removal hook runs before the handler is removed, so an override can
                    // still read the item while it is wired; an item that was never attached gets
                    // its handler removed harmlessly, since removing an absent handler does
                    // nothing.
                    OnDateMenuItemsItemRemoved((DateMenusViewModel)vItem);
                    (vItem as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionDateMenuItems_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// 'CollectionChanged' event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WatchCollectionDateMenuItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            /* Management of old items */
            if (e.OldItems != null)
            {
                WatchCollectionDateMenuItems_ItemsDettach(e.OldItems.Cast<Object>());
            }
            /* Management of new items */
            if (e.NewItems != null)
            {
                WatchCollectionDateMenuItems_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // "[]" suffix signals that the contents of DateMenuItems changed while the collection
            // reference stayed the same; bindings listening only for "DateMenuItems" would not
            // refresh on adds, removes or item edits without this notification.
            this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("DateMenuItems[]", null, null));
            NotifyDateMenuItemsDependencies();
        }

        /// <summary>
        /// 'PropertyChanged' event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WatchCollectionDateMenuItems_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on any watched item is reported as a change of the whole
            // DateMenuItems contents, so one edit inside a menu raises the same "DateMenuItems[]"
            // notification as an add or remove.
            this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("DateMenuItems[]", null, null));
            NotifyDateMenuItemsDependencies();
        }

        /// Hook that is called when an item is added to 'DateMenuItems'
        /// </summary>
        /// <param name="p_Item"></param>
        protected virtual void OnDateMenuItemsItemAdded(DateMenusViewModel p_Item)
        {
        }

        /// Hook that is called when an item is removed to 'DateMenuItems'
        /// </summary>
        /// <param name="p_Item"></param>
        protected virtual void OnDateMenuItemsItemRemoved(DateMenusViewModel p_Item)
        {
        }
        #endregion DateMenuItems collection accessors

        #region ListMenuLabelZR collection accessors
        /// <summary>
        /// Register to 'CollectionChanged' event.
        /// Apply to each item of the collection the 'AttachWatch' procedure. 
        /// </summary>
        /// <param name="p_Collection"></param>
        private void WatchCollectionListMenuLabelZR_Attach(System.Collections.IEnumerable p_Collection)
        {
            // Null is accepted so that setting ListMenuLabelZR to null, or replacing a null value,
            // needs no special case in the setter hooks.
            if (p_Collection != null)
            {
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListMenuLabelZR_CollectionChanged;
                WatchCollectionListMenuLabelZR_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        /// <summary>
        /// Un-register to 'CollectionChanged' event.
        /// Apply to each item of the collection the 'DettachWatch' procedure.
        /// </summary>
        /// <param name="p_Collection"></param>
        private void WatchCollectionListMenuLabelZR_Dettach(System.Collections.IEnumerable p_Collection)
        {
            // Detaching the old collection before the new one is attached keeps each collection
            // subscribed at most once, even when the same instance is assigned again.
            if (p_Collection != null)
            {
                WatchCollectionListMenuLabelZR_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListMenuLabelZR_CollectionChanged;
            }
        }

        /// <summary>
        /// Apply to each item of the new collection the 'AttachWatch' procedure.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionListMenuLabelZR_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var vItem in p_Items)
            {
                /* PropertyChanged management */
                if (vItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    (vItem as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListMenuLabelZR_ItemPropertyChanged;
                    // The cast requires every notifying item in ListMenuLabelZR to be a
                    // MenuLabelItemViewModel.
                    OnListMenuLabelZRItemAdded((MenuLabelItemViewModel)vItem);
                }
            }
        }

        /// <summary>
        /// Apply to each item of the collection the 'DettachWatch' procedure.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionListMenuLabelZR_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var vItem in p_Items)
            {
                /* PropertyChanged management */
                if (vItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    OnListMenuLabelZRItemRemoved((MenuLabelItemViewModel)vItem);
                    (vItem as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListMenuLabelZR_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// 'CollectionChanged' event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WatchCollectionListMenuLabelZR_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            /* Management of old items */
            if (e.OldItems != null)
            {
                WatchCollectionListMenuLabelZR_ItemsDettach(e.OldItems.Cast<Object>());
            }
            /* Management of new items */
            if (e.NewItems != null)
            {
                WatchCollectionListMenuLabelZR_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // Same content-change notification as for DateMenuItems, keyed "ListMenuLabelZR[]" so
            // the list reference notification is not raised for item-level changes.
            this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListMenuLabelZR[]", null, null));
            NotifyListMenuLabelZRDependencies();
        }

        /// <summary>
        /// 'PropertyChanged' event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WatchCollectionListMenuLabelZR_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListMenuLabelZR[]", null, null));
            NotifyListMenuLabelZRDependencies();
        }

        /// Hook that is called when an item is added to 'ListMenuLabelZR'
        /// </summary>
        /// <param name="p_Item"></param>
        protected virtual void OnListMenuLabelZRItemAdded(MenuLabelItemViewModel p_Item)
        {
        }

        /// Hook that is called when an item is removed to 'ListMenuLabelZR'
        /// </summary>
        /// <param name="p_Item"></param>
        protected virtual void OnListMenuLabelZRItemRemoved(MenuLabelItemViewModel p_Item)
        {
        }
        #endregion ListMenuLabelZR collection accessors

        #region ListUserAllergenes collection accessors
        /// <summary>
        /// Register to 'CollectionChanged' event.
        /// Apply to each item of the collection the 'AttachWatch' procedure. 
        /// </summary>
        /// <param name="p_Collection"></param>
        private void WatchCollectionListUserAllergenes_Attach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Same pattern as DateMenuItems: subscribe to the collection, then hook each
                // notifying item and call OnListUserAllergenesItemAdded.
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged += WatchCollectionListUserAllergenes_CollectionChanged;
                WatchCollectionListUserAllergenes_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        /// <summary>
        /// Un-register to 'CollectionChanged' event.
        /// Apply to each item of the collection the 'DettachWatch' procedure.
        /// </summary>
        /// <param name="p_Collection"></param>
        private void WatchCollectionListUserAllergenes_Dettach(System.Collections.IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionListUserAllergenes_ItemsDettach(p_Collection.Cast<Object>());
                if (p_Collection is System.Collections.Specialized.INotifyCollectionChanged)
                    (p_Collection as System.Collections.Specialized.INotifyCollectionChanged).CollectionChanged -= WatchCollectionListUserAllergenes_CollectionChanged;
            }
        }

        /// <summary>
        /// Apply to each item of the new collection the 'AttachWatch' procedure.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionListUserAllergenes_ItemsAttach(IEnumerable<Object> p_Items)
        {
            foreach (var vItem in p_Items)
            {
                /* PropertyChanged management */
                if (vItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    (vItem as System.ComponentModel.INotifyPropertyChanged).PropertyChanged += WatchCollectionListUserAllergenes_ItemPropertyChanged;
                    // The cast requires every notifying item in ListUserAllergenes to be a
                    // UserAllergene; items not implementing INotifyPropertyChanged never reach the
                    // hook.
                    OnListUserAllergenesItemAdded((UserAllergene)vItem);
                }
            }
        }

        /// <summary>
        /// Apply to each item of the collection the 'DettachWatch' procedure.
        /// </summary>
        /// <param name="p_Items"></param>
        private void WatchCollectionListUserAllergenes_ItemsDettach(IEnumerable<Object> p_Items)
        {
            foreach (var vItem in p_Items)
            {
                /* PropertyChanged management */
                if (vItem is System.ComponentModel.INotifyPropertyChanged)
                {
                    OnListUserAllergenesItemRemoved((UserAllergene)vItem);
                    (vItem as System.ComponentModel.INotifyPropertyChanged).PropertyChanged -= WatchCollectionListUserAllergenes_ItemPropertyChanged;
                }
            }
        }

        /// <summary>
        /// 'CollectionChanged' event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WatchCollectionListUserAllergenes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            /* Management of old items */
            if (e.OldItems != null)
            {
                WatchCollectionListUserAllergenes_ItemsDettach(e.OldItems.Cast<Object>());
            }
            /* Management of new items */
            if (e.NewItems != null)
            {
                WatchCollectionListUserAllergenes_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // Content-change notification keyed "ListUserAllergenes[]", raised after old items are
            // detached and new ones attached so listeners see a consistent set of handlers.
            this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListUserAllergenes[]", null, null));
            NotifyListUserAllergenesDependencies();
        }

        /// <summary>
        /// 'PropertyChanged' event handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WatchCollectionListUserAllergenes_ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ListUserAllergenes[]", null, null));
            NotifyListUserAllergenesDependencies();
        }

        /// Hook that is called when an item is added to 'ListUserAllergenes'
        /// </summary>
        /// <param name="p_Item"></param>
        protected virtual void OnListUserAllergenesItemAdded(UserAllergene p_Item)
        {
        }

        /// Hook that is called when an item is removed to 'ListUserAllergenes'
        /// </summary>
        /// <param name="p_Item"></param>
        protected virtual void OnListUserAllergenesItemRemoved(UserAllergene p_Item)
        {
        }
        #endregion ListUserAllergenes collection accessors

        #region Commands methods

        /// <summary>
        /// Command ShowInfosCommand CanExecute handler.
        /// </summary>
        /// <param name="p_Parameter"></param>
        /// <returns></returns>
        private bool ShowInfosCommand_CanExecute(Object p_Parameter)
        {
            var vParam = p_Parameter;
            // Forwards to the overridable hook; the parameter is passed through unchanged.
            return OnShowInfosCommand_CanExecute(vParam);
        }

        /// <summary>
        /// ShowInfosCommand Execute callback.
        /// </summary>
        /// <param name="p_Parameter"></param>
        private void ShowInfosCommand_Execute(Object p_Parameter)
        {
            var vParam = p_Parameter;
            // Forwards the command parameter unchanged to the subclass implementation.
            OnShowInfosCommand_Execute(vParam);
        }

        /// <summary>
        /// Hook that can be overriden in order to customize the 'ShowInfosCommand' command 'CanExecute' logic.
        /// </summary>
        /// <param name="p_Parameter"></param>
        /// <returns></returns>
        protected virtual bool OnShowInfosCommand_CanExecute(Object p_Parameter)
        {
            // By default the command can always run; override to disable the information action.
            return true;
        }

        /// <summary>
        /// Abstract ShowInfosCommand command 'Execute' callback.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected abstract void OnShowInfosCommand_Execute(Object p_Parameter);

        /// <summary>
        /// Command ShowAllergeneCommand CanExecute handler.
        /// </summary>
        /// <param name="p_Parameter"></param>
        /// <returns></returns>
        private bool ShowAllergeneCommand_CanExecute(Object p_Parameter)
        {
            var vParam = p_Parameter;
            return OnShowAllergeneCommand_CanExecute(vParam);
        }

        /// <summary>
        /// ShowAllergeneCommand Execute callback.
        /// </summary>
        /// <param name="p_Parameter"></param>
        private void ShowAllergeneCommand_Execute(Object p_Parameter)
        {
            var vParam = p_Parameter;
            // Forwards the command parameter unchanged to the subclass implementation.
            OnShowAllergeneCommand_Execute(vParam);
        }

        /// <summary>
        /// Hook that can be overriden in order to customize the 'ShowAllergeneCommand' command 'CanExecute' logic.
        /// </summary>
        /// <param name="p_Parameter"></param>
        /// <returns></returns>
        protected virtual bool OnShowAllergeneCommand_CanExecute(Object p_Parameter)
        {
            // By default the allergen command can always run; override to make it depend on, for
            // example, CanShowAllergene.
            return true;
        }

        /// <summary>
        /// Abstract ShowAllergeneCommand command 'Execute' callback.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected abstract void OnShowAllergeneCommand_Execute(Object p_Parameter);
        #endregion Commands methods

        /// <summary>
        /// 'Initialize' method that is called when initializing this view model.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialisation runs first so the collections and commands below are created
            // on top of whatever state ViewModel sets up.
            base.OnInitialize();

            // Assigning through the property, not the field, runs the before and after set hooks,
            // which attach the collection watchers; assigning the field directly would leave the
            // lists unwatched.
            DateMenuItems = new ObservableCollection<DateMenusViewModel>();

            ListMenuLabelZR = new ObservableCollection<MenuLabelItemViewModel>();

            ListUserAllergenes = new ObservableCollection<UserAllergene>();

            // The command setters are private, so these commands are created only here; subclasses
            // customise them through the OnShowInfosCommand hooks, not by replacing the command.
            ShowInfosCommand = new DelegateCommand(
                                    ShowInfosCommand_CanExecute,
                                    ShowInfosCommand_Execute);

            // OnShowAllergeneCommand_Execute is abstract, so every concrete menu view model has to
            // supply the allergen-detail action wired here.
            ShowAllergeneCommand = new DelegateCommand(
                                    ShowAllergeneCommand_CanExecute,
                                    ShowAllergeneCommand_Execute);

        }
    }
}
