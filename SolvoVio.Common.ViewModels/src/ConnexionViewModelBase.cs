using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Mivetia;
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// This is the shared state and command surface for the sign-in and onboarding screens. Derived
    /// classes supply every Execute action and every derived-value update, and may override any
    /// CanExecute. A command is re-queried only from the refresh chains wired in the Notify
    /// methods.
    /// </summary>
    public abstract class ConnexionViewModelBase : ViewModel
    {
        /// <summary>
        /// Nom de la propriété <see cref="Step"/>
        /// </summary>
        public const string Step_PROPERTYNAME = "Step";
        /// <summary>
        /// Nom de la propriété <see cref="Theme"/>
        /// </summary>
        public const string Theme_PROPERTYNAME = "Theme";
        /// <summary>
        /// Nom de la propriété <see cref="IsPopupVisible"/>
        /// </summary>
        public const string IsPopupVisible_PROPERTYNAME = "IsPopupVisible";
        /// <summary>
        /// Nom de la propriété <see cref="LoginEmail"/>
        /// </summary>
        public const string LoginEmail_PROPERTYNAME = "LoginEmail";
        /// <summary>
        /// Nom de la propriété <see cref="LoginPassword"/>
        /// </summary>
        public const string LoginPassword_PROPERTYNAME = "LoginPassword";
        /// <summary>
        /// Nom de la propriété <see cref="ResetEmail"/>
        /// </summary>
        public const string ResetEmail_PROPERTYNAME = "ResetEmail";
        /// <summary>
        /// Nom de la propriété <see cref="SearchClientField"/>
        /// </summary>
        public const string SearchClientField_PROPERTYNAME = "SearchClientField";
        /// <summary>
        /// Nom de la propriété <see cref="SearchMapInfo"/>
        /// </summary>
        public const string SearchMapInfo_PROPERTYNAME = "SearchMapInfo";
        /// <summary>
        /// Nom de la propriété <see cref="LabelNoResultStack"/>
        /// </summary>
        public const string LabelNoResultStack_PROPERTYNAME = "LabelNoResultStack";
        /// <summary>
        /// Nom de la propriété <see cref="ShowLabelWhenClientCollectionIsEmpty"/>
        /// </summary>
        public const string ShowLabelWhenClientCollectionIsEmpty_PROPERTYNAME = "ShowLabelWhenClientCollectionIsEmpty";
        /// <summary>
        /// Nom de la propriété <see cref="CurrentClient"/>
        /// </summary>
        public const string CurrentClient_PROPERTYNAME = "CurrentClient";
        /// <summary>
        /// Nom de la propriété <see cref="CurrentClientNullAfterSelect"/>
        /// </summary>
        public const string CurrentClientNullAfterSelect_PROPERTYNAME = "CurrentClientNullAfterSelect";
        /// <summary>
        /// Nom de la propriété <see cref="IsSolWeb"/>
        /// </summary>
        public const string IsSolWeb_PROPERTYNAME = "IsSolWeb";
        /// <summary>
        /// Nom de la propriété <see cref="IsWinAppro"/>
        /// </summary>
        public const string IsWinAppro_PROPERTYNAME = "IsWinAppro";
        /// <summary>
        /// Nom de la propriété <see cref="Email"/>
        /// </summary>
        public const string Email_PROPERTYNAME = "Email";
        /// <summary>
        /// Nom de la propriété <see cref="Nom"/>
        /// </summary>
        public const string Nom_PROPERTYNAME = "Nom";
        /// <summary>
        /// Nom de la propriété <see cref="Prenom"/>
        /// </summary>
        public const string Prenom_PROPERTYNAME = "Prenom";
        /// <summary>
        /// Nom de la propriété <see cref="CGU"/>
        /// </summary>
        public const string CGU_PROPERTYNAME = "CGU";
        /// <summary>
        /// Nom de la propriété <see cref="AcceptedGlobalConditions"/>
        /// </summary>
        public const string AcceptedGlobalConditions_PROPERTYNAME = "AcceptedGlobalConditions";
        /// <summary>
        /// Nom de la propriété <see cref="AcceptedMarketingConditions"/>
        /// </summary>
        public const string AcceptedMarketingConditions_PROPERTYNAME = "AcceptedMarketingConditions";
        /// <summary>
        /// Nom de la propriété <see cref="CurrentSociete"/>
        /// </summary>
        public const string CurrentSociete_PROPERTYNAME = "CurrentSociete";
        /// <summary>
        /// Nom de la propriété <see cref="CurrentSeletedSocieteIndex"/>
        /// </summary>
        public const string CurrentSeletedSocieteIndex_PROPERTYNAME = "CurrentSeletedSocieteIndex";
        /// <summary>
        /// Nom de la propriété <see cref="CurrentSeletedTitleIndex"/>
        /// </summary>
        public const string CurrentSeletedTitleIndex_PROPERTYNAME = "CurrentSeletedTitleIndex";
        /// <summary>
        /// Nom de la propriété <see cref="SocieteId"/>
        /// </summary>
        public const string SocieteId_PROPERTYNAME = "SocieteId";
        /// <summary>
        /// Nom de la propriété <see cref="TitleId"/>
        /// </summary>
        public const string TitleId_PROPERTYNAME = "TitleId";
        /// <summary>
        /// Nom de la propriété <see cref="Password"/>
        /// </summary>
        public const string Password_PROPERTYNAME = "Password";
        /// <summary>
        /// Nom de la propriété <see cref="CheckBoxOn"/>
        /// </summary>
        public const string CheckBoxOn_PROPERTYNAME = "CheckBoxOn";
        /// <summary>
        /// Nom de la propriété <see cref="CheckBoxOff"/>
        /// </summary>
        public const string CheckBoxOff_PROPERTYNAME = "CheckBoxOff";
        /// <summary>
        /// Nom de la propriété <see cref="checkBoxOnOptIn"/>
        /// </summary>
        public const string checkBoxOnOptIn_PROPERTYNAME = "checkBoxOnOptIn";
        /// <summary>
        /// Nom de la propriété <see cref="checkBoxOffOptIn"/>
        /// </summary>
        public const string checkBoxOffOptIn_PROPERTYNAME = "checkBoxOffOptIn";
        /// <summary>
        /// Nom de la propriété <see cref="BadgeId"/>
        /// </summary>
        public const string BadgeId_PROPERTYNAME = "BadgeId";
        /// <summary>
        /// Nom de la propriété <see cref="BadgeName"/>
        /// </summary>
        public const string BadgeName_PROPERTYNAME = "BadgeName";
        /// <summary>
        /// Nom de la propriété <see cref="BadgeImage"/>
        /// </summary>
        public const string BadgeImage_PROPERTYNAME = "BadgeImage";
        /// <summary>
        /// Nom de la propriété <see cref="IsNotEmptyBadgeImage"/>
        /// </summary>
        public const string IsNotEmptyBadgeImage_PROPERTYNAME = "IsNotEmptyBadgeImage";
        /// <summary>
        /// Nom de la propriété <see cref="SetBadgeInformations"/>
        /// </summary>
        public const string SetBadgeInformations_PROPERTYNAME = "SetBadgeInformations";
        /// <summary>
        /// Nom de la propriété <see cref="ShowSetBadgeInformationsBlock"/>
        /// </summary>
        public const string ShowSetBadgeInformationsBlock_PROPERTYNAME = "ShowSetBadgeInformationsBlock";
        /// <summary>
        /// Nom de la propriété <see cref="IsBadgeAvailableOfSelectedSite"/>
        /// </summary>
        public const string IsBadgeAvailableOfSelectedSite_PROPERTYNAME = "IsBadgeAvailableOfSelectedSite";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantCurrentMode"/>
        /// </summary>
        public const string GestionEnfantCurrentMode_PROPERTYNAME = "GestionEnfantCurrentMode";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantCurrent"/>
        /// </summary>
        public const string GestionEnfantCurrent_PROPERTYNAME = "GestionEnfantCurrent";
        /// <summary>
        /// Nom de la propriété <see cref="IsCheckedAddMenu"/>
        /// </summary>
        public const string IsCheckedAddMenu_PROPERTYNAME = "IsCheckedAddMenu";
        /// <summary>
        /// Nom de la propriété <see cref="GestionIsOnUpdateEnfants"/>
        /// </summary>
        public const string GestionIsOnUpdateEnfants_PROPERTYNAME = "GestionIsOnUpdateEnfants";
        /// <summary>
        /// Nom de la propriété <see cref="GestionIsOnUpdateEnfantsFromHome"/>
        /// </summary>
        public const string GestionIsOnUpdateEnfantsFromHome_PROPERTYNAME = "GestionIsOnUpdateEnfantsFromHome";
        /// <summary>
        /// Nom de la propriété <see cref="GestionnLabelHeader"/>
        /// </summary>
        public const string GestionnLabelHeader_PROPERTYNAME = "GestionnLabelHeader";
        /// <summary>
        /// Nom de la propriété <see cref="GestionButtonValiderText"/>
        /// </summary>
        public const string GestionButtonValiderText_PROPERTYNAME = "GestionButtonValiderText";
        /// <summary>
        /// Nom de la propriété <see cref="AddSiteLabel"/>
        /// </summary>
        public const string AddSiteLabel_PROPERTYNAME = "AddSiteLabel";
        /// <summary>
        /// Nom de la propriété <see cref="HamBurgerVM"/>
        /// </summary>
        public const string HamBurgerVM_PROPERTYNAME = "HamBurgerVM";
        /// <summary>
        /// Nom de la propriété <see cref="ManageAccountVM"/>
        /// </summary>
        public const string ManageAccountVM_PROPERTYNAME = "ManageAccountVM";
        /// <summary>
        /// Nom de la propriété <see cref="SiteToEdit"/>
        /// </summary>
        public const string SiteToEdit_PROPERTYNAME = "SiteToEdit";
        /// <summary>
        /// Nom de la propriété <see cref="UpdateSiteLabelToChange"/>
        /// </summary>
        public const string UpdateSiteLabelToChange_PROPERTYNAME = "UpdateSiteLabelToChange";
        /// <summary>
        /// Nom de la propriété <see cref="UpdateSiteTextToChange"/>
        /// </summary>
        public const string UpdateSiteTextToChange_PROPERTYNAME = "UpdateSiteTextToChange";
        /// <summary>
        /// Nom de la propriété <see cref="IsUserWithNoSite"/>
        /// </summary>
        public const string IsUserWithNoSite_PROPERTYNAME = "IsUserWithNoSite";
        /// <summary>
        /// Nom de la propriété <see cref="LabelHeaderFirstPage"/>
        /// </summary>
        public const string LabelHeaderFirstPage_PROPERTYNAME = "LabelHeaderFirstPage";
        /// <summary>
        /// Nom de la propriété <see cref="LabelGelocText"/>
        /// </summary>
        public const string LabelGelocText_PROPERTYNAME = "LabelGelocText";
        /// <summary>
        /// Nom de la propriété <see cref="StartInfoItems"/>
        /// </summary>
        public const string StartInfoItems_PROPERTYNAME = "StartInfoItems";
        /// <summary>
        /// Nom de la propriété <see cref="ClientCollection"/>
        /// </summary>
        public const string ClientCollection_PROPERTYNAME = "ClientCollection";
        /// <summary>
        /// Nom de la propriété <see cref="SocieteCollection"/>
        /// </summary>
        public const string SocieteCollection_PROPERTYNAME = "SocieteCollection";
        /// <summary>
        /// Nom de la propriété <see cref="TitleCollection"/>
        /// </summary>
        public const string TitleCollection_PROPERTYNAME = "TitleCollection";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantItems"/>
        /// </summary>
        public const string GestionEnfantItems_PROPERTYNAME = "GestionEnfantItems";
        /// <summary>
        /// Nom de la propriété <see cref="ShowLoginFormCommand"/>
        /// </summary>
        public const string ShowLoginFormCommand_PROPERTYNAME = "ShowLoginFormCommand";
        /// <summary>
        /// Nom de la propriété <see cref="LoginCommand"/>
        /// </summary>
        public const string LoginCommand_PROPERTYNAME = "LoginCommand";
        /// <summary>
        /// Nom de la propriété <see cref="ForgetPasswordCommand"/>
        /// </summary>
        public const string ForgetPasswordCommand_PROPERTYNAME = "ForgetPasswordCommand";
        /// <summary>
        /// Nom de la propriété <see cref="ResetPasswordCommand"/>
        /// </summary>
        public const string ResetPasswordCommand_PROPERTYNAME = "ResetPasswordCommand";
        /// <summary>
        /// Nom de la propriété <see cref="CreateAccountCommand"/>
        /// </summary>
        public const string CreateAccountCommand_PROPERTYNAME = "CreateAccountCommand";
        /// <summary>
        /// Nom de la propriété <see cref="SearchCommand"/>
        /// </summary>
        public const string SearchCommand_PROPERTYNAME = "SearchCommand";
        /// <summary>
        /// Nom de la propriété <see cref="ArroundMeCommand"/>
        /// </summary>
        public const string ArroundMeCommand_PROPERTYNAME = "ArroundMeCommand";
        /// <summary>
        /// Nom de la propriété <see cref="ItemClientSelectedCommand"/>
        /// </summary>
        public const string ItemClientSelectedCommand_PROPERTYNAME = "ItemClientSelectedCommand";
        /// <summary>
        /// Nom de la propriété <see cref="AcceptedGlobalConditionsCommand"/>
        /// </summary>
        public const string AcceptedGlobalConditionsCommand_PROPERTYNAME = "AcceptedGlobalConditionsCommand";
        /// <summary>
        /// Nom de la propriété <see cref="AcceptedMarketingCommand"/>
        /// </summary>
        public const string AcceptedMarketingCommand_PROPERTYNAME = "AcceptedMarketingCommand";
        /// <summary>
        /// Nom de la propriété <see cref="SettingBadgeCommand"/>
        /// </summary>
        public const string SettingBadgeCommand_PROPERTYNAME = "SettingBadgeCommand";
        /// <summary>
        /// Nom de la propriété <see cref="OpenConditionGeneralCommand"/>
        /// </summary>
        public const string OpenConditionGeneralCommand_PROPERTYNAME = "OpenConditionGeneralCommand";
        /// <summary>
        /// Nom de la propriété <see cref="AddUserInfosCommand"/>
        /// </summary>
        public const string AddUserInfosCommand_PROPERTYNAME = "AddUserInfosCommand";
        /// <summary>
        /// Nom de la propriété <see cref="ValidateBadgeCommand"/>
        /// </summary>
        public const string ValidateBadgeCommand_PROPERTYNAME = "ValidateBadgeCommand";
        /// <summary>
        /// Nom de la propriété <see cref="PassStepCommand"/>
        /// </summary>
        public const string PassStepCommand_PROPERTYNAME = "PassStepCommand";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantAddConfirmCommand"/>
        /// </summary>
        public const string GestionEnfantAddConfirmCommand_PROPERTYNAME = "GestionEnfantAddConfirmCommand";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantAddCancelCommand"/>
        /// </summary>
        public const string GestionEnfantAddCancelCommand_PROPERTYNAME = "GestionEnfantAddCancelCommand";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantEditStartCommand"/>
        /// </summary>
        public const string GestionEnfantEditStartCommand_PROPERTYNAME = "GestionEnfantEditStartCommand";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantEditConfirmCommand"/>
        /// </summary>
        public const string GestionEnfantEditConfirmCommand_PROPERTYNAME = "GestionEnfantEditConfirmCommand";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantEditCancelCommand"/>
        /// </summary>
        public const string GestionEnfantEditCancelCommand_PROPERTYNAME = "GestionEnfantEditCancelCommand";
        /// <summary>
        /// Nom de la propriété <see cref="GestionEnfantDeleteCommand"/>
        /// </summary>
        public const string GestionEnfantDeleteCommand_PROPERTYNAME = "GestionEnfantDeleteCommand";
        /// <summary>
        /// Nom de la propriété <see cref="ValidateAccountCommand"/>
        /// </summary>
        public const string ValidateAccountCommand_PROPERTYNAME = "ValidateAccountCommand";
        /// <summary>
        /// Nom de la propriété <see cref="SearchGeolocCommand"/>
        /// </summary>
        public const string SearchGeolocCommand_PROPERTYNAME = "SearchGeolocCommand";

        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="Step"/>.
        /// </summary>
        private string _Step;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="Theme"/>.
        /// </summary>
        private string _Theme;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsPopupVisible"/>.
        /// </summary>
        private bool _IsPopupVisible;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="LoginEmail"/>.
        /// </summary>
        private string _LoginEmail;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="LoginPassword"/>.
        /// </summary>
        private string _LoginPassword;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ResetEmail"/>.
        /// </summary>
        private string _ResetEmail;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SearchClientField"/>.
        /// </summary>
        private string _SearchClientField;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SearchMapInfo"/>.
        /// </summary>
        private string _SearchMapInfo;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="LabelNoResultStack"/>.
        /// </summary>
        private string _LabelNoResultStack;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ShowLabelWhenClientCollectionIsEmpty"/>.
        /// </summary>
        private bool _ShowLabelWhenClientCollectionIsEmpty;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CurrentClient"/>.
        /// </summary>
        private ClientViewModel _CurrentClient;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CurrentClientNullAfterSelect"/>.
        /// </summary>
        private ClientViewModel _CurrentClientNullAfterSelect;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsSolWeb"/>.
        /// </summary>
        private bool _IsSolWeb;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsWinAppro"/>.
        /// </summary>
        private bool _IsWinAppro;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="Email"/>.
        /// </summary>
        private string _Email;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="Nom"/>.
        /// </summary>
        private string _Nom;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="Prenom"/>.
        /// </summary>
        private string _Prenom;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CGU"/>.
        /// </summary>
        private string _CGU;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="AcceptedGlobalConditions"/>.
        /// </summary>
        private bool _AcceptedGlobalConditions;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="AcceptedMarketingConditions"/>.
        /// </summary>
        private bool _AcceptedMarketingConditions;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CurrentSociete"/>.
        /// </summary>
        private SocieteViewModel _CurrentSociete;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CurrentSeletedSocieteIndex"/>.
        /// </summary>
        private int _CurrentSeletedSocieteIndex;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CurrentSeletedTitleIndex"/>.
        /// </summary>
        private int _CurrentSeletedTitleIndex;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SocieteId"/>.
        /// </summary>
        private int _SocieteId;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="TitleId"/>.
        /// </summary>
        private int _TitleId;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="Password"/>.
        /// </summary>
        private string _Password;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CheckBoxOn"/>.
        /// </summary>
        private bool _CheckBoxOn;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CheckBoxOff"/>.
        /// </summary>
        private bool _CheckBoxOff;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="checkBoxOnOptIn"/>.
        /// </summary>
        private bool _checkBoxOnOptIn;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="checkBoxOffOptIn"/>.
        /// </summary>
        private bool _checkBoxOffOptIn;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="BadgeId"/>.
        /// </summary>
        private string _BadgeId;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="BadgeName"/>.
        /// </summary>
        private string _BadgeName;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="BadgeImage"/>.
        /// </summary>
        private string _BadgeImage;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsNotEmptyBadgeImage"/>.
        /// </summary>
        private bool _IsNotEmptyBadgeImage;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SetBadgeInformations"/>.
        /// </summary>
        private bool _SetBadgeInformations;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ShowSetBadgeInformationsBlock"/>.
        /// </summary>
        private bool _ShowSetBadgeInformationsBlock;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsBadgeAvailableOfSelectedSite"/>.
        /// </summary>
        private bool _IsBadgeAvailableOfSelectedSite;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantCurrentMode"/>.
        /// </summary>
        private GestionEnfantEditionMode _GestionEnfantCurrentMode;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantCurrent"/>.
        /// </summary>
        private IEnfantViewModel _GestionEnfantCurrent;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsCheckedAddMenu"/>.
        /// </summary>
        private bool _IsCheckedAddMenu;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionIsOnUpdateEnfants"/>.
        /// </summary>
        private bool _GestionIsOnUpdateEnfants;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionIsOnUpdateEnfantsFromHome"/>.
        /// </summary>
        private bool _GestionIsOnUpdateEnfantsFromHome;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionnLabelHeader"/>.
        /// </summary>
        private string _GestionnLabelHeader;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionButtonValiderText"/>.
        /// </summary>
        private string _GestionButtonValiderText;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="AddSiteLabel"/>.
        /// </summary>
        private string _AddSiteLabel;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="HamBurgerVM"/>.
        /// </summary>
        private BurgerViewModel _HamBurgerVM;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ManageAccountVM"/>.
        /// </summary>
        private IManageAccountViewModel _ManageAccountVM;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SiteToEdit"/>.
        /// </summary>
        private ClientViewModel _SiteToEdit;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="UpdateSiteLabelToChange"/>.
        /// </summary>
        private string _UpdateSiteLabelToChange;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="UpdateSiteTextToChange"/>.
        /// </summary>
        private string _UpdateSiteTextToChange;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="IsUserWithNoSite"/>.
        /// </summary>
        private bool _IsUserWithNoSite;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="LabelHeaderFirstPage"/>.
        /// </summary>
        private string _LabelHeaderFirstPage;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="LabelGelocText"/>.
        /// </summary>
        private string _LabelGelocText;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="StartInfoItems"/>.
        /// </summary>
        private ObservableCollection<StartInfoViewModel> _StartInfoItems;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ClientCollection"/>.
        /// </summary>
        private ObservableCollection<ClientViewModel> _ClientCollection;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SocieteCollection"/>.
        /// </summary>
        private ObservableCollection<SocieteViewModel> _SocieteCollection;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="TitleCollection"/>.
        /// </summary>
        private ObservableCollection<TitleItemViewModel> _TitleCollection;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantItems"/>.
        /// </summary>
        private ObservableCollection<IEnfantViewModel> _GestionEnfantItems;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ShowLoginFormCommand"/>.
        /// </summary>
        private IDelegateCommand _ShowLoginFormCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="LoginCommand"/>.
        /// </summary>
        private IDelegateCommand _LoginCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ForgetPasswordCommand"/>.
        /// </summary>
        private IDelegateCommand _ForgetPasswordCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ResetPasswordCommand"/>.
        /// </summary>
        private IDelegateCommand _ResetPasswordCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="CreateAccountCommand"/>.
        /// </summary>
        private IDelegateCommand _CreateAccountCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SearchCommand"/>.
        /// </summary>
        private IDelegateCommand _SearchCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ArroundMeCommand"/>.
        /// </summary>
        private IDelegateCommand _ArroundMeCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ItemClientSelectedCommand"/>.
        /// </summary>
        private IDelegateCommand _ItemClientSelectedCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="AcceptedGlobalConditionsCommand"/>.
        /// </summary>
        private IDelegateCommand _AcceptedGlobalConditionsCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="AcceptedMarketingCommand"/>.
        /// </summary>
        private IDelegateCommand _AcceptedMarketingCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SettingBadgeCommand"/>.
        /// </summary>
        private IDelegateCommand _SettingBadgeCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="OpenConditionGeneralCommand"/>.
        /// </summary>
        private IDelegateCommand _OpenConditionGeneralCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="AddUserInfosCommand"/>.
        /// </summary>
        private IDelegateCommand _AddUserInfosCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ValidateBadgeCommand"/>.
        /// </summary>
        private IDelegateCommand _ValidateBadgeCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="PassStepCommand"/>.
        /// </summary>
        private IDelegateCommand _PassStepCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantAddConfirmCommand"/>.
        /// </summary>
        private IDelegateCommand _GestionEnfantAddConfirmCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantAddCancelCommand"/>.
        /// </summary>
        private IDelegateCommand _GestionEnfantAddCancelCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantEditStartCommand"/>.
        /// </summary>
        private IDelegateCommand _GestionEnfantEditStartCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantEditConfirmCommand"/>.
        /// </summary>
        private IDelegateCommand _GestionEnfantEditConfirmCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantEditCancelCommand"/>.
        /// </summary>
        private IDelegateCommand _GestionEnfantEditCancelCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="GestionEnfantDeleteCommand"/>.
        /// </summary>
        private IDelegateCommand _GestionEnfantDeleteCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="ValidateAccountCommand"/>.
        /// </summary>
        private IDelegateCommand _ValidateAccountCommand;
        /// <summary>
        /// Stockage de la valeur de la propriété <see cref="SearchGeolocCommand"/>.
        /// </summary>
        private IDelegateCommand _SearchGeolocCommand;

        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="SocieteIdUpdate"/>.
        /// </summary>
        private bool _IsInSocieteIdUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="TitleIdUpdate"/>.
        /// </summary>
        private bool _IsInTitleIdUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="CheckMailValidUpdate"/>.
        /// </summary>
        private bool _IsInCheckMailValidUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="LoginCommandUpdate"/>.
        /// </summary>
        private bool _IsInLoginCommandUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="ResetPasswordCommandUpdate"/>.
        /// </summary>
        private bool _IsInResetPasswordCommandUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="SearchCommandUpdate"/>.
        /// </summary>
        private bool _IsInSearchCommandUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="ArroundMeCommandUpdate"/>.
        /// </summary>
        private bool _IsInArroundMeCommandUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="AddUserInfosCommandUpdate"/>.
        /// </summary>
        private bool _IsInAddUserInfosCommandUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="ValidateBadgeCommandUpdate"/>.
        /// </summary>
        private bool _IsInValidateBadgeCommandUpdate;
        /// <summary>
        /// Indicateur d'état de la mise à jour de vues de <see cref="ValidateAccountCommandUpdate"/>.
        /// </summary>
        private bool _IsInValidateAccountCommandUpdate;

        /// <summary>
        /// Méthode de vues appelée lorsque la valeur d'une variable de vues cachée dont dépend cette vue dérivée <see cref="SocieteIdUpdate"/>
        /// a besoin d'être recalculée.
        /// </summary>
        protected abstract void OnSocieteIdUpdate_Execute();
        /// <summary>
        /// Méthode de vues appelée lorsque la valeur d'une variable de vues cachée dont dépend cette vue dérivée <see cref="TitleIdUpdate"/>
        /// a besoin d'être recalculée.
        /// </summary>
        protected abstract void OnTitleIdUpdate_Execute();
        /// <summary>
        /// Méthode de vues appelée lorsque la valeur d'une variable de vues cachée dont dépend cette vue dérivée <see cref="CheckMailValidUpdate"/>
        /// a besoin d'être recalculée.
        /// </summary>
        protected abstract void OnCheckMailValidUpdate_Execute();
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ShowLoginFormCommand"/>.
        /// </summary>
        protected abstract void OnShowLoginFormCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="LoginCommand"/>.
        /// </summary>
        protected abstract void OnLoginCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ForgetPasswordCommand"/>.
        /// </summary>
        protected abstract void OnForgetPasswordCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ResetPasswordCommand"/>.
        /// </summary>
        protected abstract void OnResetPasswordCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="CreateAccountCommand"/>.
        /// </summary>
        protected abstract void OnCreateAccountCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="SearchCommand"/>.
        /// </summary>
        protected abstract void OnSearchCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ArroundMeCommand"/>.
        /// </summary>
        protected abstract void OnArroundMeCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ItemClientSelectedCommand"/>.
        /// </summary>
        protected abstract void OnItemClientSelectedCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="AcceptedGlobalConditionsCommand"/>.
        /// </summary>
        protected abstract void OnAcceptedGlobalConditionsCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="AcceptedMarketingCommand"/>.
        /// </summary>
        protected abstract void OnAcceptedMarketingCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="SettingBadgeCommand"/>.
        /// </summary>
        protected abstract void OnSettingBadgeCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="OpenConditionGeneralCommand"/>.
        /// </summary>
        protected abstract void OnOpenConditionGeneralCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="AddUserInfosCommand"/>.
        /// </summary>
        protected abstract void OnAddUserInfosCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ValidateBadgeCommand"/>.
        /// </summary>
        protected abstract void OnValidateBadgeCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="PassStepCommand"/>.
        /// </summary>
        protected abstract void OnPassStepCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="GestionEnfantAddConfirmCommand"/>.
        /// </summary>
        protected abstract void OnGestionEnfantAddConfirmCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="GestionEnfantAddCancelCommand"/>.
        /// </summary>
        protected abstract void OnGestionEnfantAddCancelCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="GestionEnfantEditStartCommand"/>.
        /// </summary>
        protected abstract void OnGestionEnfantEditStartCommand_Execute(IEnfantViewModel p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="GestionEnfantEditConfirmCommand"/>.
        /// </summary>
        protected abstract void OnGestionEnfantEditConfirmCommand_Execute(IEnfantViewModel p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="GestionEnfantEditCancelCommand"/>.
        /// </summary>
        protected abstract void OnGestionEnfantEditCancelCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="GestionEnfantDeleteCommand"/>.
        /// </summary>
        protected abstract void OnGestionEnfantDeleteCommand_Execute(IEnfantViewModel p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="ValidateAccountCommand"/>.
        /// </summary>
        protected abstract void OnValidateAccountCommand_Execute(object p_Parameter);
        /// <summary>
        /// Méthode de vues appelée lors de l'exécution de <see cref="SearchGeolocCommand"/>.
        /// </summary>
        protected abstract void OnSearchGeolocCommand_Execute(object p_Parameter);

        /// <summary>
        /// Méthode de vues appelée au cours de l'initialisation du aVM,
        /// permettant aux vues de dériver de créer des objets ou des propriétés liés aux propriétés des vues.
        /// A utiliser à la place du constructeur par défaut.
        /// </summary>
        protected override void OnInitialize()
        {
            // The base initialization runs first so that anything this class relies on from
            // ViewModel is in place before the collections and commands are built.
            base.OnInitialize();

            // The collections are assigned through their property setters, not their fields, so
            // that the collection watchers attach to them. Writing the fields directly would leave
            // the lists unwatched and would raise no "X[]" notifications.
            StartInfoItems = new ObservableCollection<StartInfoViewModel>();
            ClientCollection = new ObservableCollection<ClientViewModel>();
            SocieteCollection = new ObservableCollection<SocieteViewModel>();
            TitleCollection = new ObservableCollection<TitleItemViewModel>();
            GestionEnfantItems = new ObservableCollection<IEnfantViewModel>();
            // Each command wraps a private CanExecute and a private Execute that forward to the
            // overridable On… methods. A derived class changes the behaviour through those
            // methods; it cannot replace a command, because the setters are private.
            ShowLoginFormCommand = new DelegateCommand(ShowLoginFormCommand_CanExecute, ShowLoginFormCommand_Execute);
            LoginCommand = new DelegateCommand(LoginCommand_CanExecute, LoginCommand_Execute);
            ForgetPasswordCommand = new DelegateCommand(ForgetPasswordCommand_CanExecute, ForgetPasswordCommand_Execute);
            ResetPasswordCommand = new DelegateCommand(ResetPasswordCommand_CanExecute, ResetPasswordCommand_Execute);
            CreateAccountCommand = new DelegateCommand(CreateAccountCommand_CanExecute, CreateAccountCommand_Execute);
            SearchCommand = new DelegateCommand(SearchCommand_CanExecute, SearchCommand_Execute);
            ArroundMeCommand = new DelegateCommand(ArroundMeCommand_CanExecute, ArroundMeCommand_Execute);
            ItemClientSelectedCommand = new DelegateCommand(ItemClientSelectedCommand_CanExecute, ItemClientSelectedCommand_Execute);
            AcceptedGlobalConditionsCommand = new DelegateCommand(AcceptedGlobalConditionsCommand_CanExecute, AcceptedGlobalConditionsCommand_Execute);
            AcceptedMarketingCommand = new DelegateCommand(AcceptedMarketingCommand_CanExecute, AcceptedMarketingCommand_Execute);
            SettingBadgeCommand = new DelegateCommand(SettingBadgeCommand_CanExecute, SettingBadgeCommand_Execute);
            OpenConditionGeneralCommand = new DelegateCommand(OpenConditionGeneralCommand_CanExecute, OpenConditionGeneralCommand_Execute);
            AddUserInfosCommand = new DelegateCommand(AddUserInfosCommand_CanExecute, AddUserInfosCommand_Execute);
            ValidateBadgeCommand = new DelegateCommand(ValidateBadgeCommand_CanExecute, ValidateBadgeCommand_Execute);
            PassStepCommand = new DelegateCommand(PassStepCommand_CanExecute, PassStepCommand_Execute);
            GestionEnfantAddConfirmCommand = new DelegateCommand(GestionEnfantAddConfirmCommand_CanExecute, GestionEnfantAddConfirmCommand_Execute);
            GestionEnfantAddCancelCommand = new DelegateCommand(GestionEnfantAddCancelCommand_CanExecute, GestionEnfantAddCancelCommand_Execute);
            GestionEnfantEditStartCommand = new DelegateCommand(GestionEnfantEditStartCommand_CanExecute, GestionEnfantEditStartCommand_Execute);
            GestionEnfantEditConfirmCommand = new DelegateCommand(GestionEnfantEditConfirmCommand_CanExecute, GestionEnfantEditConfirmCommand_Execute);
            GestionEnfantEditCancelCommand = new DelegateCommand(GestionEnfantEditCancelCommand_CanExecute, GestionEnfantEditCancelCommand_Execute);
            GestionEnfantDeleteCommand = new DelegateCommand(GestionEnfantDeleteCommand_CanExecute, GestionEnfantDeleteCommand_Execute);
            ValidateAccountCommand = new DelegateCommand(ValidateAccountCommand_CanExecute, ValidateAccountCommand_Execute);
            SearchGeolocCommand = new DelegateCommand(SearchGeolocCommand_CanExecute, SearchGeolocCommand_Execute);

            // SearchClientField starts as an empty string rather than null, so the search
            // CanExecute override and the search code can read it without a null check. No
            // SearchCommand refresh happens here, because the view model is not initialized yet.
            SearchClientField = "";
            // The terms checkbox pair starts as "on" checked and "off" unchecked. The two values
            // are meant to stay opposite, but nothing in this class enforces that.
            CheckBoxOn = true;
            CheckBoxOff = false;
            // The opt-in checkbox pair starts in the same way, with "on" checked and "off"
            // unchecked, and it is also kept opposite only by code outside this class.
            checkBoxOnOptIn = true;
            checkBoxOffOptIn = false;
            // The badge information block starts enabled.
            SetBadgeInformations = true;
        }

        /// <summary>
        /// Méthode de vues appelée à la fin de l'initialisation du aVM,
        /// après que toutes les dépendances entre propriétés aient été enregistrées.
        /// </summary>
        protected override void AfterInitialize()
        {
            base.AfterInitialize();

            // While OnInitialize runs, every dependency notification is skipped because
            // IsInitialized is false. These calls replay each one once, so each command's first
            // CanExecute state reflects the initial field values. A new property that feeds a
            // command must be added here as well.
            NotifyLoginEmailDependencies();
            NotifyLoginPasswordDependencies();
            NotifyResetEmailDependencies();
            NotifySearchClientFieldDependencies();
            NotifySearchMapInfoDependencies();
            NotifyEmailDependencies();
            NotifyNomDependencies();
            NotifyAcceptedGlobalConditionsDependencies();
            NotifyCurrentSeletedSocieteIndexDependencies();
            NotifyCurrentSeletedTitleIndexDependencies();
            NotifyPasswordDependencies();
            NotifyBadgeIdDependencies();
            NotifyBadgeNameDependencies();
            // GestionEnfantItems is replayed last so that ValidateAccountCommand gets its first
            // refresh after the collection exists and its items are hooked.
            NotifyGestionEnfantItemsDependencies();
        }


        #region Properties

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="Step"/>.
        /// </summary>
        public string Step
        {
            get
            {
                return GetValue<String>(() => { return _Step; });
            }
            set
            {
                // SetValue is given getter and setter lambdas together with before and after
                // hooks. The before hook sees the old and new values while the field still holds
                // the old one, and the after hook runs once the field holds the new one.
                SetValue<String>(
                    () => { return _Step; },
                    v => { _Step = v; },
                    value,
                    Step_PROPERTYNAME,
                    DoStepBeforeSet,
                    DoStepAfterSet);
            }
        }

        private void DoStepBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoStepAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyStepDependencies()
        {
            // Step has no dependants. The guard is kept so that the pattern stays the same for
            // every property.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="Theme"/>.
        /// </summary>
        public string Theme
        {
            get
            {
                return GetValue<String>(() => { return _Theme; });
            }
            set
            {
                SetValue<String>(
                    () => { return _Theme; },
                    v => { _Theme = v; },
                    value,
                    Theme_PROPERTYNAME,
                    DoThemeBeforeSet,
                    DoThemeAfterSet);
            }
        }

        private void DoThemeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoThemeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyThemeDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsPopupVisible"/>.
        /// </summary>
        public bool IsPopupVisible
        {
            get
            {
                return GetValue<bool>(() => { return _IsPopupVisible; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _IsPopupVisible; },
                    v => { _IsPopupVisible = v; },
                    value,
                    IsPopupVisible_PROPERTYNAME,
                    DoIsPopupVisibleBeforeSet,
                    DoIsPopupVisibleAfterSet);
            }
        }

        private void DoIsPopupVisibleBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsPopupVisibleAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsPopupVisibleDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="LoginEmail"/>.
        /// </summary>
        public string LoginEmail
        {
            get
            {
                return GetValue<String>(() => { return _LoginEmail; });
            }
            set
            {
                SetValue<String>(
                    () => { return _LoginEmail; },
                    v => { _LoginEmail = v; },
                    value,
                    LoginEmail_PROPERTYNAME,
                    DoLoginEmailBeforeSet,
                    DoLoginEmailAfterSet);
            }
        }

        private void DoLoginEmailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLoginEmailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // The LoginCommand refresh only happens after SetValue has stored the new value, so
            // the CanExecute override reads the updated e-mail.
            NotifyLoginEmailDependencies();
        }

        private void NotifyLoginEmailDependencies()
        {
            // Before initialization ends, no command exists yet and InvalidateCanExecute would be
            // called on null. This early return is what makes it safe for OnInitialize to set
            // properties before or after the commands are created.
            if (!IsInitialized)
                return;

            DoLoginCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="LoginPassword"/>.
        /// </summary>
        public string LoginPassword
        {
            get
            {
                return GetValue<String>(() => { return _LoginPassword; });
            }
            set
            {
                SetValue<String>(
                    () => { return _LoginPassword; },
                    v => { _LoginPassword = v; },
                    value,
                    LoginPassword_PROPERTYNAME,
                    DoLoginPasswordBeforeSet,
                    DoLoginPasswordAfterSet);
            }
        }

        private void DoLoginPasswordBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLoginPasswordAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // The refresh runs after the store, so the CanExecute override reads the updated
            // password.
            NotifyLoginPasswordDependencies();
        }

        private void NotifyLoginPasswordDependencies()
        {
            if (!IsInitialized)
                return;

            DoLoginCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="ResetEmail"/>.
        /// </summary>
        public string ResetEmail
        {
            get
            {
                return GetValue<String>(() => { return _ResetEmail; });
            }
            set
            {
                SetValue<String>(
                    () => { return _ResetEmail; },
                    v => { _ResetEmail = v; },
                    value,
                    ResetEmail_PROPERTYNAME,
                    DoResetEmailBeforeSet,
                    DoResetEmailAfterSet);
            }
        }

        private void DoResetEmailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoResetEmailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // The ResetPasswordCommand refresh runs after ResetEmail has been stored.
            NotifyResetEmailDependencies();
        }

        private void NotifyResetEmailDependencies()
        {
            if (!IsInitialized)
                return;

            DoResetPasswordCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="SearchClientField"/>.
        /// </summary>
        public string SearchClientField
        {
            get
            {
                return GetValue<String>(() => { return _SearchClientField; });
            }
            set
            {
                SetValue<String>(
                    () => { return _SearchClientField; },
                    v => { _SearchClientField = v; },
                    value,
                    SearchClientField_PROPERTYNAME,
                    DoSearchClientFieldBeforeSet,
                    DoSearchClientFieldAfterSet);
            }
        }

        private void DoSearchClientFieldBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoSearchClientFieldAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // The SearchCommand refresh runs after SearchClientField has been stored.
            NotifySearchClientFieldDependencies();
        }

        private void NotifySearchClientFieldDependencies()
        {
            if (!IsInitialized)
                return;

            DoSearchCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="SearchMapInfo"/>.
        /// </summary>
        public string SearchMapInfo
        {
            get
            {
                return GetValue<String>(() => { return _SearchMapInfo; });
            }
            set
            {
                SetValue<String>(
                    () => { return _SearchMapInfo; },
                    v => { _SearchMapInfo = v; },
                    value,
                    SearchMapInfo_PROPERTYNAME,
                    DoSearchMapInfoBeforeSet,
                    DoSearchMapInfoAfterSet);
            }
        }

        private void DoSearchMapInfoBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoSearchMapInfoAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            // The ArroundMeCommand refresh runs after SearchMapInfo has been stored.
            NotifySearchMapInfoDependencies();
        }

        private void NotifySearchMapInfoDependencies()
        {
            if (!IsInitialized)
                return;

            DoArroundMeCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="LabelNoResultStack"/>.
        /// </summary>
        public string LabelNoResultStack
        {
            get
            {
                return GetValue<String>(() => { return _LabelNoResultStack; });
            }
            set
            {
                SetValue<String>(
                    () => { return _LabelNoResultStack; },
                    v => { _LabelNoResultStack = v; },
                    value,
                    LabelNoResultStack_PROPERTYNAME,
                    DoLabelNoResultStackBeforeSet,
                    DoLabelNoResultStackAfterSet);
            }
        }

        private void DoLabelNoResultStackBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLabelNoResultStackAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLabelNoResultStackDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="ShowLabelWhenClientCollectionIsEmpty"/>.
        /// </summary>
        public bool ShowLabelWhenClientCollectionIsEmpty
        {
            get
            {
                return GetValue<bool>(() => { return _ShowLabelWhenClientCollectionIsEmpty; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _ShowLabelWhenClientCollectionIsEmpty; },
                    v => { _ShowLabelWhenClientCollectionIsEmpty = v; },
                    value,
                    ShowLabelWhenClientCollectionIsEmpty_PROPERTYNAME,
                    DoShowLabelWhenClientCollectionIsEmptyBeforeSet,
                    DoShowLabelWhenClientCollectionIsEmptyAfterSet);
            }
        }

        private void DoShowLabelWhenClientCollectionIsEmptyBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoShowLabelWhenClientCollectionIsEmptyAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyShowLabelWhenClientCollectionIsEmptyDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CurrentClient"/>.
        /// </summary>
        public ClientViewModel CurrentClient
        {
            get
            {
                return GetValue<ClientViewModel>(() => { return _CurrentClient; });
            }
            set
            {
                // CurrentClient changes refresh nothing in this class. A selection affects
                // commands only through code in derived classes.
                SetValue<ClientViewModel>(
                    () => { return _CurrentClient; },
                    v => { _CurrentClient = v; },
                    value,
                    CurrentClient_PROPERTYNAME,
                    DoCurrentClientBeforeSet,
                    DoCurrentClientAfterSet);
            }
        }

        private void DoCurrentClientBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        private void DoCurrentClientAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        private void NotifyCurrentClientDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CurrentClientNullAfterSelect"/>.
        /// </summary>
        public ClientViewModel CurrentClientNullAfterSelect
        {
            get
            {
                return GetValue<ClientViewModel>(() => { return _CurrentClientNullAfterSelect; });
            }
            set
            {
                SetValue<ClientViewModel>(
                    () => { return _CurrentClientNullAfterSelect; },
                    v => { _CurrentClientNullAfterSelect = v; },
                    value,
                    CurrentClientNullAfterSelect_PROPERTYNAME,
                    DoCurrentClientNullAfterSelectBeforeSet,
                    DoCurrentClientNullAfterSelectAfterSet);
            }
        }

        private void DoCurrentClientNullAfterSelectBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        private void DoCurrentClientNullAfterSelectAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        private void NotifyCurrentClientNullAfterSelectDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsSolWeb"/>.
        /// </summary>
        public bool IsSolWeb
        {
            get
            {
                return GetValue<bool>(() => { return _IsSolWeb; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _IsSolWeb; },
                    v => { _IsSolWeb = v; },
                    value,
                    IsSolWeb_PROPERTYNAME,
                    DoIsSolWebBeforeSet,
                    DoIsSolWebAfterSet);
            }
        }

        private void DoIsSolWebBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsSolWebAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsSolWebDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsWinAppro"/>.
        /// </summary>
        public bool IsWinAppro
        {
            get
            {
                return GetValue<bool>(() => { return _IsWinAppro; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _IsWinAppro; },
                    v => { _IsWinAppro = v; },
                    value,
                    IsWinAppro_PROPERTYNAME,
                    DoIsWinApproBeforeSet,
                    DoIsWinApproAfterSet);
            }
        }

        private void DoIsWinApproBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsWinApproAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsWinApproDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="Email"/>.
        /// </summary>
        public string Email
        {
            get
            {
                return GetValue<String>(() => { return _Email; });
            }
            set
            {
                SetValue<String>(
                    () => { return _Email; },
                    v => { _Email = v; },
                    value,
                    Email_PROPERTYNAME,
                    DoEmailBeforeSet,
                    DoEmailAfterSet);
            }
        }

        private void DoEmailBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoEmailAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyEmailDependencies();
        }

        private void NotifyEmailDependencies()
        {
            if (!IsInitialized)
                return;

            // The e-mail check runs before the AddUserInfosCommand refresh. A derived
            // OnCheckMailValidUpdate_Execute that sets a validity flag read by
            // OnAddUserInfosCommand_CanExecute therefore has it ready in time. Swapping the two
            // calls would make the command read the previous result.
            DoCheckMailValidUpdate();
            // The refresh still runs when the e-mail check returned early because of its
            // re-entrancy guard.
            DoAddUserInfosCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="Nom"/>.
        /// </summary>
        public string Nom
        {
            get
            {
                return GetValue<String>(() => { return _Nom; });
            }
            set
            {
                SetValue<String>(
                    () => { return _Nom; },
                    v => { _Nom = v; },
                    value,
                    Nom_PROPERTYNAME,
                    DoNomBeforeSet,
                    DoNomAfterSet);
            }
        }

        private void DoNomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoNomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyNomDependencies();
        }

        private void NotifyNomDependencies()
        {
            if (!IsInitialized)
                return;

            // Nom feeds AddUserInfosCommand, while Prenom, a few lines below, feeds nothing.
            DoAddUserInfosCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="Prenom"/>.
        /// </summary>
        public string Prenom
        {
            get
            {
                return GetValue<String>(() => { return _Prenom; });
            }
            set
            {
                SetValue<String>(
                    () => { return _Prenom; },
                    v => { _Prenom = v; },
                    value,
                    Prenom_PROPERTYNAME,
                    DoPrenomBeforeSet,
                    DoPrenomAfterSet);
            }
        }

        private void DoPrenomBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoPrenomAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyPrenomDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CGU"/>.
        /// </summary>
        public string CGU
        {
            get
            {
                return GetValue<String>(() => { return _CGU; });
            }
            set
            {
                SetValue<String>(
                    () => { return _CGU; },
                    v => { _CGU = v; },
                    value,
                    CGU_PROPERTYNAME,
                    DoCGUBeforeSet,
                    DoCGUAfterSet);
            }
        }

        private void DoCGUBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoCGUAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyCGUDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="AcceptedGlobalConditions"/>.
        /// </summary>
        public bool AcceptedGlobalConditions
        {
            get
            {
                return GetValue<bool>(() => { return _AcceptedGlobalConditions; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _AcceptedGlobalConditions; },
                    v => { _AcceptedGlobalConditions = v; },
                    value,
                    AcceptedGlobalConditions_PROPERTYNAME,
                    DoAcceptedGlobalConditionsBeforeSet,
                    DoAcceptedGlobalConditionsAfterSet);
            }
        }

        private void DoAcceptedGlobalConditionsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoAcceptedGlobalConditionsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
            NotifyAcceptedGlobalConditionsDependencies();
        }

        private void NotifyAcceptedGlobalConditionsDependencies()
        {
            if (!IsInitialized)
                return;

            // Ticking or unticking the global conditions re-queries AddUserInfosCommand, so the
            // command's state can depend on acceptance.
            DoAddUserInfosCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="AcceptedMarketingConditions"/>.
        /// </summary>
        public bool AcceptedMarketingConditions
        {
            get
            {
                return GetValue<bool>(() => { return _AcceptedMarketingConditions; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _AcceptedMarketingConditions; },
                    v => { _AcceptedMarketingConditions = v; },
                    value,
                    AcceptedMarketingConditions_PROPERTYNAME,
                    DoAcceptedMarketingConditionsBeforeSet,
                    DoAcceptedMarketingConditionsAfterSet);
            }
        }

        private void DoAcceptedMarketingConditionsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoAcceptedMarketingConditionsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyAcceptedMarketingConditionsDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CurrentSociete"/>.
        /// </summary>
        public SocieteViewModel CurrentSociete
        {
            get
            {
                return GetValue<SocieteViewModel>(() => { return _CurrentSociete; });
            }
            set
            {
                SetValue<SocieteViewModel>(
                    () => { return _CurrentSociete; },
                    v => { _CurrentSociete = v; },
                    value,
                    CurrentSociete_PROPERTYNAME,
                    DoCurrentSocieteBeforeSet,
                    DoCurrentSocieteAfterSet);
            }
        }

        private void DoCurrentSocieteBeforeSet(string p_PropertyName, SocieteViewModel p_OldValue, SocieteViewModel p_NewValue)
        {
        }

        private void DoCurrentSocieteAfterSet(string p_PropertyName, SocieteViewModel p_OldValue, SocieteViewModel p_NewValue)
        {
        }

        private void NotifyCurrentSocieteDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CurrentSeletedSocieteIndex"/>.
        /// </summary>
        public int CurrentSeletedSocieteIndex
        {
            get
            {
                return GetValue<int>(() => { return _CurrentSeletedSocieteIndex; });
            }
            set
            {
                // The index is stored as given, whether it is negative or beyond
                // SocieteCollection, and then passed on to the SocieteId update.
                SetValue<int>(
                    () => { return _CurrentSeletedSocieteIndex; },
                    v => { _CurrentSeletedSocieteIndex = v; },
                    value,
                    CurrentSeletedSocieteIndex_PROPERTYNAME,
                    DoCurrentSeletedSocieteIndexBeforeSet,
                    DoCurrentSeletedSocieteIndexAfterSet);
            }
        }

        private void DoCurrentSeletedSocieteIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoCurrentSeletedSocieteIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
            NotifyCurrentSeletedSocieteIndexDependencies();
        }

        private void NotifyCurrentSeletedSocieteIndexDependencies()
        {
            if (!IsInitialized)
                return;

            // The société index drives SocieteId only through the abstract
            // OnSocieteIdUpdate_Execute. This class never writes SocieteId itself.
            DoSocieteIdUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CurrentSeletedTitleIndex"/>.
        /// </summary>
        public int CurrentSeletedTitleIndex
        {
            get
            {
                return GetValue<int>(() => { return _CurrentSeletedTitleIndex; });
            }
            set
            {
                // The title index is stored as given, with no range check against TitleCollection.
                SetValue<int>(
                    () => { return _CurrentSeletedTitleIndex; },
                    v => { _CurrentSeletedTitleIndex = v; },
                    value,
                    CurrentSeletedTitleIndex_PROPERTYNAME,
                    DoCurrentSeletedTitleIndexBeforeSet,
                    DoCurrentSeletedTitleIndexAfterSet);
            }
        }

        private void DoCurrentSeletedTitleIndexBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoCurrentSeletedTitleIndexAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
            NotifyCurrentSeletedTitleIndexDependencies();
        }

        private void NotifyCurrentSeletedTitleIndexDependencies()
        {
            if (!IsInitialized)
                return;

            // The title index drives TitleId only through OnTitleIdUpdate_Execute. An index that
            // lies outside TitleCollection must be handled by that override.
            DoTitleIdUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="SocieteId"/>.
        /// </summary>
        public int SocieteId
        {
            get
            {
                return GetValue<int>(() => { return _SocieteId; });
            }
            set
            {
                SetValue<int>(
                    () => { return _SocieteId; },
                    v => { _SocieteId = v; },
                    value,
                    SocieteId_PROPERTYNAME,
                    DoSocieteIdBeforeSet,
                    DoSocieteIdAfterSet);
            }
        }

        private void DoSocieteIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoSocieteIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifySocieteIdDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="TitleId"/>.
        /// </summary>
        public int TitleId
        {
            get
            {
                return GetValue<int>(() => { return _TitleId; });
            }
            set
            {
                SetValue<int>(
                    () => { return _TitleId; },
                    v => { _TitleId = v; },
                    value,
                    TitleId_PROPERTYNAME,
                    DoTitleIdBeforeSet,
                    DoTitleIdAfterSet);
            }
        }

        private void DoTitleIdBeforeSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void DoTitleIdAfterSet(string p_PropertyName, int p_OldValue, int p_NewValue)
        {
        }

        private void NotifyTitleIdDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="Password"/>.
        /// </summary>
        public string Password
        {
            get
            {
                return GetValue<String>(() => { return _Password; });
            }
            set
            {
                SetValue<String>(
                    () => { return _Password; },
                    v => { _Password = v; },
                    value,
                    Password_PROPERTYNAME,
                    DoPasswordBeforeSet,
                    DoPasswordAfterSet);
            }
        }

        private void DoPasswordBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoPasswordAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyPasswordDependencies();
        }

        private void NotifyPasswordDependencies()
        {
            if (!IsInitialized)
                return;

            // The account password feeds AddUserInfosCommand. It is separate from LoginPassword,
            // which feeds LoginCommand.
            DoAddUserInfosCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CheckBoxOn"/>.
        /// </summary>
        public bool CheckBoxOn
        {
            get
            {
                return GetValue<bool>(() => { return _CheckBoxOn; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _CheckBoxOn; },
                    v => { _CheckBoxOn = v; },
                    value,
                    CheckBoxOn_PROPERTYNAME,
                    DoCheckBoxOnBeforeSet,
                    DoCheckBoxOnAfterSet);
            }
        }

        private void DoCheckBoxOnBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoCheckBoxOnAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyCheckBoxOnDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="CheckBoxOff"/>.
        /// </summary>
        public bool CheckBoxOff
        {
            get
            {
                return GetValue<bool>(() => { return _CheckBoxOff; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _CheckBoxOff; },
                    v => { _CheckBoxOff = v; },
                    value,
                    CheckBoxOff_PROPERTYNAME,
                    DoCheckBoxOffBeforeSet,
                    DoCheckBoxOffAfterSet);
            }
        }

        private void DoCheckBoxOffBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoCheckBoxOffAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyCheckBoxOffDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="checkBoxOnOptIn"/>.
        /// </summary>
        public bool checkBoxOnOptIn
        {
            get
            {
                return GetValue<bool>(() => { return _checkBoxOnOptIn; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _checkBoxOnOptIn; },
                    v => { _checkBoxOnOptIn = v; },
                    value,
                    checkBoxOnOptIn_PROPERTYNAME,
                    DocheckBoxOnOptInBeforeSet,
                    DocheckBoxOnOptInAfterSet);
            }
        }

        private void DocheckBoxOnOptInBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DocheckBoxOnOptInAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifycheckBoxOnOptInDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="checkBoxOffOptIn"/>.
        /// </summary>
        public bool checkBoxOffOptIn
        {
            get
            {
                return GetValue<bool>(() => { return _checkBoxOffOptIn; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _checkBoxOffOptIn; },
                    v => { _checkBoxOffOptIn = v; },
                    value,
                    checkBoxOffOptIn_PROPERTYNAME,
                    DocheckBoxOffOptInBeforeSet,
                    DocheckBoxOffOptInAfterSet);
            }
        }

        private void DocheckBoxOffOptInBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DocheckBoxOffOptInAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifycheckBoxOffOptInDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="BadgeId"/>.
        /// </summary>
        public string BadgeId
        {
            get
            {
                return GetValue<String>(() => { return _BadgeId; });
            }
            set
            {
                SetValue<String>(
                    () => { return _BadgeId; },
                    v => { _BadgeId = v; },
                    value,
                    BadgeId_PROPERTYNAME,
                    DoBadgeIdBeforeSet,
                    DoBadgeIdAfterSet);
            }
        }

        private void DoBadgeIdBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoBadgeIdAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyBadgeIdDependencies();
        }

        private void NotifyBadgeIdDependencies()
        {
            if (!IsInitialized)
                return;

            // The BadgeId change re-queries ValidateBadgeCommand after the new value has been
            // stored.
            DoValidateBadgeCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="BadgeName"/>.
        /// </summary>
        public string BadgeName
        {
            get
            {
                return GetValue<String>(() => { return _BadgeName; });
            }
            set
            {
                SetValue<String>(
                    () => { return _BadgeName; },
                    v => { _BadgeName = v; },
                    value,
                    BadgeName_PROPERTYNAME,
                    DoBadgeNameBeforeSet,
                    DoBadgeNameAfterSet);
            }
        }

        private void DoBadgeNameBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoBadgeNameAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
            NotifyBadgeNameDependencies();
        }

        private void NotifyBadgeNameDependencies()
        {
            if (!IsInitialized)
                return;

            // The BadgeName change re-queries ValidateBadgeCommand as well, so both badge fields
            // can gate validation.
            DoValidateBadgeCommandUpdate();
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="BadgeImage"/>.
        /// </summary>
        public string BadgeImage
        {
            get
            {
                return GetValue<String>(() => { return _BadgeImage; });
            }
            set
            {
                SetValue<String>(
                    () => { return _BadgeImage; },
                    v => { _BadgeImage = v; },
                    value,
                    BadgeImage_PROPERTYNAME,
                    DoBadgeImageBeforeSet,
                    DoBadgeImageAfterSet);
            }
        }

        private void DoBadgeImageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoBadgeImageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyBadgeImageDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsNotEmptyBadgeImage"/>.
        /// </summary>
        public bool IsNotEmptyBadgeImage
        {
            get
            {
                return GetValue<bool>(() => { return _IsNotEmptyBadgeImage; });
            }
            set
            {
                // IsNotEmptyBadgeImage is an independent flag. It is not derived from BadgeImage
                // in this class.
                SetValue<bool>(
                    () => { return _IsNotEmptyBadgeImage; },
                    v => { _IsNotEmptyBadgeImage = v; },
                    value,
                    IsNotEmptyBadgeImage_PROPERTYNAME,
                    DoIsNotEmptyBadgeImageBeforeSet,
                    DoIsNotEmptyBadgeImageAfterSet);
            }
        }

        private void DoIsNotEmptyBadgeImageBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsNotEmptyBadgeImageAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsNotEmptyBadgeImageDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="SetBadgeInformations"/>.
        /// </summary>
        public bool SetBadgeInformations
        {
            get
            {
                return GetValue<bool>(() => { return _SetBadgeInformations; });
            }
            set
            {
                // SetBadgeInformations starts true from OnInitialize and is changed only by code
                // outside this base class.
                SetValue<bool>(
                    () => { return _SetBadgeInformations; },
                    v => { _SetBadgeInformations = v; },
                    value,
                    SetBadgeInformations_PROPERTYNAME,
                    DoSetBadgeInformationsBeforeSet,
                    DoSetBadgeInformationsAfterSet);
            }
        }

        private void DoSetBadgeInformationsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoSetBadgeInformationsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifySetBadgeInformationsDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="ShowSetBadgeInformationsBlock"/>.
        /// </summary>
        public bool ShowSetBadgeInformationsBlock
        {
            get
            {
                return GetValue<bool>(() => { return _ShowSetBadgeInformationsBlock; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _ShowSetBadgeInformationsBlock; },
                    v => { _ShowSetBadgeInformationsBlock = v; },
                    value,
                    ShowSetBadgeInformationsBlock_PROPERTYNAME,
                    DoShowSetBadgeInformationsBlockBeforeSet,
                    DoShowSetBadgeInformationsBlockAfterSet);
            }
        }

        private void DoShowSetBadgeInformationsBlockBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoShowSetBadgeInformationsBlockAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyShowSetBadgeInformationsBlockDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsBadgeAvailableOfSelectedSite"/>.
        /// </summary>
        public bool IsBadgeAvailableOfSelectedSite
        {
            get
            {
                return GetValue<bool>(() => { return _IsBadgeAvailableOfSelectedSite; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _IsBadgeAvailableOfSelectedSite; },
                    v => { _IsBadgeAvailableOfSelectedSite = v; },
                    value,
                    IsBadgeAvailableOfSelectedSite_PROPERTYNAME,
                    DoIsBadgeAvailableOfSelectedSiteBeforeSet,
                    DoIsBadgeAvailableOfSelectedSiteAfterSet);
            }
        }

        private void DoIsBadgeAvailableOfSelectedSiteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsBadgeAvailableOfSelectedSiteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsBadgeAvailableOfSelectedSiteDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionEnfantCurrentMode"/>.
        /// </summary>
        public GestionEnfantEditionMode GestionEnfantCurrentMode
        {
            get
            {
                return GetValue<GestionEnfantEditionMode>(() => { return _GestionEnfantCurrentMode; });
            }
            set
            {
                // GestionEnfantCurrentMode changes refresh no command here. Add and edit commands
                // are not re-queried when the mode switches.
                SetValue<GestionEnfantEditionMode>(
                    () => { return _GestionEnfantCurrentMode; },
                    v => { _GestionEnfantCurrentMode = v; },
                    value,
                    GestionEnfantCurrentMode_PROPERTYNAME,
                    DoGestionEnfantCurrentModeBeforeSet,
                    DoGestionEnfantCurrentModeAfterSet);
            }
        }

        private void DoGestionEnfantCurrentModeBeforeSet(string p_PropertyName, GestionEnfantEditionMode p_OldValue, GestionEnfantEditionMode p_NewValue)
        {
        }

        private void DoGestionEnfantCurrentModeAfterSet(string p_PropertyName, GestionEnfantEditionMode p_OldValue, GestionEnfantEditionMode p_NewValue)
        {
        }

        private void NotifyGestionEnfantCurrentModeDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionEnfantCurrent"/>.
        /// </summary>
        public IEnfantViewModel GestionEnfantCurrent
        {
            get
            {
                return GetValue<IEnfantViewModel>(() => { return _GestionEnfantCurrent; });
            }
            set
            {
                // Setting GestionEnfantCurrent does not add the child to GestionEnfantItems. Only
                // changes to that list refresh ValidateAccountCommand.
                SetValue<IEnfantViewModel>(
                    () => { return _GestionEnfantCurrent; },
                    v => { _GestionEnfantCurrent = v; },
                    value,
                    GestionEnfantCurrent_PROPERTYNAME,
                    DoGestionEnfantCurrentBeforeSet,
                    DoGestionEnfantCurrentAfterSet);
            }
        }

        private void DoGestionEnfantCurrentBeforeSet(string p_PropertyName, IEnfantViewModel p_OldValue, IEnfantViewModel p_NewValue)
        {
        }

        private void DoGestionEnfantCurrentAfterSet(string p_PropertyName, IEnfantViewModel p_OldValue, IEnfantViewModel p_NewValue)
        {
        }

        private void NotifyGestionEnfantCurrentDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsCheckedAddMenu"/>.
        /// </summary>
        public bool IsCheckedAddMenu
        {
            get
            {
                return GetValue<bool>(() => { return _IsCheckedAddMenu; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _IsCheckedAddMenu; },
                    v => { _IsCheckedAddMenu = v; },
                    value,
                    IsCheckedAddMenu_PROPERTYNAME,
                    DoIsCheckedAddMenuBeforeSet,
                    DoIsCheckedAddMenuAfterSet);
            }
        }

        private void DoIsCheckedAddMenuBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsCheckedAddMenuAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsCheckedAddMenuDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionIsOnUpdateEnfants"/>.
        /// </summary>
        public bool GestionIsOnUpdateEnfants
        {
            get
            {
                return GetValue<bool>(() => { return _GestionIsOnUpdateEnfants; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _GestionIsOnUpdateEnfants; },
                    v => { _GestionIsOnUpdateEnfants = v; },
                    value,
                    GestionIsOnUpdateEnfants_PROPERTYNAME,
                    DoGestionIsOnUpdateEnfantsBeforeSet,
                    DoGestionIsOnUpdateEnfantsAfterSet);
            }
        }

        private void DoGestionIsOnUpdateEnfantsBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoGestionIsOnUpdateEnfantsAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyGestionIsOnUpdateEnfantsDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionIsOnUpdateEnfantsFromHome"/>.
        /// </summary>
        public bool GestionIsOnUpdateEnfantsFromHome
        {
            get
            {
                return GetValue<bool>(() => { return _GestionIsOnUpdateEnfantsFromHome; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _GestionIsOnUpdateEnfantsFromHome; },
                    v => { _GestionIsOnUpdateEnfantsFromHome = v; },
                    value,
                    GestionIsOnUpdateEnfantsFromHome_PROPERTYNAME,
                    DoGestionIsOnUpdateEnfantsFromHomeBeforeSet,
                    DoGestionIsOnUpdateEnfantsFromHomeAfterSet);
            }
        }

        private void DoGestionIsOnUpdateEnfantsFromHomeBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoGestionIsOnUpdateEnfantsFromHomeAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyGestionIsOnUpdateEnfantsFromHomeDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionnLabelHeader"/>.
        /// </summary>
        public string GestionnLabelHeader
        {
            get
            {
                return GetValue<String>(() => { return _GestionnLabelHeader; });
            }
            set
            {
                SetValue<String>(
                    () => { return _GestionnLabelHeader; },
                    v => { _GestionnLabelHeader = v; },
                    value,
                    GestionnLabelHeader_PROPERTYNAME,
                    DoGestionnLabelHeaderBeforeSet,
                    DoGestionnLabelHeaderAfterSet);
            }
        }

        private void DoGestionnLabelHeaderBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoGestionnLabelHeaderAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyGestionnLabelHeaderDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionButtonValiderText"/>.
        /// </summary>
        public string GestionButtonValiderText
        {
            get
            {
                return GetValue<String>(() => { return _GestionButtonValiderText; });
            }
            set
            {
                SetValue<String>(
                    () => { return _GestionButtonValiderText; },
                    v => { _GestionButtonValiderText = v; },
                    value,
                    GestionButtonValiderText_PROPERTYNAME,
                    DoGestionButtonValiderTextBeforeSet,
                    DoGestionButtonValiderTextAfterSet);
            }
        }

        private void DoGestionButtonValiderTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoGestionButtonValiderTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyGestionButtonValiderTextDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="AddSiteLabel"/>.
        /// </summary>
        public string AddSiteLabel
        {
            get
            {
                return GetValue<String>(() => { return _AddSiteLabel; });
            }
            set
            {
                SetValue<String>(
                    () => { return _AddSiteLabel; },
                    v => { _AddSiteLabel = v; },
                    value,
                    AddSiteLabel_PROPERTYNAME,
                    DoAddSiteLabelBeforeSet,
                    DoAddSiteLabelAfterSet);
            }
        }

        private void DoAddSiteLabelBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoAddSiteLabelAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyAddSiteLabelDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="HamBurgerVM"/>.
        /// </summary>
        public BurgerViewModel HamBurgerVM
        {
            get
            {
                return GetValue<BurgerViewModel>(() => { return _HamBurgerVM; });
            }
            set
            {
                SetValue<BurgerViewModel>(
                    () => { return _HamBurgerVM; },
                    v => { _HamBurgerVM = v; },
                    value,
                    HamBurgerVM_PROPERTYNAME,
                    DoHamBurgerVMBeforeSet,
                    DoHamBurgerVMAfterSet);
            }
        }

        private void DoHamBurgerVMBeforeSet(string p_PropertyName, BurgerViewModel p_OldValue, BurgerViewModel p_NewValue)
        {
        }

        private void DoHamBurgerVMAfterSet(string p_PropertyName, BurgerViewModel p_OldValue, BurgerViewModel p_NewValue)
        {
        }

        private void NotifyHamBurgerVMDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="ManageAccountVM"/>.
        /// </summary>
        public IManageAccountViewModel ManageAccountVM
        {
            get
            {
                return GetValue<IManageAccountViewModel>(() => { return _ManageAccountVM; });
            }
            set
            {
                SetValue<IManageAccountViewModel>(
                    () => { return _ManageAccountVM; },
                    v => { _ManageAccountVM = v; },
                    value,
                    ManageAccountVM_PROPERTYNAME,
                    DoManageAccountVMBeforeSet,
                    DoManageAccountVMAfterSet);
            }
        }

        private void DoManageAccountVMBeforeSet(string p_PropertyName, IManageAccountViewModel p_OldValue, IManageAccountViewModel p_NewValue)
        {
        }

        private void DoManageAccountVMAfterSet(string p_PropertyName, IManageAccountViewModel p_OldValue, IManageAccountViewModel p_NewValue)
        {
        }

        private void NotifyManageAccountVMDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="SiteToEdit"/>.
        /// </summary>
        public ClientViewModel SiteToEdit
        {
            get
            {
                return GetValue<ClientViewModel>(() => { return _SiteToEdit; });
            }
            set
            {
                SetValue<ClientViewModel>(
                    () => { return _SiteToEdit; },
                    v => { _SiteToEdit = v; },
                    value,
                    SiteToEdit_PROPERTYNAME,
                    DoSiteToEditBeforeSet,
                    DoSiteToEditAfterSet);
            }
        }

        private void DoSiteToEditBeforeSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        private void DoSiteToEditAfterSet(string p_PropertyName, ClientViewModel p_OldValue, ClientViewModel p_NewValue)
        {
        }

        private void NotifySiteToEditDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="UpdateSiteLabelToChange"/>.
        /// </summary>
        public string UpdateSiteLabelToChange
        {
            get
            {
                return GetValue<String>(() => { return _UpdateSiteLabelToChange; });
            }
            set
            {
                SetValue<String>(
                    () => { return _UpdateSiteLabelToChange; },
                    v => { _UpdateSiteLabelToChange = v; },
                    value,
                    UpdateSiteLabelToChange_PROPERTYNAME,
                    DoUpdateSiteLabelToChangeBeforeSet,
                    DoUpdateSiteLabelToChangeAfterSet);
            }
        }

        private void DoUpdateSiteLabelToChangeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoUpdateSiteLabelToChangeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyUpdateSiteLabelToChangeDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="UpdateSiteTextToChange"/>.
        /// </summary>
        public string UpdateSiteTextToChange
        {
            get
            {
                return GetValue<String>(() => { return _UpdateSiteTextToChange; });
            }
            set
            {
                SetValue<String>(
                    () => { return _UpdateSiteTextToChange; },
                    v => { _UpdateSiteTextToChange = v; },
                    value,
                    UpdateSiteTextToChange_PROPERTYNAME,
                    DoUpdateSiteTextToChangeBeforeSet,
                    DoUpdateSiteTextToChangeAfterSet);
            }
        }

        private void DoUpdateSiteTextToChangeBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoUpdateSiteTextToChangeAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyUpdateSiteTextToChangeDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="IsUserWithNoSite"/>.
        /// </summary>
        public bool IsUserWithNoSite
        {
            get
            {
                return GetValue<bool>(() => { return _IsUserWithNoSite; });
            }
            set
            {
                SetValue<bool>(
                    () => { return _IsUserWithNoSite; },
                    v => { _IsUserWithNoSite = v; },
                    value,
                    IsUserWithNoSite_PROPERTYNAME,
                    DoIsUserWithNoSiteBeforeSet,
                    DoIsUserWithNoSiteAfterSet);
            }
        }

        private void DoIsUserWithNoSiteBeforeSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void DoIsUserWithNoSiteAfterSet(string p_PropertyName, bool p_OldValue, bool p_NewValue)
        {
        }

        private void NotifyIsUserWithNoSiteDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="LabelHeaderFirstPage"/>.
        /// </summary>
        public string LabelHeaderFirstPage
        {
            get
            {
                return GetValue<String>(() => { return _LabelHeaderFirstPage; });
            }
            set
            {
                SetValue<String>(
                    () => { return _LabelHeaderFirstPage; },
                    v => { _LabelHeaderFirstPage = v; },
                    value,
                    LabelHeaderFirstPage_PROPERTYNAME,
                    DoLabelHeaderFirstPageBeforeSet,
                    DoLabelHeaderFirstPageAfterSet);
            }
        }

        private void DoLabelHeaderFirstPageBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLabelHeaderFirstPageAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLabelHeaderFirstPageDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="LabelGelocText"/>.
        /// </summary>
        public string LabelGelocText
        {
            get
            {
                return GetValue<String>(() => { return _LabelGelocText; });
            }
            set
            {
                SetValue<String>(
                    () => { return _LabelGelocText; },
                    v => { _LabelGelocText = v; },
                    value,
                    LabelGelocText_PROPERTYNAME,
                    DoLabelGelocTextBeforeSet,
                    DoLabelGelocTextAfterSet);
            }
        }

        private void DoLabelGelocTextBeforeSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void DoLabelGelocTextAfterSet(string p_PropertyName, string p_OldValue, string p_NewValue)
        {
        }

        private void NotifyLabelGelocTextDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="StartInfoItems"/>.
        /// </summary>
        public ObservableCollection<StartInfoViewModel> StartInfoItems
        {
            get
            {
                return GetValue<ObservableCollection<StartInfoViewModel>>(() => { return _StartInfoItems; });
            }
            set
            {
                SetValue<ObservableCollection<StartInfoViewModel>>(
                    () => { return _StartInfoItems; },
                    v => { _StartInfoItems = v; },
                    value,
                    StartInfoItems_PROPERTYNAME,
                    DoStartInfoItemsBeforeSet,
                    DoStartInfoItemsAfterSet);
            }
        }

        private void DoStartInfoItemsBeforeSet(string p_PropertyName, ObservableCollection<StartInfoViewModel> p_OldValue, ObservableCollection<StartInfoViewModel> p_NewValue)
        {
            // The old collection is released before the new one is stored. This removes the
            // handlers from its items and from the collection, so a replaced list no longer raises
            // "StartInfoItems[]" on this view model and is not held alive by it.
            WatchCollectionStartInfoItems_Dettach(p_OldValue);
        }

        private void DoStartInfoItemsAfterSet(string p_PropertyName, ObservableCollection<StartInfoViewModel> p_OldValue, ObservableCollection<StartInfoViewModel> p_NewValue)
        {
            // Attaching the new collection hooks its existing items, so OnStartInfoItemsItemAdded
            // runs once for each item already present, in enumeration order. A null collection is
            // accepted and nothing is attached.
            WatchCollectionStartInfoItems_Attach(p_NewValue);
        }

        private void NotifyStartInfoItemsDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="ClientCollection"/>.
        /// </summary>
        public ObservableCollection<ClientViewModel> ClientCollection
        {
            get
            {
                return GetValue<ObservableCollection<ClientViewModel>>(() => { return _ClientCollection; });
            }
            set
            {
                SetValue<ObservableCollection<ClientViewModel>>(
                    () => { return _ClientCollection; },
                    v => { _ClientCollection = v; },
                    value,
                    ClientCollection_PROPERTYNAME,
                    DoClientCollectionBeforeSet,
                    DoClientCollectionAfterSet);
            }
        }

        private void DoClientCollectionBeforeSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            // Releasing the old client list calls OnClientCollectionItemRemoved for each of its
            // items before the new list is stored.
            WatchCollectionClientCollection_Dettach(p_OldValue);
        }

        private void DoClientCollectionAfterSet(string p_PropertyName, ObservableCollection<ClientViewModel> p_OldValue, ObservableCollection<ClientViewModel> p_NewValue)
        {
            // Every client already in the new list is reported through OnClientCollectionItemAdded
            // at the moment the list is assigned, not only items added later.
            WatchCollectionClientCollection_Attach(p_NewValue);
        }

        private void NotifyClientCollectionDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="SocieteCollection"/>.
        /// </summary>
        public ObservableCollection<SocieteViewModel> SocieteCollection
        {
            get
            {
                return GetValue<ObservableCollection<SocieteViewModel>>(() => { return _SocieteCollection; });
            }
            set
            {
                SetValue<ObservableCollection<SocieteViewModel>>(
                    () => { return _SocieteCollection; },
                    v => { _SocieteCollection = v; },
                    value,
                    SocieteCollection_PROPERTYNAME,
                    DoSocieteCollectionBeforeSet,
                    DoSocieteCollectionAfterSet);
            }
        }

        private void DoSocieteCollectionBeforeSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue)
        {
            // Releasing the old société list calls OnSocieteCollectionItemRemoved for each of its
            // items and removes this view model's handlers from them.
            WatchCollectionSocieteCollection_Dettach(p_OldValue);
        }

        private void DoSocieteCollectionAfterSet(string p_PropertyName, ObservableCollection<SocieteViewModel> p_OldValue, ObservableCollection<SocieteViewModel> p_NewValue)
        {
            // Each société already in the new list is reported through
            // OnSocieteCollectionItemAdded when the list is assigned.
            WatchCollectionSocieteCollection_Attach(p_NewValue);
        }

        private void NotifySocieteCollectionDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="TitleCollection"/>.
        /// </summary>
        public ObservableCollection<TitleItemViewModel> TitleCollection
        {
            get
            {
                return GetValue<ObservableCollection<TitleItemViewModel>>(() => { return _TitleCollection; });
            }
            set
            {
                SetValue<ObservableCollection<TitleItemViewModel>>(
                    () => { return _TitleCollection; },
                    v => { _TitleCollection = v; },
                    value,
                    TitleCollection_PROPERTYNAME,
                    DoTitleCollectionBeforeSet,
                    DoTitleCollectionAfterSet);
            }
        }

        private void DoTitleCollectionBeforeSet(string p_PropertyName, ObservableCollection<TitleItemViewModel> p_OldValue, ObservableCollection<TitleItemViewModel> p_NewValue)
        {
            // Releasing the old title list calls OnTitleCollectionItemRemoved for each of its
            // items and removes this view model's handlers from them.
            WatchCollectionTitleCollection_Dettach(p_OldValue);
        }

        private void DoTitleCollectionAfterSet(string p_PropertyName, ObservableCollection<TitleItemViewModel> p_OldValue, ObservableCollection<TitleItemViewModel> p_NewValue)
        {
            // Each title already in the new list is reported through OnTitleCollectionItemAdded
            // when the list is assigned.
            WatchCollectionTitleCollection_Attach(p_NewValue);
        }

        private void NotifyTitleCollectionDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient ou définit la valeur de la propriété <see cref="GestionEnfantItems"/>.
        /// </summary>
        public ObservableCollection<IEnfantViewModel> GestionEnfantItems
        {
            get
            {
                return GetValue<ObservableCollection<IEnfantViewModel>>(() => { return _GestionEnfantItems; });
            }
            set
            {
                SetValue<ObservableCollection<IEnfantViewModel>>(
                    () => { return _GestionEnfantItems; },
                    v => { _GestionEnfantItems = v; },
                    value,
                    GestionEnfantItems_PROPERTYNAME,
                    DoGestionEnfantItemsBeforeSet,
                    DoGestionEnfantItemsAfterSet);
            }
        }

        private void DoGestionEnfantItemsBeforeSet(string p_PropertyName, ObservableCollection<IEnfantViewModel> p_OldValue, ObservableCollection<IEnfantViewModel> p_NewValue)
        {
            // Releasing the old children list calls OnGestionEnfantItemsItemRemoved for each child
            // and removes this view model's handlers before the new list is stored.
            WatchCollectionGestionEnfantItems_Dettach(p_OldValue);
        }

        private void DoGestionEnfantItemsAfterSet(string p_PropertyName, ObservableCollection<IEnfantViewModel> p_OldValue, ObservableCollection<IEnfantViewModel> p_NewValue)
        {
            // The new children list is watched before the dependency refresh below, so
            // ValidateAccountCommand is re-evaluated against a list whose items are already
            // hooked.
            WatchCollectionGestionEnfantItems_Attach(p_NewValue);

            // GestionEnfantItems is the only collection whose replacement refreshes a command.
            // Assigning a new list, including an empty one or null, re-queries
            // ValidateAccountCommand. After initialization this happens immediately; before it,
            // AfterInitialize does it.
            NotifyGestionEnfantItemsDependencies();
        }

        private void NotifyGestionEnfantItemsDependencies()
        {
            if (!IsInitialized)
                return;

            // This is the single link from the children list to ValidateAccountCommand. It runs
            // when the list is replaced, when items are added or removed, and when any property of
            // any child changes.
            DoValidateAccountCommandUpdate();
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ShowLoginFormCommand"/>.
        /// </summary>
        public IDelegateCommand ShowLoginFormCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ShowLoginFormCommand; });
            }
            // The setter is private, so derived classes cannot swap the command; the refresh
            // methods always target the instance created in OnInitialize.
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ShowLoginFormCommand; },
                    v => { _ShowLoginFormCommand = v; },
                    value,
                    ShowLoginFormCommand_PROPERTYNAME,
                    DoShowLoginFormCommandBeforeSet,
                    DoShowLoginFormCommandAfterSet);
            }
        }

        private void DoShowLoginFormCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoShowLoginFormCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyShowLoginFormCommandDependencies()
        {
            // Command properties have no dependants; they are set once in OnInitialize through
            // private setters.
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="LoginCommand"/>.
        /// </summary>
        public IDelegateCommand LoginCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _LoginCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _LoginCommand; },
                    v => { _LoginCommand = v; },
                    value,
                    LoginCommand_PROPERTYNAME,
                    DoLoginCommandBeforeSet,
                    DoLoginCommandAfterSet);
            }
        }

        private void DoLoginCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoLoginCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyLoginCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ForgetPasswordCommand"/>.
        /// </summary>
        public IDelegateCommand ForgetPasswordCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ForgetPasswordCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ForgetPasswordCommand; },
                    v => { _ForgetPasswordCommand = v; },
                    value,
                    ForgetPasswordCommand_PROPERTYNAME,
                    DoForgetPasswordCommandBeforeSet,
                    DoForgetPasswordCommandAfterSet);
            }
        }

        private void DoForgetPasswordCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoForgetPasswordCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyForgetPasswordCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ResetPasswordCommand"/>.
        /// </summary>
        public IDelegateCommand ResetPasswordCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ResetPasswordCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ResetPasswordCommand; },
                    v => { _ResetPasswordCommand = v; },
                    value,
                    ResetPasswordCommand_PROPERTYNAME,
                    DoResetPasswordCommandBeforeSet,
                    DoResetPasswordCommandAfterSet);
            }
        }

        private void DoResetPasswordCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoResetPasswordCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyResetPasswordCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="CreateAccountCommand"/>.
        /// </summary>
        public IDelegateCommand CreateAccountCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _CreateAccountCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _CreateAccountCommand; },
                    v => { _CreateAccountCommand = v; },
                    value,
                    CreateAccountCommand_PROPERTYNAME,
                    DoCreateAccountCommandBeforeSet,
                    DoCreateAccountCommandAfterSet);
            }
        }

        private void DoCreateAccountCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoCreateAccountCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyCreateAccountCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="SearchCommand"/>.
        /// </summary>
        public IDelegateCommand SearchCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _SearchCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _SearchCommand; },
                    v => { _SearchCommand = v; },
                    value,
                    SearchCommand_PROPERTYNAME,
                    DoSearchCommandBeforeSet,
                    DoSearchCommandAfterSet);
            }
        }

        private void DoSearchCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSearchCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySearchCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ArroundMeCommand"/>.
        /// </summary>
        public IDelegateCommand ArroundMeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ArroundMeCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ArroundMeCommand; },
                    v => { _ArroundMeCommand = v; },
                    value,
                    ArroundMeCommand_PROPERTYNAME,
                    DoArroundMeCommandBeforeSet,
                    DoArroundMeCommandAfterSet);
            }
        }

        private void DoArroundMeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoArroundMeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyArroundMeCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ItemClientSelectedCommand"/>.
        /// </summary>
        public IDelegateCommand ItemClientSelectedCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ItemClientSelectedCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ItemClientSelectedCommand; },
                    v => { _ItemClientSelectedCommand = v; },
                    value,
                    ItemClientSelectedCommand_PROPERTYNAME,
                    DoItemClientSelectedCommandBeforeSet,
                    DoItemClientSelectedCommandAfterSet);
            }
        }

        private void DoItemClientSelectedCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoItemClientSelectedCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyItemClientSelectedCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="AcceptedGlobalConditionsCommand"/>.
        /// </summary>
        public IDelegateCommand AcceptedGlobalConditionsCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _AcceptedGlobalConditionsCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _AcceptedGlobalConditionsCommand; },
                    v => { _AcceptedGlobalConditionsCommand = v; },
                    value,
                    AcceptedGlobalConditionsCommand_PROPERTYNAME,
                    DoAcceptedGlobalConditionsCommandBeforeSet,
                    DoAcceptedGlobalConditionsCommandAfterSet);
            }
        }

        private void DoAcceptedGlobalConditionsCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoAcceptedGlobalConditionsCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyAcceptedGlobalConditionsCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="AcceptedMarketingCommand"/>.
        /// </summary>
        public IDelegateCommand AcceptedMarketingCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _AcceptedMarketingCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _AcceptedMarketingCommand; },
                    v => { _AcceptedMarketingCommand = v; },
                    value,
                    AcceptedMarketingCommand_PROPERTYNAME,
                    DoAcceptedMarketingCommandBeforeSet,
                    DoAcceptedMarketingCommandAfterSet);
            }
        }

        private void DoAcceptedMarketingCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoAcceptedMarketingCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyAcceptedMarketingCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="SettingBadgeCommand"/>.
        /// </summary>
        public IDelegateCommand SettingBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _SettingBadgeCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _SettingBadgeCommand; },
                    v => { _SettingBadgeCommand = v; },
                    value,
                    SettingBadgeCommand_PROPERTYNAME,
                    DoSettingBadgeCommandBeforeSet,
                    DoSettingBadgeCommandAfterSet);
            }
        }

        private void DoSettingBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSettingBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySettingBadgeCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="OpenConditionGeneralCommand"/>.
        /// </summary>
        public IDelegateCommand OpenConditionGeneralCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _OpenConditionGeneralCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _OpenConditionGeneralCommand; },
                    v => { _OpenConditionGeneralCommand = v; },
                    value,
                    OpenConditionGeneralCommand_PROPERTYNAME,
                    DoOpenConditionGeneralCommandBeforeSet,
                    DoOpenConditionGeneralCommandAfterSet);
            }
        }

        private void DoOpenConditionGeneralCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoOpenConditionGeneralCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyOpenConditionGeneralCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="AddUserInfosCommand"/>.
        /// </summary>
        public IDelegateCommand AddUserInfosCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _AddUserInfosCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _AddUserInfosCommand; },
                    v => { _AddUserInfosCommand = v; },
                    value,
                    AddUserInfosCommand_PROPERTYNAME,
                    DoAddUserInfosCommandBeforeSet,
                    DoAddUserInfosCommandAfterSet);
            }
        }

        private void DoAddUserInfosCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoAddUserInfosCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyAddUserInfosCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ValidateBadgeCommand"/>.
        /// </summary>
        public IDelegateCommand ValidateBadgeCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ValidateBadgeCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ValidateBadgeCommand; },
                    v => { _ValidateBadgeCommand = v; },
                    value,
                    ValidateBadgeCommand_PROPERTYNAME,
                    DoValidateBadgeCommandBeforeSet,
                    DoValidateBadgeCommandAfterSet);
            }
        }

        private void DoValidateBadgeCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoValidateBadgeCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyValidateBadgeCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="PassStepCommand"/>.
        /// </summary>
        public IDelegateCommand PassStepCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _PassStepCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _PassStepCommand; },
                    v => { _PassStepCommand = v; },
                    value,
                    PassStepCommand_PROPERTYNAME,
                    DoPassStepCommandBeforeSet,
                    DoPassStepCommandAfterSet);
            }
        }

        private void DoPassStepCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoPassStepCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyPassStepCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="GestionEnfantAddConfirmCommand"/>.
        /// </summary>
        public IDelegateCommand GestionEnfantAddConfirmCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _GestionEnfantAddConfirmCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _GestionEnfantAddConfirmCommand; },
                    v => { _GestionEnfantAddConfirmCommand = v; },
                    value,
                    GestionEnfantAddConfirmCommand_PROPERTYNAME,
                    DoGestionEnfantAddConfirmCommandBeforeSet,
                    DoGestionEnfantAddConfirmCommandAfterSet);
            }
        }

        private void DoGestionEnfantAddConfirmCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoGestionEnfantAddConfirmCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyGestionEnfantAddConfirmCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="GestionEnfantAddCancelCommand"/>.
        /// </summary>
        public IDelegateCommand GestionEnfantAddCancelCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _GestionEnfantAddCancelCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _GestionEnfantAddCancelCommand; },
                    v => { _GestionEnfantAddCancelCommand = v; },
                    value,
                    GestionEnfantAddCancelCommand_PROPERTYNAME,
                    DoGestionEnfantAddCancelCommandBeforeSet,
                    DoGestionEnfantAddCancelCommandAfterSet);
            }
        }

        private void DoGestionEnfantAddCancelCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoGestionEnfantAddCancelCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyGestionEnfantAddCancelCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="GestionEnfantEditStartCommand"/>.
        /// </summary>
        public IDelegateCommand GestionEnfantEditStartCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _GestionEnfantEditStartCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _GestionEnfantEditStartCommand; },
                    v => { _GestionEnfantEditStartCommand = v; },
                    value,
                    GestionEnfantEditStartCommand_PROPERTYNAME,
                    DoGestionEnfantEditStartCommandBeforeSet,
                    DoGestionEnfantEditStartCommandAfterSet);
            }
        }

        private void DoGestionEnfantEditStartCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoGestionEnfantEditStartCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyGestionEnfantEditStartCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="GestionEnfantEditConfirmCommand"/>.
        /// </summary>
        public IDelegateCommand GestionEnfantEditConfirmCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _GestionEnfantEditConfirmCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _GestionEnfantEditConfirmCommand; },
                    v => { _GestionEnfantEditConfirmCommand = v; },
                    value,
                    GestionEnfantEditConfirmCommand_PROPERTYNAME,
                    DoGestionEnfantEditConfirmCommandBeforeSet,
                    DoGestionEnfantEditConfirmCommandAfterSet);
            }
        }

        private void DoGestionEnfantEditConfirmCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoGestionEnfantEditConfirmCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyGestionEnfantEditConfirmCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="GestionEnfantEditCancelCommand"/>.
        /// </summary>
        public IDelegateCommand GestionEnfantEditCancelCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _GestionEnfantEditCancelCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _GestionEnfantEditCancelCommand; },
                    v => { _GestionEnfantEditCancelCommand = v; },
                    value,
                    GestionEnfantEditCancelCommand_PROPERTYNAME,
                    DoGestionEnfantEditCancelCommandBeforeSet,
                    DoGestionEnfantEditCancelCommandAfterSet);
            }
        }

        private void DoGestionEnfantEditCancelCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoGestionEnfantEditCancelCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyGestionEnfantEditCancelCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="GestionEnfantDeleteCommand"/>.
        /// </summary>
        public IDelegateCommand GestionEnfantDeleteCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _GestionEnfantDeleteCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _GestionEnfantDeleteCommand; },
                    v => { _GestionEnfantDeleteCommand = v; },
                    value,
                    GestionEnfantDeleteCommand_PROPERTYNAME,
                    DoGestionEnfantDeleteCommandBeforeSet,
                    DoGestionEnfantDeleteCommandAfterSet);
            }
        }

        private void DoGestionEnfantDeleteCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoGestionEnfantDeleteCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyGestionEnfantDeleteCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="ValidateAccountCommand"/>.
        /// </summary>
        public IDelegateCommand ValidateAccountCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _ValidateAccountCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _ValidateAccountCommand; },
                    v => { _ValidateAccountCommand = v; },
                    value,
                    ValidateAccountCommand_PROPERTYNAME,
                    DoValidateAccountCommandBeforeSet,
                    DoValidateAccountCommandAfterSet);
            }
        }

        private void DoValidateAccountCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoValidateAccountCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifyValidateAccountCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        /// <summary>
        /// Obtient la valeur de la propriété <see cref="SearchGeolocCommand"/>.
        /// </summary>
        public IDelegateCommand SearchGeolocCommand
        {
            get
            {
                return GetValue<IDelegateCommand>(() => { return _SearchGeolocCommand; });
            }
            private set
            {
                SetValue<IDelegateCommand>(
                    () => { return _SearchGeolocCommand; },
                    v => { _SearchGeolocCommand = v; },
                    value,
                    SearchGeolocCommand_PROPERTYNAME,
                    DoSearchGeolocCommandBeforeSet,
                    DoSearchGeolocCommandAfterSet);
            }
        }

        private void DoSearchGeolocCommandBeforeSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void DoSearchGeolocCommandAfterSet(string p_PropertyName, IDelegateCommand p_OldValue, IDelegateCommand p_NewValue)
        {
        }

        private void NotifySearchGeolocCommandDependencies()
        {
            if (!IsInitialized)
                return;
        }

        private void WatchCollectionStartInfoItems_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // A collection that does not raise CollectionChanged is still accepted. Its
                // current items are hooked, but later additions or removals go unseen.
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionStartInfoItems_CollectionChanged;
                }

                // Existing items are hooked after the collection subscription, so a change raised
                // during the enumeration is still observed.
                WatchCollectionStartInfoItems_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        private void WatchCollectionStartInfoItems_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                // Items are detached before the collection handler is removed, mirroring the
                // attach order. Each item's removal callback therefore runs while the collection
                // is still being watched.
                WatchCollectionStartInfoItems_ItemsDettach(p_Collection.Cast<Object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionStartInfoItems_CollectionChanged;
                }
            }
        }

        private void WatchCollectionStartInfoItems_ItemsAttach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                // Only items that implement INotifyPropertyChanged are hooked and passed to
                // OnStartInfoItemsItemAdded. Other items and null entries are skipped silently and
                // get neither handler nor callback.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionStartInfoItems_ItemPropertyChanged;
                    // The cast throws InvalidCastException if a notifying item of another type is
                    // placed in the list. The property type normally rules this out, but the
                    // attach method accepts any IEnumerable.
                    OnStartInfoItemsItemAdded((StartInfoViewModel)item);
                }
            }
        }

        private void WatchCollectionStartInfoItems_ItemsDettach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removal callback runs before the item handler is removed, so an override
                    // can still rely on the item raising into this view model during the callback.
                    OnStartInfoItemsItemRemoved((StartInfoViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionStartInfoItems_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionStartInfoItems_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // A Reset, as raised by Clear on ObservableCollection, carries no OldItems. For a
            // Reset this block does nothing, and OnStartInfoItemsItemRemoved is not called for the
            // cleared items.
            if (e.OldItems != null)
            {
                WatchCollectionStartInfoItems_ItemsDettach(e.OldItems.Cast<Object>());
            }

            // For Replace and Move both lists are set, so the old items are detached before the
            // new ones are attached. A Move detaches and re-attaches the same items and raises
            // both callbacks for them.
            if (e.NewItems != null)
            {
                WatchCollectionStartInfoItems_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // The pseudo property "StartInfoItems[]" is raised for every collection change,
            // including a Move or a Reset, so bindings that watch the contents can refresh without
            // the list reference changing.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("StartInfoItems[]", null, null));
            NotifyStartInfoItemsDependencies();
        }

        private void WatchCollectionStartInfoItems_ItemPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // Any property change on any item is reported as a change of the whole list, with null
            // old and new values, so listeners cannot tell which item or property changed.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("StartInfoItems[]", null, null));
            NotifyStartInfoItemsDependencies();
        }

        /// <summary>
        /// Méthode appelée à chaque ajout d'un item à la collection.
        /// </summary>
        protected virtual void OnStartInfoItemsItemAdded(StartInfoViewModel p_Item)
        {
        }

        /// <summary>
        /// Méthode appelée à chaque suppression d'un item à la collection.
        /// </summary>
        protected virtual void OnStartInfoItemsItemRemoved(StartInfoViewModel p_Item)
        {
        }

        private void WatchCollectionClientCollection_Attach(IEnumerable p_Collection)
        {
            // A null client list is allowed and simply leaves nothing attached.
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionClientCollection_CollectionChanged;
                }

                WatchCollectionClientCollection_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        private void WatchCollectionClientCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionClientCollection_ItemsDettach(p_Collection.Cast<Object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionClientCollection_CollectionChanged;
                }
            }
        }

        private void WatchCollectionClientCollection_ItemsAttach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                // Clients that do not raise PropertyChanged get no OnClientCollectionItemAdded
                // callback, even though they are in the list.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionClientCollection_ItemPropertyChanged;
                    // The callback runs once per hooked item, both for the initial contents and
                    // for later additions. Adding the same instance twice hooks it twice, and it
                    // then raises "ClientCollection[]" twice per property change.
                    OnClientCollectionItemAdded((ClientViewModel)item);
                }
            }
        }

        private void WatchCollectionClientCollection_ItemsDettach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    // The removal callback and the unhooking happen once for each removed
                    // occurrence, so a duplicated instance stays hooked until its last occurrence
                    // is removed.
                    OnClientCollectionItemRemoved((ClientViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionClientCollection_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionClientCollection_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Clearing the client list produces a Reset with no OldItems, so the cleared clients
            // keep their handlers into this view model and OnClientCollectionItemRemoved is not
            // called for them.
            if (e.OldItems != null)
            {
                WatchCollectionClientCollection_ItemsDettach(e.OldItems.Cast<Object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionClientCollection_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // "ClientCollection[]" is raised after the items have been re-hooked, so a listener
            // that reacts by reading the items sees the updated hooks.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ClientCollection[]", null, null));
            NotifyClientCollectionDependencies();
        }

        private void WatchCollectionClientCollection_ItemPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // A change to any property of a client, for example a selection flag, reaches
            // listeners as a change of the whole client list.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("ClientCollection[]", null, null));
            NotifyClientCollectionDependencies();
        }

        /// <summary>
        /// Méthode appelée à chaque ajout d'un item à la collection.
        /// </summary>
        protected virtual void OnClientCollectionItemAdded(ClientViewModel p_Item)
        {
        }

        /// <summary>
        /// Méthode appelée à chaque suppression d'un item à la collection.
        /// </summary>
        protected virtual void OnClientCollectionItemRemoved(ClientViewModel p_Item)
        {
        }

        private void WatchCollectionSocieteCollection_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionSocieteCollection_CollectionChanged;
                }

                WatchCollectionSocieteCollection_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        private void WatchCollectionSocieteCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionSocieteCollection_ItemsDettach(p_Collection.Cast<Object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionSocieteCollection_CollectionChanged;
                }
            }
        }

        private void WatchCollectionSocieteCollection_ItemsAttach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionSocieteCollection_ItemPropertyChanged;
                    // The société callback runs for the initial contents and for each later
                    // addition that implements INotifyPropertyChanged.
                    OnSocieteCollectionItemAdded((SocieteViewModel)item);
                }
            }
        }

        private void WatchCollectionSocieteCollection_ItemsDettach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnSocieteCollectionItemRemoved((SocieteViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionSocieteCollection_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionSocieteCollection_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Clearing the société list gives a Reset with no OldItems, so no removal callbacks
            // run for the cleared sociétés.
            if (e.OldItems != null)
            {
                WatchCollectionSocieteCollection_ItemsDettach(e.OldItems.Cast<Object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionSocieteCollection_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // "SocieteCollection[]" is raised for every structural change of the list.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("SocieteCollection[]", null, null));
            NotifySocieteCollectionDependencies();
        }

        private void WatchCollectionSocieteCollection_ItemPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // A change to any property of a société is reported as a change of the whole list.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("SocieteCollection[]", null, null));
            NotifySocieteCollectionDependencies();
        }

        /// <summary>
        /// Méthode appelée à chaque ajout d'un item à la collection.
        /// </summary>
        protected virtual void OnSocieteCollectionItemAdded(SocieteViewModel p_Item)
        {
        }

        /// <summary>
        /// Méthode appelée à chaque suppression d'un item à la collection.
        /// </summary>
        protected virtual void OnSocieteCollectionItemRemoved(SocieteViewModel p_Item)
        {
        }

        private void WatchCollectionTitleCollection_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionTitleCollection_CollectionChanged;
                }

                WatchCollectionTitleCollection_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        private void WatchCollectionTitleCollection_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionTitleCollection_ItemsDettach(p_Collection.Cast<Object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionTitleCollection_CollectionChanged;
                }
            }
        }

        private void WatchCollectionTitleCollection_ItemsAttach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionTitleCollection_ItemPropertyChanged;
                    // The title callback runs for the initial contents and for each later addition
                    // that implements INotifyPropertyChanged.
                    OnTitleCollectionItemAdded((TitleItemViewModel)item);
                }
            }
        }

        private void WatchCollectionTitleCollection_ItemsDettach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnTitleCollectionItemRemoved((TitleItemViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionTitleCollection_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionTitleCollection_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Clearing the title list gives a Reset with no OldItems, so no removal callbacks run
            // for the cleared titles.
            if (e.OldItems != null)
            {
                WatchCollectionTitleCollection_ItemsDettach(e.OldItems.Cast<Object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionTitleCollection_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // "TitleCollection[]" is raised for every structural change of the list.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("TitleCollection[]", null, null));
            NotifyTitleCollectionDependencies();
        }

        private void WatchCollectionTitleCollection_ItemPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // A change to any property of a title is reported as a change of the whole list.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("TitleCollection[]", null, null));
            NotifyTitleCollectionDependencies();
        }

        /// <summary>
        /// Méthode appelée à chaque ajout d'un item à la collection.
        /// </summary>
        protected virtual void OnTitleCollectionItemAdded(TitleItemViewModel p_Item)
        {
        }

        /// <summary>
        /// Méthode appelée à chaque suppression d'un item à la collection.
        /// </summary>
        protected virtual void OnTitleCollectionItemRemoved(TitleItemViewModel p_Item)
        {
        }

        private void WatchCollectionGestionEnfantItems_Attach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged += WatchCollectionGestionEnfantItems_CollectionChanged;
                }

                WatchCollectionGestionEnfantItems_ItemsAttach(p_Collection.Cast<Object>());
            }
        }

        private void WatchCollectionGestionEnfantItems_Dettach(IEnumerable p_Collection)
        {
            if (p_Collection != null)
            {
                WatchCollectionGestionEnfantItems_ItemsDettach(p_Collection.Cast<Object>());

                if (p_Collection is INotifyCollectionChanged)
                {
                    (p_Collection as INotifyCollectionChanged).CollectionChanged -= WatchCollectionGestionEnfantItems_CollectionChanged;
                }
            }
        }

        private void WatchCollectionGestionEnfantItems_ItemsAttach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                // Children that do not raise PropertyChanged are not hooked, so edits to them do
                // not refresh ValidateAccountCommand.
                if (item is INotifyPropertyChanged)
                {
                    (item as INotifyPropertyChanged).PropertyChanged += WatchCollectionGestionEnfantItems_ItemPropertyChanged;
                    // IEnfantViewModel is an interface, so the cast succeeds for any
                    // implementation placed in the list.
                    OnGestionEnfantItemsItemAdded((IEnfantViewModel)item);
                }
            }
        }

        private void WatchCollectionGestionEnfantItems_ItemsDettach(System.Collections.Generic.IEnumerable<Object> p_Items)
        {
            foreach (var item in p_Items)
            {
                if (item is INotifyPropertyChanged)
                {
                    OnGestionEnfantItemsItemRemoved((IEnfantViewModel)item);
                    (item as INotifyPropertyChanged).PropertyChanged -= WatchCollectionGestionEnfantItems_ItemPropertyChanged;
                }
            }
        }

        private void WatchCollectionGestionEnfantItems_CollectionChanged(object sender,
            System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Clearing the children list gives a Reset with no OldItems, so
            // OnGestionEnfantItemsItemRemoved is not called for the cleared children.
            // ValidateAccountCommand is still refreshed below.
            if (e.OldItems != null)
            {
                WatchCollectionGestionEnfantItems_ItemsDettach(e.OldItems.Cast<Object>());
            }

            if (e.NewItems != null)
            {
                WatchCollectionGestionEnfantItems_ItemsAttach(e.NewItems.Cast<Object>());
            }

            // "GestionEnfantItems[]" is raised before the dependency refresh, so list bindings
            // update before the validation button re-queries its state.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("GestionEnfantItems[]", null, null));
            // Adding, removing, moving or clearing children always re-queries
            // ValidateAccountCommand once initialization is done.
            NotifyGestionEnfantItemsDependencies();
        }

        private void WatchCollectionGestionEnfantItems_ItemPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // Editing a field of a single child, such as a name, also re-queries
            // ValidateAccountCommand. Its CanExecute logic can therefore depend on the content of
            // each child, not only on how many there are.
            NotifyPropertyChanged(new AdvancedPropertyChangeEventArgs("GestionEnfantItems[]", null, null));
            NotifyGestionEnfantItemsDependencies();
        }

        /// <summary>
        /// Méthode appelée à chaque ajout d'un item à la collection.
        /// </summary>
        protected virtual void OnGestionEnfantItemsItemAdded(IEnfantViewModel p_Item)
        {
        }

        /// <summary>
        /// Méthode appelée à chaque suppression d'un item à la collection.
        /// </summary>
        protected virtual void OnGestionEnfantItemsItemRemoved(IEnfantViewModel p_Item)
        {
        }

        #endregion

        #region View Update Methods

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoSocieteIdUpdate()
        {
            bool lockWasTaken = false;
            // Locker is read once into a local so that Enter and Exit always act on the same
            // object, even if Locker were to return another instance between the two calls.
            var temp = Locker;
            try
            {
                // Monitor.Enter with a ref flag sets lockWasTaken only once the lock is really
                // held, so the finally block below releases it only when this call owns it. An
                // exception thrown while entering therefore never leads to an Exit on a lock that
                // was not taken.
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // Monitor is re-entrant on the same thread, so the lock alone would not stop a
                // recursive call. This flag makes a nested call from inside
                // OnSocieteIdUpdate_Execute return at once instead of looping. Calls from other
                // threads wait on the lock and then run normally.
                if (_IsInSocieteIdUpdate)
                    return;
                try
                {
                    _IsInSocieteIdUpdate = true;
                    // Appel de la méthode de mise à jour de vues dérivées.
                    OnSocieteIdUpdate_Execute();
                }
                finally
                {
                    // The flag is cleared in a finally block so that an exception in the derived
                    // update does not leave SocieteId updates switched off for the lifetime of the
                    // view model.
                    _IsInSocieteIdUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoTitleIdUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // This is the same re-entrancy guard as for SocieteId. A change of the title index
                // that happens inside OnTitleIdUpdate_Execute does not trigger the update a second
                // time.
                if (_IsInTitleIdUpdate)
                    return;
                try
                {
                    _IsInTitleIdUpdate = true;
                    // Appel de la méthode de mise à jour de vues dérivées.
                    OnTitleIdUpdate_Execute();
                }
                finally
                {
                    _IsInTitleIdUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoCheckMailValidUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // The re-entrancy guard means the e-mail check runs at most once per call chain on
                // this thread. A derived implementation that sets Email again will not re-run the
                // check for the nested change.
                if (_IsInCheckMailValidUpdate)
                    return;
                try
                {
                    _IsInCheckMailValidUpdate = true;
                    // Appel de la méthode de mise à jour de vues dérivées.
                    OnCheckMailValidUpdate_Execute();
                }
                finally
                {
                    _IsInCheckMailValidUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoLoginCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // The guard stops a LoginCommand refresh that is already running from starting
                // another one, for example when a CanExecute change handler writes LoginEmail or
                // LoginPassword back.
                if (_IsInLoginCommandUpdate)
                    return;
                try
                {
                    _IsInLoginCommandUpdate = true;
                    // This only asks the command to re-query OnLoginCommand_CanExecute. The
                    // command's enabled state is whatever that override returns, and the base
                    // version returns true.
                    OnLoginCommandUpdate_Execute();
                }
                finally
                {
                    _IsInLoginCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnLoginCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            LoginCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoResetPasswordCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // The guard has the same role for ResetPasswordCommand: a nested ResetEmail change
                // during the refresh is ignored rather than recursing.
                if (_IsInResetPasswordCommandUpdate)
                    return;
                try
                {
                    _IsInResetPasswordCommandUpdate = true;
                    OnResetPasswordCommandUpdate_Execute();
                }
                finally
                {
                    _IsInResetPasswordCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnResetPasswordCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            ResetPasswordCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoSearchCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // The guard has the same role for SearchCommand: a nested SearchClientField change
                // during the refresh is ignored.
                if (_IsInSearchCommandUpdate)
                    return;
                try
                {
                    _IsInSearchCommandUpdate = true;
                    OnSearchCommandUpdate_Execute();
                }
                finally
                {
                    _IsInSearchCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnSearchCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            SearchCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoArroundMeCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // The guard has the same role for ArroundMeCommand: a nested SearchMapInfo change
                // during the refresh is ignored.
                if (_IsInArroundMeCommandUpdate)
                    return;
                try
                {
                    _IsInArroundMeCommandUpdate = true;
                    OnArroundMeCommandUpdate_Execute();
                }
                finally
                {
                    _IsInArroundMeCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnArroundMeCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            ArroundMeCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoAddUserInfosCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // AddUserInfosCommand is refreshed from four sources: Email, Nom, Password and
                // AcceptedGlobalConditions. The guard collapses a refresh that one of them
                // triggers while another refresh is already running.
                if (_IsInAddUserInfosCommandUpdate)
                    return;
                try
                {
                    _IsInAddUserInfosCommandUpdate = true;
                    OnAddUserInfosCommandUpdate_Execute();
                }
                finally
                {
                    _IsInAddUserInfosCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnAddUserInfosCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            AddUserInfosCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoValidateBadgeCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // ValidateBadgeCommand is refreshed from both BadgeId and BadgeName. The guard
                // keeps one refresh from nesting inside the other.
                if (_IsInValidateBadgeCommandUpdate)
                    return;
                try
                {
                    _IsInValidateBadgeCommandUpdate = true;
                    OnValidateBadgeCommandUpdate_Execute();
                }
                finally
                {
                    _IsInValidateBadgeCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnValidateBadgeCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            ValidateBadgeCommand.InvalidateCanExecute();
        }

        /// <summary>
        /// Méthode appelée lorsque les vues doivent être mises à jour.
        /// Contient l'algo de gestion de la concurrence.
        /// </summary>
        private void DoValidateAccountCommandUpdate()
        {
            bool lockWasTaken = false;
            var temp = Locker;
            try
            {
                System.Threading.Monitor.Enter(temp, ref lockWasTaken);
                // ValidateAccountCommand is refreshed from every change to GestionEnfantItems,
                // including property changes on each child item. The guard stops a refresh from
                // recursing when the CanExecute logic touches the items.
                if (_IsInValidateAccountCommandUpdate)
                    return;
                try
                {
                    _IsInValidateAccountCommandUpdate = true;
                    OnValidateAccountCommandUpdate_Execute();
                }
                finally
                {
                    _IsInValidateAccountCommandUpdate = false;
                }
            }
            finally
            {
                if (lockWasTaken) System.Threading.Monitor.Exit(temp);
            }
        }

        private void OnValidateAccountCommandUpdate_Execute()
        {
            // Appel de la méthode de rafraîchissement du statut de la commande.
            ValidateAccountCommand.InvalidateCanExecute();
        }

        #endregion

        #region Commands Methods

        private bool ShowLoginFormCommand_CanExecute(object p_Parameter)
        {
            return OnShowLoginFormCommand_CanExecute(p_Parameter);
        }

        private void ShowLoginFormCommand_Execute(object p_Parameter)
        {
            OnShowLoginFormCommand_Execute(p_Parameter);
        }

        protected virtual bool OnShowLoginFormCommand_CanExecute(
            object p_Parameter)
        {
            // The base version always allows the command. Overrides of this command are never
            // re-queried automatically, because no property in this class triggers a
            // ShowLoginFormCommand refresh.
            return true;
        }

        private bool LoginCommand_CanExecute(object p_Parameter)
        {
            return OnLoginCommand_CanExecute(p_Parameter);
        }

        private void LoginCommand_Execute(object p_Parameter)
        {
            OnLoginCommand_Execute(p_Parameter);
        }

        protected virtual bool OnLoginCommand_CanExecute(
            object p_Parameter)
        {
            // An override can make login depend on LoginEmail and LoginPassword. Changes to those
            // two properties already re-query this method; any other input must trigger its own
            // refresh.
            return true;
        }

        private bool ForgetPasswordCommand_CanExecute(object p_Parameter)
        {
            return OnForgetPasswordCommand_CanExecute(p_Parameter);
        }

        private void ForgetPasswordCommand_Execute(object p_Parameter)
        {
            OnForgetPasswordCommand_Execute(p_Parameter);
        }

        protected virtual bool OnForgetPasswordCommand_CanExecute(
            object p_Parameter)
        {
            return true;
        }

        private bool ResetPasswordCommand_CanExecute(object p_Parameter)
        {
            return OnResetPasswordCommand_CanExecute(p_Parameter);
        }

        private void ResetPasswordCommand_Execute(object p_Parameter)
        {
            OnResetPasswordCommand_Execute(p_Parameter);
        }

        protected virtual bool OnResetPasswordCommand_CanExecute(
            object p_Parameter)
        {
            // An override re-queried after each ResetEmail change can, for example, keep the reset
            // button disabled while that field is empty.
            return true;
        }

        private bool CreateAccountCommand_CanExecute(object p_Parameter)
        {
            return OnCreateAccountCommand_CanExecute(p_Parameter);
        }

        private void CreateAccountCommand_Execute(object p_Parameter)
        {
            OnCreateAccountCommand_Execute(p_Parameter);
        }

        protected virtual bool OnCreateAccountCommand_CanExecute(
            object p_Parameter)
        {
            // Nothing in this class refreshes CreateAccountCommand, so an override that returns
            // false stays false until the command is re-queried from elsewhere.
            return true;
        }

        private bool SearchCommand_CanExecute(object p_Parameter)
        {
            return OnSearchCommand_CanExecute(p_Parameter);
        }

        private void SearchCommand_Execute(object p_Parameter)
        {
            OnSearchCommand_Execute(p_Parameter);
        }

        protected virtual bool OnSearchCommand_CanExecute(
            object p_Parameter)
        {
            // Changes to SearchClientField re-query this method. SearchClientField starts as an
            // empty string, never null, so an override can test its length directly.
            return true;
        }

        private bool ArroundMeCommand_CanExecute(object p_Parameter)
        {
            return OnArroundMeCommand_CanExecute(p_Parameter);
        }

        private void ArroundMeCommand_Execute(object p_Parameter)
        {
            OnArroundMeCommand_Execute(p_Parameter);
        }

        protected virtual bool OnArroundMeCommand_CanExecute(
            object p_Parameter)
        {
            // Only changes to SearchMapInfo re-query this method. A location permission result has
            // no effect here until SearchMapInfo changes.
            return true;
        }

        private bool ItemClientSelectedCommand_CanExecute(object p_Parameter)
        {
            return OnItemClientSelectedCommand_CanExecute(p_Parameter);
        }

        private void ItemClientSelectedCommand_Execute(object p_Parameter)
        {
            OnItemClientSelectedCommand_Execute(p_Parameter);
        }

        protected virtual bool OnItemClientSelectedCommand_CanExecute(
            object p_Parameter)
        {
            // The base version always allows selection. Nothing here refreshes this command when
            // CurrentClient changes.
            return true;
        }

        private bool AcceptedGlobalConditionsCommand_CanExecute(object p_Parameter)
        {
            return OnAcceptedGlobalConditionsCommand_CanExecute(p_Parameter);
        }

        private void AcceptedGlobalConditionsCommand_Execute(object p_Parameter)
        {
            OnAcceptedGlobalConditionsCommand_Execute(p_Parameter);
        }

        protected virtual bool OnAcceptedGlobalConditionsCommand_CanExecute(
            object p_Parameter)
        {
            // The global-conditions toggle is always allowed in the base class and is never
            // refreshed here.
            return true;
        }

        private bool AcceptedMarketingCommand_CanExecute(object p_Parameter)
        {
            return OnAcceptedMarketingCommand_CanExecute(p_Parameter);
        }

        private void AcceptedMarketingCommand_Execute(object p_Parameter)
        {
            OnAcceptedMarketingCommand_Execute(p_Parameter);
        }

        protected virtual bool OnAcceptedMarketingCommand_CanExecute(
            object p_Parameter)
        {
            // The marketing toggle is always allowed in the base class and is never refreshed
            // here.
            return true;
        }

        private bool SettingBadgeCommand_CanExecute(object p_Parameter)
        {
            return OnSettingBadgeCommand_CanExecute(p_Parameter);
        }

        private void SettingBadgeCommand_Execute(object p_Parameter)
        {
            OnSettingBadgeCommand_Execute(p_Parameter);
        }

        protected virtual bool OnSettingBadgeCommand_CanExecute(
            object p_Parameter)
        {
            // The badge setting command is always allowed in the base class and is never refreshed
            // here.
            return true;
        }

        private bool OpenConditionGeneralCommand_CanExecute(object p_Parameter)
        {
            return OnOpenConditionGeneralCommand_CanExecute(p_Parameter);
        }

        private void OpenConditionGeneralCommand_Execute(object p_Parameter)
        {
            OnOpenConditionGeneralCommand_Execute(p_Parameter);
        }

        protected virtual bool OnOpenConditionGeneralCommand_CanExecute(
            object p_Parameter)
        {
            // Opening the general conditions is always allowed in the base class and is never
            // refreshed here.
            return true;
        }

        private bool AddUserInfosCommand_CanExecute(object p_Parameter)
        {
            return OnAddUserInfosCommand_CanExecute(p_Parameter);
        }

        private void AddUserInfosCommand_Execute(object p_Parameter)
        {
            OnAddUserInfosCommand_Execute(p_Parameter);
        }

        protected virtual bool OnAddUserInfosCommand_CanExecute(
            object p_Parameter)
        {
            // This method is re-queried when Email, Nom, Password or AcceptedGlobalConditions
            // changes. Prenom is not among them, so an override that checks Prenom will be out of
            // date until one of those four changes.
            return true;
        }

        private bool ValidateBadgeCommand_CanExecute(object p_Parameter)
        {
            return OnValidateBadgeCommand_CanExecute(p_Parameter);
        }

        private void ValidateBadgeCommand_Execute(object p_Parameter)
        {
            OnValidateBadgeCommand_Execute(p_Parameter);
        }

        protected virtual bool OnValidateBadgeCommand_CanExecute(
            object p_Parameter)
        {
            // This method is re-queried when BadgeId or BadgeName changes, not when BadgeImage
            // changes.
            return true;
        }

        private bool PassStepCommand_CanExecute(object p_Parameter)
        {
            return OnPassStepCommand_CanExecute(p_Parameter);
        }

        private void PassStepCommand_Execute(object p_Parameter)
        {
            OnPassStepCommand_Execute(p_Parameter);
        }

        protected virtual bool OnPassStepCommand_CanExecute(
            object p_Parameter)
        {
            // Skipping a step is always allowed in the base class and is never refreshed here.
            return true;
        }

        private bool GestionEnfantAddConfirmCommand_CanExecute(object p_Parameter)
        {
            return OnGestionEnfantAddConfirmCommand_CanExecute(p_Parameter);
        }

        private void GestionEnfantAddConfirmCommand_Execute(object p_Parameter)
        {
            OnGestionEnfantAddConfirmCommand_Execute(p_Parameter);
        }

        protected virtual bool OnGestionEnfantAddConfirmCommand_CanExecute(
            object p_Parameter)
        {
            // Confirming an add is always allowed in the base class. Changes to
            // GestionEnfantCurrent or GestionEnfantCurrentMode do not re-query it.
            return true;
        }

        private bool GestionEnfantAddCancelCommand_CanExecute(object p_Parameter)
        {
            return OnGestionEnfantAddCancelCommand_CanExecute(p_Parameter);
        }

        private void GestionEnfantAddCancelCommand_Execute(object p_Parameter)
        {
            OnGestionEnfantAddCancelCommand_Execute(p_Parameter);
        }

        protected virtual bool OnGestionEnfantAddCancelCommand_CanExecute(
            object p_Parameter)
        {
            // Cancelling an add is always allowed in the base class and is never refreshed here.
            return true;
        }

        private bool GestionEnfantEditStartCommand_CanExecute(object p_Parameter)
        {
            // The parameter is cast to IEnfantViewModel with a direct cast. A null parameter
            // passes through as null, but an object of another type throws InvalidCastException
            // during the CanExecute query.
            return OnGestionEnfantEditStartCommand_CanExecute((IEnfantViewModel)p_Parameter);
        }

        private void GestionEnfantEditStartCommand_Execute(object p_Parameter)
        {
            // The execute path uses the same direct cast, so the view must bind this command's
            // parameter to a child item or to null.
            OnGestionEnfantEditStartCommand_Execute((IEnfantViewModel)p_Parameter);
        }

        protected virtual bool OnGestionEnfantEditStartCommand_CanExecute(
            IEnfantViewModel p_Parameter)
        {
            // Starting an edit receives the child as its parameter and, in the base class, allows
            // it for any child, including null.
            return true;
        }

        private bool GestionEnfantEditConfirmCommand_CanExecute(object p_Parameter)
        {
            // The confirm-edit command casts its parameter to IEnfantViewModel as well. A null
            // parameter reaches the override as null.
            return OnGestionEnfantEditConfirmCommand_CanExecute((IEnfantViewModel)p_Parameter);
        }

        private void GestionEnfantEditConfirmCommand_Execute(object p_Parameter)
        {
            // A non-child parameter throws here before the derived confirm logic runs.
            OnGestionEnfantEditConfirmCommand_Execute((IEnfantViewModel)p_Parameter);
        }

        protected virtual bool OnGestionEnfantEditConfirmCommand_CanExecute(
            IEnfantViewModel p_Parameter)
        {
            // Confirming an edit receives the edited child and, in the base class, allows it for
            // any child, including null.
            return true;
        }

        private bool GestionEnfantEditCancelCommand_CanExecute(object p_Parameter)
        {
            return OnGestionEnfantEditCancelCommand_CanExecute(p_Parameter);
        }

        private void GestionEnfantEditCancelCommand_Execute(object p_Parameter)
        {
            OnGestionEnfantEditCancelCommand_Execute(p_Parameter);
        }

        protected virtual bool OnGestionEnfantEditCancelCommand_CanExecute(
            object p_Parameter)
        {
            // Cancelling an edit is always allowed in the base class and is never refreshed here.
            return true;
        }

        private bool GestionEnfantDeleteCommand_CanExecute(object p_Parameter)
        {
            // The delete command casts its parameter to IEnfantViewModel. A null parameter is
            // forwarded, so the override has to handle a null child.
            return OnGestionEnfantDeleteCommand_CanExecute((IEnfantViewModel)p_Parameter);
        }

        private void GestionEnfantDeleteCommand_Execute(object p_Parameter)
        {
            // A non-child parameter throws here, so nothing is deleted.
            OnGestionEnfantDeleteCommand_Execute((IEnfantViewModel)p_Parameter);
        }

        protected virtual bool OnGestionEnfantDeleteCommand_CanExecute(
            IEnfantViewModel p_Parameter)
        {
            // Deletion receives the child to delete and, in the base class, allows it for any
            // child, including null.
            return true;
        }

        private bool ValidateAccountCommand_CanExecute(object p_Parameter)
        {
            return OnValidateAccountCommand_CanExecute(p_Parameter);
        }

        private void ValidateAccountCommand_Execute(object p_Parameter)
        {
            OnValidateAccountCommand_Execute(p_Parameter);
        }

        protected virtual bool OnValidateAccountCommand_CanExecute(
            object p_Parameter)
        {
            // This method is re-queried for every change to the children list or to any child in
            // it, so it should stay cheap.
            return true;
        }

        private bool SearchGeolocCommand_CanExecute(object p_Parameter)
        {
            return OnSearchGeolocCommand_CanExecute(p_Parameter);
        }

        private void SearchGeolocCommand_Execute(object p_Parameter)
        {
            OnSearchGeolocCommand_Execute(p_Parameter);
        }

        protected virtual bool OnSearchGeolocCommand_CanExecute(
            object p_Parameter)
        {
            // The geolocation search is always allowed in the base class and is never refreshed
            // here.
            return true;
        }

        #endregion
    }
}
