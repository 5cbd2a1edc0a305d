/*
 * A partial view model that runs a multi-step sign-in and account-creation flow. OnInitialize
 * resolves its services from the framework container, reads the global configuration and fills the
 * start-info items. OnValidate then checks only the fields that belong to the current StepState.
 * Command handlers change the popup visibility, the selected société and title IDs and the
 * accepted conditions, and ResetAll puts all of these back to their defaults. A child-management
 * sub-flow keeps one GestionEnfantCurrent in Add or Edit mode, and its handlers check that mode
 * first, throwing NotSupportedException when they are called out of order.
 */
using System;
using System.Collections.Generic;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel, IViewModel, IObservableObject
    {
        /// <summary>
        /// Bracketed messages used as exception text by the guards in the child-management handlers
        /// below.
        /// </summary>
        private const string ERRBOG_CurrentClientMustNotBeNull = "[CurrentClient must not be null.}";
        private const string ERRBOG_CurrentClientIdMustNotBeNull = "[CurrentClient.Id must contain an Id.]";
        private const string ERRBOG_BadGestionEnfantCurrentMode = "[Bad GestionEnfantCurrentMode.]";
        private const string ERRBOG_GestionEnfantCurrentMustNotBeNull = "[GestionEnfantCurrent must not be null.]";
        private const string ERRBOG_CommandParameterMustNotBeNull = "[The command parameter must not be null.]";

        /// <summary>
        /// Service references assigned in OnInitialize from the framework container and the global
        /// config service.
        /// </summary>
        private IAuthService AuthService;
        private IClientService ClientService;
        private IUserService UserService;
        private IBadgeService BadgeService;
        private IGlobalConfigService GlobalConfigService;
        private List<string> ServiceInteractionViewsList;
        private bool IsClicked;
        /// <summary>
        /// Set from the culture-name resource when the instance is constructed, not in
        /// OnInitialize.
        /// </summary>
        private string Locale = Resources.CultureInfoCurrentCultureName;

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // The flow begins at the popup step, with the login popup hidden and the first name
            // emptied.
            SetState<StepState>(StepState.StepPopup);
            Prenom = "";
            IsPopupVisible = false;

            ClientService = Framework.Services.Container().Resolve<IClientService>(null, true);
            AuthService = Framework.Services.Container().Resolve<IAuthService>(null, true);
            UserService = Framework.Services.Container().Resolve<IUserService>(null, true);
            BadgeService = Framework.Services.Container().Resolve<IBadgeService>(null, true);
            GlobalConfigService = Framework.Services.GlobalConfigService();

            // Keeps the list reference taken from the configuration data rather than building its
            // own.
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
            Theme = GlobalConfigService.ThemeName;

            // The school variant is chosen by an exact, case-sensitive match on the configured
            // AppName; any other value gets the enterprise labels and the five enterprise items.
            bool isSchoolApp = GlobalConfigService.Data.AppName == "SoHappy";
            LabelHeaderFirstPage = isSchoolApp ? Resources.LabelScolaireInscription : Resources.LabelEntrepriseInscription;
            LabelGelocText = isSchoolApp ? Resources.Label_Geoloc_Scolaire : Resources.Label_Geoloc_Entreprise;

            // Clearing first keeps a second initialization from appending duplicate items to the
            // collection.
            StartInfoItems.Clear();
            if (isSchoolApp)
            {
                // The school variant adds four items and skips header 2. The return after them
                // stops the enterprise items from being added as well.
                StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header1_SoHappy, Details = Resources.StartInfo_Detail1_SoHappy });
                StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header3_SoHappy, Details = Resources.StartInfo_Detail3_SoHappy });
                StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header4_SoHappy, Details = Resources.StartInfo_Detail4_SoHappy });
                StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header5_SoHappy, Details = Resources.StartInfo_Detail5_SoHappy });
                return;
            }

            StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header1, Details = Resources.StartInfo_Detail1 });
            StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header2, Details = Resources.StartInfo_Detail2 });
            StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header3, Details = Resources.StartInfo_Detail3 });
            StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header4, Details = Resources.StartInfo_Detail4 });
            StartInfoItems.Add(new StartInfoViewModel { Header = Resources.StartInfo_Header5, Details = Resources.StartInfo_Detail5 });
        }

        protected override void OnValidate(IValidationContext p_Context)
        {
            base.OnValidate(p_Context);

            // With no state set, only the base validation runs and no step-specific errors are
            // added.
            StepState? state = GetState<StepState>();
            if (!state.HasValue)
            {
                return;
            }

            switch (state.Value)
            {
                case StepState.StepResetPassword:
                    // Each missing field adds a Required error keyed by its property name, so the
                    // view can mark that field.
                    if (string.IsNullOrWhiteSpace(ResetEmail))
                    {
                        p_Context.AddError(Resources.Required, new[] { ResetEmail_PROPERTYNAME });
                    }
                    break;

                case StepState.StepConnection:
                    if (string.IsNullOrWhiteSpace(LoginEmail))
                    {
                        p_Context.AddError(Resources.Required, new[] { LoginEmail_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(LoginPassword))
                    {
                        p_Context.AddError(Resources.Required, new[] { LoginPassword_PROPERTYNAME });
                    }
                    break;

                case StepState.StepCreationTwo:
                    if (string.IsNullOrWhiteSpace(Email))
                    {
                        p_Context.AddError(Resources.Required, new[] { Email_PROPERTYNAME });
                    }
                    else if (!EmailRegex.Match(Email).Success)
                    {
                        p_Context.AddError(Resources.MailNotValid, new[] { Email_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(Password))
                    {
                        p_Context.AddError(Resources.Required, new[] { Password_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(Nom))
                    {
                        p_Context.AddError(Resources.Required, new[] { Nom_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(Prenom))
                    {
                        p_Context.AddError(Resources.Required, new[] { Prenom_PROPERTYNAME });
                    }
                    // A société is required only when the client's ConfigLogicValue is
                    // "ENTREPRISE"; index -1 means nothing is selected, the value ResetAll sets.
                    if (CurrentClient.ConfigLogicValue == "ENTREPRISE" && CurrentSeletedSocieteIndex == -1)
                    {
                        p_Context.AddError(Resources.Required, new[] { CurrentSeletedSocieteIndex_PROPERTYNAME });
                    }
                    if (CurrentSeletedTitleIndex == -1)
                    {
                        p_Context.AddError(Resources.Required, new[] { CurrentSeletedTitleIndex_PROPERTYNAME });
                    }
                    // The general conditions must be accepted; the marketing conditions are not
                    // checked here.
                    if (!AcceptedGlobalConditions)
                    {
                        p_Context.AddError(Resources.Required, new[] { AcceptedGlobalConditions_PROPERTYNAME });
                    }
                    break;

                case StepState.StepCreationThree:
                    if (string.IsNullOrWhiteSpace(BadgeId))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeId_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(BadgeName))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeName_PROPERTYNAME });
                    }
                    break;
            }
        }

        /// <summary>
        /// Always returns true, so the command's availability never depends on the form state.
        /// </summary>
        protected override bool OnSearchCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        /// <summary>
        /// Maps the selected index to an Id. For example, index 2 gives SocieteCollection[2].Id,
        /// while a null or empty collection or index -1 gives 0.
        /// </summary>
        protected override void OnSocieteIdUpdate_Execute()
        {
            if (SocieteCollection != null && SocieteCollection.Count > 0 && CurrentSeletedSocieteIndex != -1)
            {
                SocieteId = SocieteCollection[CurrentSeletedSocieteIndex].Id;
                return;
            }
            SocieteId = 0;
        }

        /// <summary>
        /// Same mapping for titles, but the fallback is 3, the same default ResetAll assigns to
        /// TitleId.
        /// </summary>
        protected override void OnTitleIdUpdate_Execute()
        {
            if (TitleCollection != null && TitleCollection.Count > 0 && CurrentSeletedTitleIndex != -1)
            {
                TitleId = TitleCollection[CurrentSeletedTitleIndex].Id;
                return;
            }
            TitleId = 3;
        }

        protected override bool OnValidateBadgeCommand_CanExecute(object p_Parameter)
        {
            return true;
        }

        protected override void OnOpenConditionGeneralCommand_Execute(object p_Parameter)
        {
            // Opens the view registered under that name and passes this view model to it as its
            // context.
            Framework.Services.InteractionService().Open("IConditionsGeneralView", this);
        }

        protected override void OnShowLoginFormCommand_Execute(object p_Parameter)
        {
            // The parameter arrives as a string. "False" hides the popup and clears the typed
            // credentials, and any other string, such as "True", switches to the connection step
            // and shows the popup.
            string visible = (string)p_Parameter;
            if (visible == "False")
            {
                IsPopupVisible = false;
                LoginEmail = "";
                LoginPassword = "";
                return;
            }
            SetState<StepState>(StepState.StepConnection);
            IsPopupVisible = true;
        }

        /// <summary>
        /// Restores every form field to the defaults that the index-to-Id updaters also use (-1
        /// indexes, SocieteId 0, TitleId 3). The StepState and CurrentClient are left as they are.
        /// </summary>
        public void ResetAll()
        {
            LoginEmail = "";
            LoginPassword = "";
            ResetEmail = "";
            SearchClientField = "";
            SearchMapInfo = "";
            ClientCollection.Clear();
            Email = "";
            Nom = "";
            Prenom = "";
            AcceptedGlobalConditions = false;
            AcceptedMarketingConditions = false;
            CurrentSeletedSocieteIndex = -1;
            CurrentSeletedTitleIndex = -1;
            SocieteId = 0;
            TitleId = 3;
            Password = "";
            BadgeId = "";
            BadgeName = "";
            BadgeImage = "";
            IsNotEmptyBadgeImage = false;
            GestionEnfantItems.Clear();
            GestionEnfantCurrent = null;
            IsPopupVisible = false;
            IsUserWithNoSite = false;
        }

        protected override void OnAcceptedGlobalConditionsCommand_Execute(object p_Parameter)
        {
            // Unboxing cast, so a null or non-bool parameter throws InvalidCastException or
            // NullReferenceException.
            AcceptedGlobalConditions = (bool)p_Parameter;
        }

        protected override void OnAcceptedMarketingCommand_Execute(object p_Parameter)
        {
            AcceptedMarketingConditions = (bool)p_Parameter;
        }

        protected override void OnSettingBadgeCommand_Execute(object p_Parameter)
        {
            SetBadgeInformations = (bool)p_Parameter;
        }

        /// <summary>
        /// Requires a client that already has a nonzero Id, because that Id is handed to
        /// PrepareForAdd for the new child entry.
        /// </summary>
        private void OnGestionEnfantInitialize()
        {
            if (CurrentClient == null)
            {
                throw new NotSupportedException(ERRBOG_CurrentClientMustNotBeNull);
            }
            if (CurrentClient.Id == 0)
            {
                throw new NotSupportedException(ERRBOG_CurrentClientIdMustNotBeNull);
            }
            IsCheckedAddMenu = true;
            GestionEnfantPrepareForAdd();
        }

        /// <summary>
        /// Failures are shown as an alert instead of being thrown. GestionEnfantCurrentMode is set
        /// only after PrepareForAdd succeeds, so a failure can leave a new GestionEnfantCurrent
        /// paired with the previous mode.
        /// </summary>
        private void GestionEnfantPrepareForAdd()
        {
            try
            {
                GestionEnfantCurrent = Framework.Services.Container().Resolve<IEnfantViewModel>(null, true);
                GestionEnfantCurrent.CurrentClient = CurrentClient;
                GestionEnfantCurrent.PrepareForAdd(CurrentClient.Id);
                GestionEnfantCurrentMode = GestionEnfantEditionMode.Add;
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Default, "#ffffff", "#000000");
            }
        }

        /// <summary>
        /// Edits the given instance itself rather than a new one, and has no try block, so
        /// exceptions from PrepareForEdit reach the caller.
        /// </summary>
        private void GestionEnfantPrepareForEdit(IEnfantViewModel p_Enfant)
        {
            GestionEnfantCurrent = p_Enfant;
            GestionEnfantCurrent.CurrentClient = CurrentClient;
            GestionEnfantCurrent.PrepareForEdit();
            GestionEnfantCurrentMode = GestionEnfantEditionMode.Edit;
        }

        protected override void OnGestionEnfantAddCancelCommand_Execute(object p_Parameter)
        {
            // Cancelling an add is allowed only in Add mode; it throws away the current entry by
            // replacing it with a fresh one.
            if (GestionEnfantCurrentMode != GestionEnfantEditionMode.Add)
            {
                throw new NotSupportedException(ERRBOG_BadGestionEnfantCurrentMode);
            }
            if (GestionEnfantCurrent == null)
            {
                throw new NotSupportedException(ERRBOG_GestionEnfantCurrentMustNotBeNull);
            }
            GestionEnfantPrepareForAdd();
        }

        protected override void OnGestionEnfantEditStartCommand_Execute(IEnfantViewModel p_Parameter)
        {
            // There is no mode check here, so an edit can start from either Add or Edit mode.
            if (p_Parameter == null)
            {
                throw new ArgumentException(ERRBOG_CommandParameterMustNotBeNull);
            }
            GestionEnfantPrepareForEdit(p_Parameter);
        }

        protected override void OnGestionEnfantEditConfirmCommand_Execute(IEnfantViewModel p_Parameter)
        {
            if (GestionEnfantCurrentMode != GestionEnfantEditionMode.Edit)
            {
                throw new NotSupportedException(ERRBOG_BadGestionEnfantCurrentMode);
            }
            if (GestionEnfantCurrent == null)
            {
                throw new NotSupportedException(ERRBOG_GestionEnfantCurrentMustNotBeNull);
            }
            // Validates the current child view model with Validate(true). Only on success does it
            // move back to a fresh Add entry; otherwise it stays in Edit mode so the errors can be
            // corrected.
            if (GestionEnfantCurrent != null && ((IObservableObject)GestionEnfantCurrent).Validate(true))
            {
                GestionEnfantPrepareForAdd();
            }
        }

        protected override void OnGestionEnfantEditCancelCommand_Execute(object p_Parameter)
        {
            if (GestionEnfantCurrentMode != GestionEnfantEditionMode.Edit)
            {
                throw new NotSupportedException(ERRBOG_BadGestionEnfantCurrentMode);
            }
            if (GestionEnfantCurrent == null)
            {
                throw new NotSupportedException(ERRBOG_GestionEnfantCurrentMustNotBeNull);
            }
            // CancelEdit runs on the edited instance before it is replaced, so its changes are
            // reverted before a new Add entry takes its place.
            GestionEnfantCurrent.CancelEdit();
            GestionEnfantPrepareForAdd();
        }
    }
}
