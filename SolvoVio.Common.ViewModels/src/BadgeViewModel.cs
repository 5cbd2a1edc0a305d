/*
 * Drives the badge screens: entering or updating a badge's name and number for a site, adding or
 * editing a site together with its badge, validating and verifying a badge during ordering,
 * showing the balance and recent history, and reloading the balance by SMS, saved card or a web
 * page. A Prepare method has to run before the commands are used, because it resolves the services
 * through CallAllInitialiazeServices and sets the StepState that OnValidate reads. It also sets
 * the mode flags (IsOnAddSite, IsOnEditSite, IsOnUpdateBadge, IsFromHome, IsFromOrder) that the
 * command handlers branch on. State shared with other screens lives in GlobalConfigService.Data:
 * TokenFavori, ListTokens, the IsAddSite and IsEditSite flags and VerificationBadgeProcess.
 * BeginWork and EndWork bracket each piece of remote work.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using SolvoVio.Common.ViewModels.Properties;
using Plugin.Permissions.Abstractions;
using Mivetia;
using Plugin.Permissions;


namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel of Badges.
    /// </summary>
    public class BadgeViewModel : BadgeViewModelBase, IBadgeViewModel
    {
        /// <summary>
        /// Global Config Service
        /// </summary>
        private IGlobalConfigService GlobalConfigService;

        /// <summary>
        /// Badge Service.
        /// </summary>
        private IBadgeService BadgeService;

        /// <summary>
        /// User Service.
        /// </summary>
        private IUserService UserService;

        /// <summary>
        /// Client Service.
        /// </summary>
        private IClientService ClientService;

        /// <summary>
        /// Keeps the resource culture name as it is, with no "_" to "-" replacement, and is sent as
        /// Locale in the IsBadgeValidRequest and AddPortailOpenRequest built below.
        /// LoadHistoriqueAsync and UpdateBadgeValues declare a local of the same name in hyphen
        /// form, which hides this field inside those methods.
        /// </summary>
        private string Locale = Resources.CultureInfoCurrentCultureName;

        /// <summary>
        /// The ServiceInteractionViewsList
        /// </summary>
        private System.Collections.Generic.List<string> ServiceInteractionViewsList;

        /// <summary>
        /// The AuthService
        /// </summary>
        private IAuthService AuthService;

        /// <summary>
        /// Define If Is Working View.
        /// </summary>
        private bool IsWorkingView;

        /// <summary>
        /// Steps of the badge screens.
        /// </summary>
        internal enum StepState
        {
            /// <summary>
            /// OnValidate switches on the value stored through SetState, so each Prepare method or
            /// command sets the step before it calls Validate. ModifyBadge and UpdateBadge have no
            /// case there, so in those steps only the base class checks run.
            /// </summary>
            AddBadge = 0,
            ModifyBadge = 1,
            /// <summary>
            /// Both site Prepare methods set this step, so the company check and the optional
            /// badge-field checks apply when a site is added or edited.
            /// </summary>
            AddBadgeForSite = 2,
            UpdateBadge = 3,
            /// <summary>
            /// Set by OnAuthenticateValidateCommand_Execute just before Validate, so the badge
            /// number and name are required.
            /// </summary>
            ValidateBadge = 4,
            /// <summary>
            /// Set by OnAuthenticateVerifyBadgeCommand_Execute, so the badge login and password are
            /// required instead of number and name.
            /// </summary>
            VerifyBadge = 5,
        }

        #region Methods
        #region Public
        /// <summary>
        /// Initialize ViewModel.
        /// </summary>
        protected override void OnInitialize()
        {
            // Resolves only four services. AuthService and ServiceInteractionViewsList stay unset
            // until CallAllInitialiazeServices runs, so the connect path for users without a site
            // and the verify-view command depend on a Prepare method having run first.
            base.OnInitialize();
            this.GlobalConfigService = Framework.Services.GlobalConfigService();
            this.UserService = Framework.Services.Container().Resolve<IUserService>();
            this.BadgeService = Framework.Services.Container().Resolve<IBadgeService>();
            this.ClientService = Framework.Services.Container().Resolve<IClientService>();
        }

        /// <summary>
        /// Call All Initialize Services
        /// </summary>
        private void CallAllInitialiazeServices()
        {
            // Resolves every service again, adds AuthService, and reads the interaction-views list
            // from the global config data. Every Prepare method calls it, so the fields always
            // match whatever the container currently returns.
            this.GlobalConfigService = Framework.Services.GlobalConfigService();
            this.UserService = Framework.Services.Container().Resolve<IUserService>();
            this.BadgeService = Framework.Services.Container().Resolve<IBadgeService>();
            this.ClientService = Framework.Services.Container().Resolve<IClientService>();
            this.AuthService = Framework.Services.Container().Resolve<IAuthService>();
            this.ServiceInteractionViewsList = this.GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        /// <summary>
        /// Prepare AddPage When Type of client is : SolvoVio.
        /// </summary>
        /// <returns></returns>
        public async Task PrepareAddPage()
        {

            try
            {
                // Any exception thrown in this method is swallowed by the empty catch, and the
                // finally block always ends the work state, so a failing remote call leaves the
                // page partly filled without an alert.
                this.BeginWork();
                this.CallAllInitialiazeServices();
                // The AddBadge step makes OnValidate require both the badge number and the name
                // before the validate command sends anything.
                this.SetState(StepState.AddBadge);
                this.IsFromHome = false;
                this.IsOnAddSite = false;
                this.IsOnUpdateBadge = false;
                // Clearing the global site flags sends OnValidateBadgeCommand_Execute down its
                // plain badge-update branch instead of the site add or edit branch.
                this.GlobalConfigService.Data.IsAddSite = false;
                this.GlobalConfigService.Data.IsEditSite = false;
                this.IsEntrepriseListVisible = false;
                this.AddBadgeLabel = Resources.AddBadgeLabel;
                // Fills Nom with the user's last name from the TokenFavori site as a default. If
                // the call fails or returns no data, Nom keeps whatever value it held before.
                var remoteResultUser = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                if (remoteResultUser.Success && remoteResultUser.Data != null)
                {
                    this.Nom = remoteResultUser.Data.UserLastName;
                }
                // The client vision decides whether this site offers badge access. The same value
                // also sets SetBadgeInformations, which makes the validate command either submit
                // the badge or fall through to the pass-step path.
                var remoteResult = await this.ClientService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                if (remoteResult.Success && remoteResult.Data != null)
                {
                    this.IsBadgeAvailableOfSelectedSite = remoteResult.Data.IsBadgeAccessAvailable;
                    this.SetBadgeInformations = remoteResult.Data.IsBadgeAccessAvailable;
                    // A null image is stored as an empty string, and IsNotEmptyBadgeImage is true
                    // only when the server sent a non-empty image value.
                    this.BadgeImage = string.IsNullOrEmpty(remoteResult.Data.ClientImageInfoBadge) ? string.Empty : remoteResult.Data.ClientImageInfoBadge;
                    this.IsNotEmptyBadgeImage = !string.IsNullOrEmpty(remoteResult.Data.ClientImageInfoBadge);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Prepare ViewModel For Update Page.
        /// </summary>
        /// <param name="pClient">Representation of client selected must be modified.</param>
        /// <returns></returns>
        public async Task PrepareForUpdatePage(ClientViewModel pClient)
        {
            try
            {
                // Here the services are resolved before BeginWork, so an exception during
                // resolution still reaches the finally block and EndWork runs without a matching
                // BeginWork.
                this.CallAllInitialiazeServices();
                // CurrentClient and SiteOfUpdate both point at pClient. Because IsOnUpdateBadge is
                // true, the validate command later takes the client id and token from SiteOfUpdate
                // instead of TokenFavori.
                this.CurrentClient = pClient;
                this.SetState(StepState.UpdateBadge);
                this.BeginWork();
                this.IsFromHome = false;
                this.IsOnUpdateBadge = true;
                this.IsOnAddSite = false;
                this.IsEntrepriseListVisible = false;
                this.SiteOfUpdate = pClient;
                this.AddBadgeLabel = Resources.UpdateBadgeLabel;
                this.IsBadgeAvailableOfSelectedSite = pClient.IsBadgeAccessAvailable;
                this.SetBadgeInformations = pClient.IsBadgeAccessAvailable;
                // Both verification flags are reset first, so when a later call fails they stay
                // false rather than keeping values from an earlier site.
                this.IsBadgeVerificationAvailable = false;
                this.IsBadgeVerified = false;
                // Uses the chosen site's own token rather than TokenFavori. Nom first gets the
                // user's last name and is then replaced by the name stored on the badge, so the
                // form shows the badge values.
                var remoteResultUser = await this.UserService.GetVisionAsync(pClient.Token);
                if (remoteResultUser.Success && remoteResultUser.Data != null)
                {
                    this.Nom = remoteResultUser.Data.UserLastName;
                    this.Nom = remoteResultUser.Data.Badge.Nom;
                    this.NumeroBadge = remoteResultUser.Data.Badge.Numero;
                    this.IsBadgeValide = remoteResultUser.Data.Badge.IsValid;
                }
                var remoteResult = await this.ClientService.GetVisionAsync(pClient.Token);
                // The label texts insert the theme title from the context logic view model into
                // the resource format strings. They are set whatever the client vision call
                // returns.
                var serviceLogic = Framework.Services.Container().Resolve<IContextLogicViewModel>();
                this.BadgeVerifiedLabel = string.Format(Resources.BadgeVerifiedLabel, serviceLogic.ThemeTitleName);
                this.BadgeNotVerifiedLabel = string.Format(Resources.BadgeNotVerifiedLabel, serviceLogic.ThemeTitleName); 
                this.BadgeNotVerifiedLabelOneNonUnderline = string.Format(Resources.BadgeNotVerifiedLabel, serviceLogic.ThemeTitleName);
                this.BadgeNotVerifiedLabelTwoUnderline = Resources.BadgeNotVerifiedLabelTwoUnderline;
                this.BadgeNotVerifiedLabelThreeNonUnderline = Resources.BadgeNotVerifiedLabelThreeNonUnderline;
                if (remoteResult.Success && remoteResult.Data != null)
                {
                    this.BadgeImage = string.IsNullOrEmpty(remoteResult.Data.ClientImageInfoBadge) ? string.Empty : remoteResult.Data.ClientImageInfoBadge;
                    this.IsNotEmptyBadgeImage = !string.IsNullOrEmpty(remoteResult.Data.ClientImageInfoBadge);

                    // Verification is offered only when the client allows it and the badge is
                    // valid. For example, a valid badge at a site without verification gives
                    // false, and so does an invalid badge at a site that has it.
                    this.IsBadgeVerificationAvailable = remoteResult.Data.IsBadgeVerificationAvailable && this.IsBadgeValide;
                }
                // The server is asked about the verified state only when verification is offered.
                // If that call fails, IsBadgeVerified keeps the false set above.
                if (this.IsBadgeValide && this.IsBadgeVerificationAvailable)
                {
                    var remoreResultIsBadgeVerfied = await this.UserService.IsBadgeVerifiedAsync(pClient.Token);
                    if (remoreResultIsBadgeVerfied.Success)
                    {
                        this.IsBadgeVerified = remoreResultIsBadgeVerfied.Data;
                    }
                } 
            }
            catch (Exception)
            {

            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Prepare ViewModel For Edit SiteBadgePage.
        /// </summary>
        /// <param name="pCollectionSociete">Collection Of Societe.</param>
        /// <param name="pCurrentClient">Current Client.</param>
        /// <param name="pCurrentClientToEdit">Current Client To Edit.</param>
        /// <returns></returns>
        public async Task PrepareForEditSiteBadgePage(ObservableCollection<SocieteViewModel> pCollectionSociete, ClientViewModel pCurrentClient, ClientViewModel pCurrentClientToEdit)
        {
            try
            {
                // IsOnEditSite set to true later makes a successful validate or pass-step command
                // close three views. CurrentSiteToEdit names the site whose token is removed
                // before the new one is added.
                this.CallAllInitialiazeServices();
                this.BeginWork();
                this.IsFromHome = false;
                this.IsOnEditSite = true;
                this.IsOnUpdateBadge = false;
                this.IsBadgeAvailableOfSelectedSite = pCurrentClient.IsBadgeAccessAvailable;
                this.SetBadgeInformations = pCurrentClient.IsBadgeAccessAvailable;
                this.SetState(StepState.AddBadgeForSite);
                // AddRange appends to the existing collection and nothing here clears it first, so
                // calling this again on the same instance adds the companies again after the
                // earlier ones.
                this.SocieteCollection.AddRange(pCollectionSociete);
                // Index -1 means no company is chosen yet. OnValidate reports it as missing for
                // clients whose ConfigLogicValue is "ENTREPRISE", and OnSocieteIdUpdate_Execute
                // turns it into SocieteId 0.
                this.CurrentSeletedSocieteIndex = -1;
                this.CurrentClient = pCurrentClient;
                this.CurrentSiteToEdit = pCurrentClientToEdit;
                // The company list is shown only when at least one company was passed in. An empty
                // collection hides it, and the validate step then never asks for a company unless
                // the client is of type "ENTREPRISE".
                if (SocieteCollection != null && SocieteCollection.Count > 0)
                {
                    this.IsEntrepriseListVisible = true;
                }
                else
                {
                    this.IsEntrepriseListVisible = false;
                }
                // When the site offers badge access the header uses the update-badge text.
                // Otherwise it prompts to pick a company, since no badge fields are needed.
                this.AddBadgeLabel = this.IsBadgeAvailableOfSelectedSite ? Resources.UpdateBadgeLabel : Resources.SelectCompany;

                var remoteResult = await this.ClientService.GetVisionAsync(pCurrentClient.Token);
                if (remoteResult.Success && remoteResult.Data != null)
                {
                    // In this method only, a non-empty image value gets the "uri|" prefix before
                    // it is stored. The other Prepare methods store the raw value.
                    this.BadgeImage = string.IsNullOrEmpty(remoteResult.Data.ClientImageInfoBadge) ? string.Empty : "uri|"+remoteResult.Data.ClientImageInfoBadge;
                    this.IsNotEmptyBadgeImage = !string.IsNullOrEmpty(remoteResult.Data.ClientImageInfoBadge);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Prepare For Add Site Badge Page.
        /// </summary>
        /// <param name="pCollectionSociete"></param>
        /// <param name="pCurrentClient"></param>
        /// <returns></returns>
        public async Task PrepareForAddSiteBadgePage(ObservableCollection<SocieteViewModel> pCollectionSociete, ClientViewModel pCurrentClient)
        {
            try
            {
                // Same setup as the edit variant but in add mode: IsOnAddSite is true, no site is
                // marked for removal, and the image comes from pCurrentClient without a remote
                // call. The method contains no await, so it runs to completion synchronously.
                this.CallAllInitialiazeServices();
                this.BeginWork();
                this.IsBadgeAvailableOfSelectedSite = pCurrentClient.IsBadgeAccessAvailable;
                this.SetBadgeInformations = pCurrentClient.IsBadgeAccessAvailable;
                this.IsFromHome = false;
                this.IsOnAddSite = true;
                this.IsOnUpdateBadge = false;
                this.SetState(StepState.AddBadgeForSite);
                this.SocieteCollection.AddRange(pCollectionSociete);
                this.CurrentSeletedSocieteIndex = -1;
                this.CurrentClient = pCurrentClient;

                if (SocieteCollection != null && SocieteCollection.Count > 0)
                {
                    this.IsEntrepriseListVisible = true;
                }
                else
                {
                    this.IsEntrepriseListVisible = false;
                }
                // With badge access the header uses the add-badge text, otherwise the
                // select-company prompt.
                this.AddBadgeLabel = this.IsBadgeAvailableOfSelectedSite ? Resources.AddBadgeLabel : Resources.SelectCompany;
                this.BadgeImage = string.IsNullOrEmpty(pCurrentClient.ClientImageInfoBadge) ? string.Empty : pCurrentClient.ClientImageInfoBadge;
                this.IsNotEmptyBadgeImage = !string.IsNullOrEmpty(pCurrentClient.ClientImageInfoBadge);
            }
            catch (Exception)
            {

            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Prepare For Rechargement Page.
        /// </summary>
        /// <returns></returns>
        public async Task<bool> PrepareRechargementPage()
        {
            try
            {
                // Returns true only when the reload details call succeeds with data. A failed call
                // shows the server message and returns false, and null data returns false with no
                // message. Unlike the other Prepare methods, exceptions are rethrown after
                // EndWork, so the caller has to handle them.
                this.BeginWork();
                this.CallAllInitialiazeServices();
                var rechargementDetails = await this.ClientService.GetRechargementDetailsAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                if (rechargementDetails.Success)
                {
                    if (rechargementDetails.Data != null)
                    { 
                        // The radio-button flag is cleared and the card list emptied before the
                        // refill, so the view rebuilds the card choices from scratch on each
                        // opening.
                        this.CanAddRadioBtn = false; 
                        this.ListUserCards.Clear();
                        // Reloading is possible only when access is available and not disabled.
                        // For example, available=true and disabled=true gives false, while the two
                        // raw flags are still stored separately for the view.
                        this.IsRechargementAccessible = rechargementDetails.Data.IsRechargementAccessAvailable && !rechargementDetails.Data.IsRechargementDisabled;
                        this.IsRechargementAccessAvailable = rechargementDetails.Data.IsRechargementAccessAvailable;
                        this.IsRechargementDisabled = rechargementDetails.Data.IsRechargementDisabled;
                        this.RechargementDisabledMessageHTML = rechargementDetails.Data.RechargementDisabledMessageHTMLCleaned;
                        // The method value is compared without regard to case, so "SMS" or "sms"
                        // selects the SMS path in OnRechargeBadgeCommand_Execute, and "UNKNOWN"
                        // turns reloading off. A null method value makes Equals throw, and that
                        // exception reaches the rethrowing catch.
                        this.SMSRechargement = rechargementDetails.Data.RechargementMethodLogicValue.Equals("SMS", StringComparison.OrdinalIgnoreCase);
                        this.CanRechargeBadge = !rechargementDetails.Data.RechargementMethodLogicValue.Equals("UNKNOWN", StringComparison.OrdinalIgnoreCase);
                        this.MinValue = rechargementDetails.Data.RechargementMinAmount;
                        this.MaxValue = rechargementDetails.Data.RechargementMaxAmount;
                        var remoteResultUser = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                        // The suggested amount falls back to 0 when the user vision call fails.
                        // The same result is reused below for the saved cards, so no second call
                        // is made.
                        this.MontantPrefererValue = remoteResultUser.Success && remoteResultUser.Data != null ? remoteResultUser.Data.UserSuggestedReload : 0;

                        #region WalletAvailable
                        this.IsWalletAvailable = rechargementDetails.Data.IsWalletAvailable;

                        // Saved cards load only when the wallet is available. Each card's
                        // IdForView is set to its list position (three cards get 0, 1 and 2),
                        // which SelectedCardClick matches against. The value -1 is kept to mean a
                        // new card.
                        if (IsWalletAvailable)
                        {
                            if (remoteResultUser.Success && remoteResultUser.Data != null && remoteResultUser.Data.UserCartes.Count > 0)
                            {
                                for (var i = 0; i < remoteResultUser.Data.UserCartes.Count; i++)
                                {
                                    remoteResultUser.Data.UserCartes[i].IdForView = i;
                                }
                                // Within this branch the count is already known to be above zero,
                                // so HasUserCreditCards is true, a new card is not preselected,
                                // and the first card becomes the selection.
                                this.HasUserCreditCards = remoteResultUser.Data.UserCartes.Count > 0;
                                this.UserUsedNewCard = !HasUserCreditCards;
                                this.UserSavedCard = false;
                                this.ListUserCards.AddRange(remoteResultUser.Data.UserCartes.Select(n => new UserCarteViewModel().SetUserCarteEncapsulation(n)));
                                this.SelectedUserCard = ListUserCards.FirstOrDefault();
                                this.CanAddRadioBtn = true;
                            }
                            else
                            {
                                // With no saved cards, or when the user call failed, the new-card
                                // path is forced and no card is selected.
                                this.HasUserCreditCards = false;
                                this.UserUsedNewCard = true;
                                this.UserSavedCard = false;
                                this.SelectedUserCard = null;
                            }
                        }
                        #endregion
                        // Balance and history load one after the other. Each runs its own
                        // BeginWork/EndWork inside this one and catches its own exceptions with an
                        // alert, so a failure there does not stop this method from returning true.
                        await this.GetBadgeValue();
                        await this.LoadHistoriqueAsync();

                        this.EndWork();

                        return true;
                    }
                    this.EndWork();
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, rechargementDetails.ExceptionMessage);
                    this.EndWork();
                }
            }
            catch (Exception)
            {
                this.EndWork();
                throw;
            }
            return false;
        }

        /// <summary>
        /// Prepare VM For Order.
        /// </summary>
        /// <param name="isValidationRequired">Define If Badge Validation Is Required.</param>
        /// <param name="isVerificationRequired">Define If Badge Verification Is Required.</param>
        /// <param name="isAllRequired">Define If All Process Are Required.</param>
        public void PrepareVMForOrder(bool isValidationRequired, bool isVerificationRequired, bool isAllRequired)
        {
            try
            {
                // Each Is*Required flag is stored, and the matching done-flag is set to its
                // opposite, so a step that is not required already counts as passed. For example,
                // isValidationRequired=false makes IsBadgeValide true.
                this.CallAllInitialiazeServices();
                this.BeginWork();
                this.IsFromOrder = true;
                this.IsValidationRequired = isValidationRequired;
                this.IsVerificationRequired = isVerificationRequired;
                this.IsAllRequired = isAllRequired;
                this.IsBadgeValide = !isValidationRequired;
                this.IsBadgeVerified = !isVerificationRequired;
                // Step 1 shows when everything or validation is required. Step 2 shows only when
                // neither of those holds but verification does. Traces: (true,true,true) gives
                // step 1 only, and validation success then switches to step 2. (false,true,false)
                // gives step 2 only, and (false,false,false) gives neither.
                this.IsVisibleEtape1 = IsAllRequired ?
                                       true :
                                       IsValidationRequired ?
                                       true : false;
                this.IsVisibleEtape2 = IsAllRequired ?
                                       false :
                                       IsValidationRequired ?
                                       false :
                                       IsVerificationRequired ?
                                       true : false;
                this.FormHeaderText = isValidationRequired ? Resources.BadgeAuthenticationFormVerificationHeader : Resources.BadgeAuthenticationFormValidationHeader;
                // Only the case where validation is required without isAllRequired gives the
                // validation title. Every other combination, including no requirement at all,
                // gives the verification title.
                this.PageTitle = IsAllRequired ?
                                 Resources.PageTitleVerification :
                                 IsValidationRequired ?
                                 Resources.PageTitleValidation :
                                 IsVerificationRequired ?
                                 Resources.PageTitleVerification : Resources.PageTitleVerification;
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Validate ViewModel On Validate Command Execute.
        /// </summary>
        /// <param name="p_Context"></param>
        protected override void OnValidate(IValidationContext p_Context)
        {
            // The base checks run first, then the checks for the current StepState. Each error
            // carries the property name, so the view can mark the matching field. States without a
            // case add nothing here.
            base.OnValidate(p_Context); 
            switch (GetState<StepState>())
            {
                case StepState.AddBadge:
                    // IsNullOrWhiteSpace treats a value made only of spaces as missing, so "   "
                    // as the badge number fails the check.
                    if (string.IsNullOrWhiteSpace(this.NumeroBadge))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeViewModel.NumeroBadge_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(this.Nom))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeViewModel.Nom_PROPERTYNAME });
                    } 
                    break;
                case StepState.AddBadgeForSite:
                    // The company is required only when ConfigLogicValue equals "ENTREPRISE"
                    // exactly, since == is case-sensitive, and no index has been picked.
                    if (this.CurrentClient.ConfigLogicValue == "ENTREPRISE")
                    {
                        if (this.CurrentSeletedSocieteIndex == -1)
                        {
                            p_Context.AddError(Resources.Required, new[] { BadgeViewModel.CurrentSeletedSocieteIndex_PROPERTYNAME });
                        }
                    }
                    // The badge fields are skipped when pass-step was clicked
                    // (OnPassStepCommand_Execute sets the flag before calling Validate) or when
                    // badge entry is switched off. The company check above still applies in both
                    // cases.
                    if (!this.IsPassStepClicked && this.SetBadgeInformations)
                    {
                        if (string.IsNullOrWhiteSpace(this.NumeroBadge))
                        {
                            p_Context.AddError(Resources.Required, new[] { BadgeViewModel.NumeroBadge_PROPERTYNAME });
                        }

                        if (string.IsNullOrWhiteSpace(this.Nom))
                        {
                            p_Context.AddError(Resources.Required, new[] { BadgeViewModel.Nom_PROPERTYNAME });
                        }
                    } 
                    break;
                case StepState.ValidateBadge:
                    if (string.IsNullOrWhiteSpace(this.NumeroBadge))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeViewModel.NumeroBadge_PROPERTYNAME });
                    }
                    if (string.IsNullOrWhiteSpace(this.Nom))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeViewModel.Nom_PROPERTYNAME });
                    }
                    break;
                case StepState.VerifyBadge:
                    // This step uses IsNullOrEmpty, so unlike the number and name checks a login
                    // or password made only of spaces counts as present.
                    if (string.IsNullOrEmpty(this.BadgeLogin))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeViewModel.BadgeLogin_PROPERTYNAME });
                    }
                    if (string.IsNullOrEmpty(this.BadgePassword))
                    {
                        p_Context.AddError(Resources.Required, new[] { BadgeViewModel.BadgePassword_PROPERTYNAME });
                    }
                    break;
            }
        }

        /// <summary>
        /// Get Badge Value.
        /// </summary>
        /// <returns></returns>
        public async Task GetBadgeValue()
        {
            try
            {
                // Without config data or a TokenFavori nothing changes apart from the work state.
                // With a token, IsBadgeValide starts as true and is set to false only on the
                // failure paths below.
                BeginWork();
                this.GlobalConfigService = Framework.Services.GlobalConfigService();
                if (this.GlobalConfigService.Data != null && this.GlobalConfigService.Data.TokenFavori != null)
                {
                    this.IsBadgeValide = true;
                    // The cast to the concrete ContextLogicViewModel throws InvalidCastException
                    // if the container returns another implementation, and the catch below turns
                    // that into an alert. EnsureContext(false) runs before ContextDataVM is read.
                    ContextLogicViewModel serviceLogic = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();
                    await serviceLogic.EnsureContext(false);
                    if (serviceLogic.ContextDataVM.IsBadgeAccessAvailable)
                    {
                        this.IsBadgeAffiche = true;
                        RemoteCallResult<UserVision> user_vision_result = await Framework.Services.Container().Resolve<IUserService>().GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                        // There are three outcomes: the vision call succeeds with a valid badge,
                        // it succeeds with an invalid badge, or it fails. A failure caused by the
                        // network keeps the badge marked valid, and any other failure marks it
                        // invalid.
                        if (user_vision_result.Success)
                        {
                            if (user_vision_result.Data.Badge.IsValid)
                            {
                                this.IsBadgeValide = true;
                                RemoteCallResult<SolvoVio.Common.Models.Solde> remoteResultSolde = await Framework.Services.Container().Resolve<IBadgeService>().GetSoldeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                                // The culture name is turned into hyphen form, so a name written
                                // as "fr_FR" becomes "fr-FR". CultureInfo throws for a name it
                                // does not know, and the catch below reports that.
                                CultureInfo CI = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                                if (remoteResultSolde.Success)
                                {
                                    // A balance that loads uses SoldeSize 25 with "Style86". The
                                    // failure paths use 15 with "Style34", and the exception path
                                    // uses 12.5.
                                    this.SoldeSize = 25;
                                    this.SoldeSizeForSecondBurger = "Style86";
                                    this.Solde = remoteResultSolde.Data.SoldeMontant;
                                    this.NumeroBadge = user_vision_result.Data.Badge.Numero;
                                    this.Nom = user_vision_result.Data.Badge.Nom;
                                    this.SoldeColor = this.GetBadgeColor(this.Solde, serviceLogic.ContextDataVM.ThemeMobile);
                                    this.BadgeValue = remoteResultSolde.Data.SoldeInformationConvive;

                                    // The update time is parsed with the exact pattern "dd/MM/yyyy
                                    // HH:mm" and shown as day, short month and year, then the time
                                    // with ":" replaced by "H", so 14:30 shows as "14H30". A null
                                    // value gives an empty string, and a value in any other form
                                    // throws FormatException, which the catch reports as an alert.
                                    this.DateMiseAjourSolde = remoteResultSolde.Data.SoldeUpdateDateFormat != null ? Resources.LabelMiseAJour + " " + DateTime.ParseExact(remoteResultSolde.Data.SoldeUpdateDateFormat, "dd/MM/yyyy HH:mm", CI).ToString("d MMM yyyy", CI) + " " + Resources.At + " " + DateTime.ParseExact(remoteResultSolde.Data.SoldeUpdateDateFormat, "dd/MM/yyyy HH:mm", CI).ToString("HH:mm", CI).Replace(":", "H") : "";
                                }
                                else
                                {
                                    // When the balance call fails for a reason other than the
                                    // network, the badge is marked invalid and the server's
                                    // SoldeInformationConvive text is shown. The colour is
                                    // computed as for a balance of 100, which always gives the
                                    // theme colour.
                                    if (!remoteResultSolde.ExceptionComesFromNetwork)
                                    {
                                        this.IsBadgeValide = false;
                                        this.SoldeSize = 15;
                                        this.SoldeSizeForSecondBurger = "Style34";
                                        this.BadgeValue = remoteResultSolde.Data.SoldeInformationConvive;
                                        this.SoldeColor = this.GetBadgeColor(100, serviceLogic.ContextDataVM.ThemeMobile);
                                    } else                                    
                                        this.IsBadgeValide = true;
                                }
                            }
                            else
                            {
                                // A badge the server reports as invalid shows the
                                // unavailable-amount text in the small style.
                                this.IsBadgeValide = false;
                                this.SoldeSizeForSecondBurger = "Style34";
                                this.SoldeSize = 15;
                                this.BadgeValue = Resources.UnavailableBadgeAmount;
                                this.SoldeColor = this.GetBadgeColor(100, serviceLogic.ContextDataVM.ThemeMobile);
                            }
                        }
                        else
                        {
                            // When the vision call fails for a reason other than the network, the
                            // badge is marked invalid and the unavailable-amount text is shown. A
                            // network failure leaves IsBadgeValide true and the displayed values
                            // unchanged.
                            if (!user_vision_result.ExceptionComesFromNetwork)
                            {
                                this.IsBadgeValide = false;
                                this.SoldeSize = 15;
                                this.SoldeSizeForSecondBurger = "Style34";
                                this.BadgeValue = Resources.UnavailableBadgeAmount;
                                this.SoldeColor = this.GetBadgeColor(100, serviceLogic.ContextDataVM.ThemeMobile);
                            } else                             
                                this.IsBadgeValide = true;                            
                        }
                    }
                    else
                    {
                        // When the site has no badge access, the badge block is hidden and only
                        // the colour is set.
                        this.SoldeColor = this.GetBadgeColor(100, serviceLogic.ContextDataVM.ThemeMobile);
                        this.IsBadgeAffiche = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception hides the badge block and shows the message. SoldeSize is set to a
                // third value that the other paths never use.
                this.SoldeSize = 12.5;
                this.IsBadgeAffiche = false;
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Converts the balance with Convert.ToInt32, which rounds to the nearest integer and sends
        /// halves to the even one. So 7.4 becomes 7 (orange), 7.5 becomes 8 (theme colour) and -0.4
        /// becomes 0 (not red). Known theme keys map to fixed colours, and any other key, a null
        /// key included, falls back to the default colour. A value too large for an int throws
        /// OverflowException, and the catch returns the default colour.
        /// </summary>
        private string GetBadgeColor(double solde, string clienthememobile)
        {
            try
            {
                int intSolde = System.Convert.ToInt32(solde);
                if (intSolde < 0)
                {
                    return "#bb0000";
                }
                else if (intSolde < 8)
                {
                    return "#f47835";
                }
                else
                {
                    switch (clienthememobile)
                    {
                        case "solvovio": return "#2C2E87";
                        case "inspirations-entreprise": return "#CECD01";
                        case "so-happy-mivetia": return "#2C2E87";
                        case "so-happy-syronix": return "#CECD01";
                        case "sxo-360": return "#00ABBF";
                        case "score": return "#E1001A";
                        case "citylights": return "#d3b556";
                        default: return "#2C2E87";
                    }
                }
            }
            catch
            {
                return "#2C2E87";
            }
        }
        /// <summary>
        /// This method to Load History
        /// </summary>
        /// <returns></returns>
        public async Task LoadHistoriqueAsync()
        {
            try
            {
                // The history covers the range from one month before today up to today. AddMonths
                // clamps the day to the end of a shorter month, so the 31st goes back to the 30th
                // of a 30-day month.
                BeginWork(); 

                var culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                // Both update flags stay false while loading, and each result branch sets them
                // back to true. A failed call leaves them false.
                this.CanUpdateHistoriqueBadge = false;
                this.CanUpdateListHisto = false;
                var Locale = Resources.CultureInfoCurrentCultureName.Replace("_", "-");
                var today = DateTime.Now.Date;
                // The "/" sits outside the format specifiers, so it is written literally and the
                // dates always use the dd/MM/yyyy form whatever the current culture.
                string todayStr = String.Format("{0:dd}/{0:MM}/{0:yyyy}", today);
                var todayMinus30Days = today.AddMonths(-1);
                string todayMinus30DaysStr = String.Format("{0:dd}/{0:MM}/{0:yyyy}", todayMinus30Days);
                this.GlobalConfigService = Framework.Services.GlobalConfigService();
                var request = new GetHistoriqueRequest();
                request.DateDebut = todayMinus30DaysStr;
                request.DateFin = todayStr;
                // Only operations marked "FINISHED" are requested. The order field is sent empty,
                // and the locale is in hyphen form.
                request.TypeOperation = "FINISHED";
                request.Locale = Locale;
                request.OrderBy = "";
                request.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
                var remoteResultListHisto = await Framework.Services.Container().Resolve<IBadgeService>().GetHistoriqueAsync(request);
                if (remoteResultListHisto.Success)
                {
                    if (remoteResultListHisto.Data != null && remoteResultListHisto.Data.Count > 0)
                    {
                        this.NoHistoryAvailable = false;
                        // The list is cleared before refilling, so reopening the page replaces the
                        // rows. Only the first 15 operations are shown. Positive amounts are green
                        // and zero or negative amounts are red.
                        this.ListHistoCollection.Clear();
                        // Select is deferred, so only the 15 rows that Take lets through are
                        // projected and have their dates parsed. A DateFormat not in "dd/MM/yyyy
                        // HH:mm" form throws during AddRange after the Clear, and the catch then
                        // alerts while the list may hold only part of the rows.
                        this.ListHistoCollection.AddRange(remoteResultListHisto.Data.Select(n => new HistoBadgeViewModel()
                        {
                            Color = n.Montant > 0 ? "#00CC00" : "#FF0000",
                            DateOperation = n.DateFormat != null ? DateTime.ParseExact(n.DateFormat, "dd/MM/yyyy HH:mm", culture).ToString("d MMM yyyy", culture) : Resources.UnavailableDate,
                            HeureOperation = n.DateFormat != null ? DateTime.ParseExact(n.DateFormat, "dd/MM/yyyy HH:mm", culture).ToString("HH:mm", culture).Replace(":", "H") : Resources.UnavailableDate
                        }.SetHistoBadgeEncapsulation(n)).Take(15));
                        // HasTicketCaisse is true when at least one of the shown rows carries a
                        // non-empty TicketId.
                        this.HasTicketCaisse = this.ListHistoCollection.Where(x => !string.IsNullOrEmpty(x.TicketId)).Count() > 0;
                        this.CanUpdateListHisto = true;
                        this.CanUpdateHistoriqueBadge = true;
                    }
                    else
                    {
                        // An empty or null result still allows refresh but sets
                        // NoHistoryAvailable. The existing rows are not cleared in this branch.
                        this.CanUpdateListHisto = true;
                        this.CanUpdateHistoriqueBadge = true;
                        this.NoHistoryAvailable = true;
                    }
                }
                else
                {
                    await Framework.Services.InteractionService().Alert(Resources.Required, remoteResultListHisto.ExceptionMessage);
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);

            }
            finally
            {
                EndWork();
            }
        }
        #endregion
        #region Overriden
        /// <summary>
        /// Method Execute On OnValidateBadgeCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnValidateBadgeCommand_Execute(object p_Parameter)
        {
            // This handler is async void, so errors inside the try become alerts and nothing is
            // returned to the command. With badge entry switched off, the handler behaves exactly
            // like pass-step.
            if (!this.SetBadgeInformations)
            {
                this.OnPassStepCommand_Execute(null);
                return;
            }
            // IsPassStepClicked is reset before validation so the AddBadgeForSite step checks the
            // badge number and name again.
            this.IsPassStepClicked = false;
            if (Validate(true))
            {
                try
                {
                    this.BeginWork();
                    // The global site flags choose between adding or editing a site with its badge
                    // and updating the badge on an existing site. The site Prepare methods leave
                    // those flags as they are, and PrepareAddPage clears them.
                    if (GlobalConfigService.Data.IsAddSite || GlobalConfigService.Data.IsEditSite)
                    {
                        // The server checks the name and number against the chosen client before
                        // any site is removed or added. A rejected badge shows BadgeNotValid and
                        // changes nothing.
                        bool isBadgeOk = await this.VerifyIsBadgeValid(this.CurrentClient.Id, this.Nom, this.NumeroBadge);
                        if (isBadgeOk)
                        {
                            // In the edit flow the old site is removed on the server first, and
                            // its token is dropped from ListTokens. If that token was TokenFavori,
                            // the new site becomes TokenFavori. The add flow always switches
                            // TokenFavori because changeFavori starts from IsAddSite.
                            bool isSiteRemoved = true;
                            bool changeFavori = GlobalConfigService.Data.IsAddSite;
                            if (GlobalConfigService.Data.IsEditSite)
                            {
                                var remoteResultRemove = await this.UserService.RemoveClientAsync(this.CurrentSiteToEdit.Token);
                                if (remoteResultRemove.Success)
                                {
                                    var siteToDelete = GlobalConfigService.Data.ListTokens.Where(x => x.TokenVal == this.CurrentSiteToEdit.Token).FirstOrDefault();
                                    GlobalConfigService.Data.ListTokens.Remove(siteToDelete);
                                    if (GlobalConfigService.Data.TokenFavori.TokenVal == this.CurrentSiteToEdit.Token)
                                    {
                                        changeFavori = true;
                                    }
                                }
                                else
                                {
                                    isSiteRemoved = false;
                                }
                            }
                            if (isSiteRemoved)
                            {
                                // A user with no site connects with login and password instead of
                                // adding to an existing token. The new token is stored, made
                                // TokenFavori and saved before the badge update, and the app
                                // restarts through AppStarter(false) even when the badge update
                                // fails and only an alert is shown.
                                if (this.IsUserWithNoSite)
                                {
                                    var remoteResult = await this.AuthService.ConnectToClientAsync(new AddPortailOpenRequest
                                    {
                                        ClientId = this.CurrentClient.Id,
                                        CompanyId = this.SocieteId,
                                        Locale = this.Locale,
                                        LoginOrMail = this.LoginOrMail,
                                        Pwd = this.Pwd,
                                        PwdMode = "CLEAR",
                                        Os = this.GlobalConfigService.Data.DeviceOs, 
                                        AppName = this.GlobalConfigService.Data.AppName, 
                                        AppVersion = this.GlobalConfigService.Data.AppVersion
                                    });
                                    if (remoteResult.Success)
                                    {
                                        this.GlobalConfigService.Data.ListTokens.Add(remoteResult.Data);
                                        this.GlobalConfigService.Data.TokenFavori = remoteResult.Data;
                                        this.GlobalConfigService.SaveConfig();
                                        var remoteResultBadge = await this.UserService.UpdateBadgeAsync(new UpdateBadgeRequest()
                                        {
                                            LastName = this.Nom,
                                            Matricule = this.NumeroBadge,
                                            Token = remoteResult.Data.TokenVal
                                        });
                                        if (!remoteResultBadge.Success)
                                        {
                                            await Framework.Services.InteractionService().Alert(Resources.Error, remoteResultBadge.ExceptionMessage);
                                        }
                                        await Framework.Services.Container().Resolve<IContextLogicViewModel>().AppStarter(false);
                                    }
                                    else
                                    {
                                        await Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                                    }
                                }
                                else
                                {
                                    // Otherwise the client is added under the current TokenFavori
                                    // with the chosen company, which is 0 when none is picked. The
                                    // new token is saved before the badge update, so a failing
                                    // update leaves the site added.
                                    var remoteResultAdd = await UserService.AddClientAsync(this.CurrentClient.Id, GlobalConfigService.Data.TokenFavori.TokenVal, SocieteId);
                                    if (remoteResultAdd.Success)
                                    {
                                        if (remoteResultAdd.Data != null)
                                        {
                                            this.GlobalConfigService.Data.ListTokens.Add(remoteResultAdd.Data);
                                            this.GlobalConfigService.SaveConfig();

                                            var request = new UpdateBadgeRequest()
                                            {
                                                LastName = this.Nom,
                                                Matricule = this.NumeroBadge,
                                                Token = remoteResultAdd.Data.TokenVal
                                            };
                                            var remoteResult = await this.UserService.UpdateBadgeAsync(request);
                                            if (remoteResult.Success)
                                            {
                                                bool changeAddsite = true;
                                                // When TokenFavori switches, the context and the
                                                // home page are reloaded with the new token. For two
                                                // specific theme keys the master-detail view is then
                                                // set with changeAddsite false.
                                                if (changeFavori)
                                                {
                                                    this.GlobalConfigService.Data.TokenFavori = remoteResultAdd.Data;
                                                    var serviceLogic = Framework.Services.Container().Resolve<IContextLogicViewModel>();
                                                    await serviceLogic.EnsureContext(true);
                                                    var IHomePage = Framework.Services.Container().Resolve<IHomeViewModel>();
                                                    await IHomePage.EnsureHome(true);
                                                    if (serviceLogic.ContextDataVM.ThemeMobile == "sxo-360" || serviceLogic.ContextDataVM.ThemeMobile=="inspirations-entreprise")
                                                    {
                                                        changeAddsite = false;
                                                    } 
                                                }
                                                // The global add and edit flags are cleared and
                                                // saved, so later badge edits take the plain update
                                                // branch. The site lists in the hamburger menu and,
                                                // when present, the account screen are refreshed.
                                                GlobalConfigService.Data.IsEditSite = false;
                                                GlobalConfigService.Data.IsAddSite = false;
                                                GlobalConfigService.SaveConfig();
                                                this.HamBurgerVM.GetSitesList();
                                                if (this.ManageAccountVM != null)
                                                {
                                                    this.ManageAccountVM.GetSiteList();
                                                }
                                                // The edit flow closes three views in a row. The add
                                                // flow closes two and then sets the master-detail
                                                // view.
                                                if (this.IsOnEditSite)
                                                {
                                                    Framework.Services.InteractionService().Close();
                                                    Framework.Services.InteractionService().Close();
                                                    Framework.Services.InteractionService().Close();
                                                }

                                                if (this.IsOnAddSite)
                                                {
                                                    Framework.Services.InteractionService().Close(2);
                                                    Framework.Services.InteractionService().Set("IMasterDetailView", null, changeAddsite, false);
                                                }
                                            }
                                            else
                                            {
                                                await Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                                            }
                                        }
                                        else
                                        {
                                            Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorAddBadgeToSite);
                                        }
                                    }
                                    else
                                    {
                                        Framework.Services.InteractionService().Alert(Resources.Error, remoteResultAdd.ExceptionMessage);
                                    }
                                }
                            }
                            else
                            {
                                await Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorOnUpdateSite);
                            }
                        }
                        else
                        {
                            await Framework.Services.InteractionService().Alert(Resources.Error, Resources.BadgeNotValid);
                        }
                    }
                    else
                    {
                        // On the update screen the client id and token come from SiteOfUpdate.
                        // Otherwise they come from TokenFavori, so the badge on the current site
                        // is updated.
                        bool isBadgeOk = await this.VerifyIsBadgeValid(this.IsOnUpdateBadge ? this.SiteOfUpdate.Id : GlobalConfigService.Data.TokenFavori.ClientId, this.Nom, this.NumeroBadge);
                        if (isBadgeOk)
                        {
                            var request = new UpdateBadgeRequest()
                            {
                                LastName = this.Nom,
                                Matricule = this.NumeroBadge,
                                Token = this.IsOnUpdateBadge ? this.SiteOfUpdate.Token : GlobalConfigService.Data.TokenFavori.TokenVal
                            };
                            var remoteResult = await this.UserService.UpdateBadgeAsync(request);
                            if (remoteResult.Success)
                            {
                                if (this.IsOnUpdateBadge)
                                {
                                    // The home badge and the second menu's button text are
                                    // refreshed only when the updated site is the TokenFavori
                                    // site.
                                    if (GlobalConfigService.Data.TokenFavori.TokenVal == this.SiteOfUpdate.Token)
                                    {
                                        var HomeService = (HomeViewModel)Framework.Services.Container().Resolve<IHomeViewModel>();
                                        await HomeService.BadgeVM.GetBadgeValue();
                                        var instanceSBurger = Framework.Services.Container().Resolve<ISecondBurgerViewModel>();
                                        instanceSBurger.BadgeVM = HomeService.BadgeVM;
                                        instanceSBurger.BadgeBtnText = HomeService.BadgeVM.IsBadgeValide == true ? Resources.RechargeBtn : Resources.RechargeBtnBis;
                                    }
                                    await Framework.Services.InteractionService().Alert(Resources.Information, Resources.BadgeUpdatedSucces, MessageDuration.MEDIUM, AlertType.Success);
                                    Framework.Services.InteractionService().Close();
                                }
                                else
                                {
                                    // Outside the update screen, the home badge is always
                                    // refreshed and the order view model is told a badge exists.
                                    // The home page is reloaded only when IsFromHome is set.
                                    var HomeService = (HomeViewModel)Framework.Services.Container().Resolve<IHomeViewModel>();
                                    await HomeService.BadgeVM.GetBadgeValue();
                                    var instanceSBurger = Framework.Services.Container().Resolve<ISecondBurgerViewModel>();
                                    instanceSBurger.BadgeVM = HomeService.BadgeVM;
                                    instanceSBurger.BadgeBtnText = HomeService.BadgeVM.IsBadgeValide == true ? Resources.RechargeBtn : Resources.RechargeBtnBis;
                                    var instanceOrder = Framework.Services.Container().Resolve<IOrderViewModel>();
                                    instanceOrder.IsBadgeAvailable = true;
                                    if (this.IsFromHome)
                                    {
                                        await HomeService.EnsureHome(true);
                                    }
                                    Framework.Services.InteractionService().Close();
                                }
                            }
                            else
                            {
                                await Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                            }
                        }
                        else
                        {
                            await Framework.Services.InteractionService().Alert(Resources.Error, Resources.BadgeNotValid);
                        }
                    }
                }
                catch (Exception ex)                    
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
                }
                finally
                {
                    this.EndWork();
                }
            }
        }

        /// <summary>
        /// Method To Verify If Badge Is Valid.
        /// </summary>
        /// <param name="clientId">Id of client.</param>
        /// <param name="nom">Lastname of User.</param>
        /// <param name="numeroBadge">Numero Badge.</param>
        /// <returns></returns>
        private async Task<bool> VerifyIsBadgeValid(int clientId, string nom, string numeroBadge)
        {
            // Returns true only when the call succeeds and the result equals true. A failed call
            // returns false as well, so callers show the same BadgeNotValid message for a rejected
            // badge and for a call error.
            var remonteresult = await this.BadgeService.IsBadgeValide(new IsBadgeValidRequest()
            {
                ClientId = clientId,
                LastName = nom,
                Matricule = numeroBadge,
                Locale = this.Locale
            });
            if (remonteresult.Success)
            {
                return remonteresult.Data == true;
            }
            return false;
        }

        /// <summary>
        /// Method Execute On OnSocieteIdUpdate_Execute.
        /// </summary>
        protected override void OnSocieteIdUpdate_Execute()
        {
            // Maps the selected index to that company's Id. An empty list or index -1 gives 0, and
            // an index past the end of the collection makes the indexer throw
            // ArgumentOutOfRangeException.
            if (this.SocieteCollection != null && SocieteCollection.Count > 0 && this.CurrentSeletedSocieteIndex != -1)
            {
                this.SocieteId = this.SocieteCollection[this.CurrentSeletedSocieteIndex].Id;
            }
            else
            {
                this.SocieteId = 0;
            }
        }

        /// <summary>
        /// Method execute On OnPassStepCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnPassStepCommand_Execute(object p_Parameter)
        {
            // Runs the same site removal and add sequence as the validate command, but without the
            // badge check and without UpdateBadgeAsync. With the flag set, OnValidate skips the
            // badge fields but still requires a company for "ENTREPRISE" clients.
            this.IsPassStepClicked = true;
            if (Validate(true))
            {
                try
                {
                    this.BeginWork(); 
                    bool isSiteRemoved = true;
                    bool changeFavori = GlobalConfigService.Data.IsAddSite;
                    if (GlobalConfigService.Data.IsEditSite)
                    {
                        var remoteResultRemove = await this.UserService.RemoveClientAsync(this.CurrentSiteToEdit.Token);
                        if (remoteResultRemove.Success)
                        {
                            var siteToDelete = GlobalConfigService.Data.ListTokens.Where(x => x.TokenVal == this.CurrentSiteToEdit.Token).FirstOrDefault();
                            GlobalConfigService.Data.ListTokens.Remove(siteToDelete);
                            if (GlobalConfigService.Data.TokenFavori.TokenVal == this.CurrentSiteToEdit.Token)
                            {
                                changeFavori = true;
                            }
                        }
                        else
                        {
                            isSiteRemoved = false;
                        }
                    }

                    if (isSiteRemoved)
                    {
                        // A user without a site is connected and the app restarted, with no badge
                        // sent.
                        if (this.IsUserWithNoSite)
                        {
                            var remoteResult = await this.AuthService.ConnectToClientAsync(new AddPortailOpenRequest
                            {
                                ClientId = this.CurrentClient.Id,
                                CompanyId = this.SocieteId,
                                Locale = this.Locale,
                                LoginOrMail = this.LoginOrMail,
                                Pwd = this.Pwd,
                                PwdMode = "CLEAR",
                                Os = this.GlobalConfigService.Data.DeviceOs, 
                                AppName = this.GlobalConfigService.Data.AppName, 
                                AppVersion = this.GlobalConfigService.Data.AppVersion
                            });
                            if (remoteResult.Success)
                            {
                                this.GlobalConfigService.Data.ListTokens.Add(remoteResult.Data);
                                this.GlobalConfigService.Data.TokenFavori = remoteResult.Data;
                                this.GlobalConfigService.SaveConfig();

                                await Framework.Services.Container().Resolve<IContextLogicViewModel>().AppStarter(false);
                            }
                            else
                            {
                                await Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                            }

                        }
                        else
                        {
                            var remoteResult = await this.UserService.AddClientAsync(this.CurrentClient.Id, this.GlobalConfigService.Data.TokenFavori.TokenVal, this.SocieteId);
                            if (remoteResult.Success)
                            {
                                if (remoteResult.Data != null)
                                {
                                    this.GlobalConfigService.Data.ListTokens.Add(remoteResult.Data);
                                    this.GlobalConfigService.SaveConfig();
                                    bool changeAddsite = true;
                                    if (changeFavori)
                                    {
                                        this.GlobalConfigService.Data.TokenFavori = remoteResult.Data;
                                        var serviceLogic = Framework.Services.Container().Resolve<IContextLogicViewModel>();
                                        await serviceLogic.EnsureContext(true);
                                        var IHomePage = Framework.Services.Container().Resolve<IHomeViewModel>();
                                        await IHomePage.EnsureHome(true);
                                        if (serviceLogic.ContextDataVM.ThemeMobile == "sxo-360" || serviceLogic.ContextDataVM.ThemeMobile == "inspirations-entreprise")
                                        {
                                            changeAddsite = false;
                                        }
                                    }
                                    GlobalConfigService.Data.IsEditSite = false;
                                    GlobalConfigService.Data.IsAddSite = false;
                                    GlobalConfigService.SaveConfig();
                                    this.HamBurgerVM.GetSitesList();

                                    if (this.ManageAccountVM != null)
                                    {
                                        this.ManageAccountVM.GetSiteList();
                                    }
                                    if (this.IsOnEditSite)
                                    {
                                        Framework.Services.InteractionService().Close();
                                        Framework.Services.InteractionService().Close();
                                        Framework.Services.InteractionService().Close();
                                    }

                                    // The add flow closes two views with two single Close calls,
                                    // then sets the master-detail view with changeAddsite.
                                    if (this.IsOnAddSite)
                                    {
                                        Framework.Services.InteractionService().Close();
                                        Framework.Services.InteractionService().Close();
                                        Framework.Services.InteractionService().Set("IMasterDetailView", null, changeAddsite, false);
                                    }
                                }
                                else
                                {
                                    Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorAddBadgeToSite);
                                }

                            }
                            else
                            {
                                Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);

                            }

                        }

                    }
                    else
                    {
                        await Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorOnUpdateSite);
                    }
                }
                catch (Exception ex)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
                }
                finally
                {
                    this.EndWork();
                }
            }
        }

        /// <summary>
        /// Method Execute On OnOpenVerifyBadgeCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override void OnOpenVerifyBadgeCommand_Execute(object p_Parameter)
        {
            try
            {
                base.BeginWork();
                // The view name in the list keeps this view from being opened again while it is
                // already listed. Before opening, both return-route flags are cleared, so a
                // successful verification here closes only the current view. The list comes from
                // CallAllInitialiazeServices, and if no Prepare method has run the field is null
                // and the catch shows the exception.
                if (!this.ServiceInteractionViewsList.Contains(nameof(IVerifyBadgeView).ToString()))
                {
                    this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir = false;
                    this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR = false;
                    this.ServiceInteractionViewsList.Add(nameof(IVerifyBadgeView).ToString());
                    Framework.Services.InteractionService().Open(nameof(IVerifyBadgeView), this);
                    // The whole list is cleared after Open returns, not just this entry.
                    this.ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception Ex)            
            {
                Framework.Services.InteractionService().Alert(Resources.Error, Ex.Message);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Method Execute On OnRechargeBadgeCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnRechargeBadgeCommand_Execute(object p_Parameter)
        {
            // IsWorkingView blocks a second tap while a reload is in progress, and every branch
            // below that completes sets it back to false. OnTicketCaisseCommand_Execute also sets
            // it to false in its finally block.
            if (!this.IsWorkingView)
            {
                this.IsWorkingView = true;
                // A Montant of 0 means no amount was chosen, which shows the min/max message
                // instead.
                if (this.Montant != 0)
                {
                    var badgeService = Framework.Services.Container().Resolve<IClientService>();
                    this.GlobalConfigService = Framework.Services.GlobalConfigService();
                    // The reload method is picked in this order: SMS, then the wallet, then the
                    // plain reload web page.
                    if (this.SMSRechargement)
                    {
                        var rechargementDetails = await badgeService.GetRechargementDetailsAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                        if (rechargementDetails.Success)
                        {
                            if (rechargementDetails.Data != null)
                            {
                                this.IsWorkingView = false;
                                IPhoneService phoneService = Framework.Services.Container().Resolve<IPhoneService>();
                                // The server's SMS template has "{amount}" replaced with the
                                // amount text, and the message goes to the number the server
                                // supplied.
                                phoneService.SendSms(rechargementDetails.Data.RechargementSMSNumber, rechargementDetails.Data.RechargementSMSMessageTemplate.Replace("{amount}", this.Montant.ToString()));
                            }
                            else
                            {
                                this.IsWorkingView = false;
                                Framework.Services.InteractionService().Alert(Resources.Error, Resources.GetRechargDetailsFailed);
                            }

                        }
                        else
                        {
                            this.IsWorkingView = false;
                            Framework.Services.InteractionService().Alert(Resources.Error, rechargementDetails.ExceptionMessage);
                        }
                    }
                    else if (this.IsWalletAvailable)
                    {
                        if (this.UserUsedNewCard)
                        {
                            this.IsWorkingView = false;
                            // Paying with a new card opens the reload web view, with the token,
                            // the amount and the save-card flag filled into the query.
                            this.UrlRechargementPSP = string.Format("https://ws.portal.example/index.cfm?e=webview.reload&token={0}&montant={1}&iar={2}", this.GlobalConfigService.Data.TokenFavori.TokenVal, this.Montant, this.UserSavedCard, "new");
                            Framework.Services.InteractionService().Open(nameof(IWebViewRechargementBadge), this);
                        }
                        else
                        {
                            if (this.SelectedUserCard != null)
                            {
                                // A saved card is charged only after the user confirms a dialog
                                // that shows the amount. Cancelling resets the guard and does
                                // nothing else.
                                bool isModalValid = await Framework.Services.InteractionService().Confirm(Resources.Confirm, string.Format(Resources.ConfirmRecharge, this.Montant.ToString()));
                                if (isModalValid)
                                {
                                    try
                                    {
                                        this.BeginWork();
                                        var cryptoService = Framework.Services.Container().Resolve<ICryptography>();
                                        // The hash covers the token, amount, card id, formatted
                                        // date and key joined into one query-style string, and the
                                        // same date string is sent in the request next to the
                                        // hash.
                                        DateTime dt = DateTime.Now;
                                        string date = dt.ToString("dd/MM/yyyy hh:mm:ss");
                                        string caseValue = "token=" + this.GlobalConfigService.Data.TokenFavori.TokenVal + "&montant=" + this.Montant + "&userCarteId=" + this.SelectedUserCard.Id + "&date=" + date + "&key=" + "HASH_KEY_PLACEHOLDER";
                                        string hash = cryptoService.SHA256StringHash(caseValue);
                                        var request = new ReloadWalletRequest();
                                        request.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
                                        request.Montant = this.Montant;
                                        request.UserCarteId = this.SelectedUserCard.Id;
                                        request.Date = date;
                                        request.Hash = hash;
                                        var networkService = Framework.Services.Container().Resolve<INetworkService>();
                                        // When the device is offline no call is made, and a
                                        // network error alert is shown instead of the popup.
                                        if (networkService.IsConnected == false)
                                        {
                                            this.IsWorkingView = false;
                                            this.IsPopupVisible = false;
                                            this.IsRechargementOk = false;
                                            this.IsErrorNetwork = true;
                                            Framework.Services.InteractionService().Alert(Resources.Error, Resources.ERROR_NETWORK);
                                        }
                                        else
                                        {
                                            var remoteResult = await this.BadgeService.ReloadWalletAsync(request);

                                            // On success the popup shows whatever result the
                                            // server returned.
                                            if (remoteResult.Success)
                                            {
                                                this.IsWorkingView = false;
                                                this.IsPopupVisible = true;
                                                this.IsRechargementOk = remoteResult.Data;
                                                this.IsErrorNetwork = false;
                                            }
                                            else
                                            {
                                                // A network failure during the call still opens the
                                                // popup with both IsRechargementOk and
                                                // IsErrorNetwork true. OnClosePopupCommand_Execute
                                                // then skips the refresh, because it needs no
                                                // network error.
                                                if (remoteResult.ExceptionComesFromNetwork)
                                                {
                                                    this.IsWorkingView = false;
                                                    this.IsPopupVisible = true;
                                                    this.IsRechargementOk = true;
                                                    this.IsErrorNetwork = true;
                                                }
                                                else
                                                {
                                                    // Any other failure hides the popup and shows the
                                                    // server message.
                                                    this.IsWorkingView = false;
                                                    this.IsPopupVisible = false;
                                                    this.IsRechargementOk = false;
                                                    this.IsErrorNetwork = false;
                                                    Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                                                }
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        EndWork();
                                    }
                                }
                                else
                                {
                                    this.IsWorkingView = false;
                                }
                            }
                            else
                            {
                                this.IsWorkingView = false;
                                Framework.Services.InteractionService().Alert(Resources.Information, Resources.ErrorReloadOptionNotSelect);

                            }
                        }
                    }
                    else
                    {
                        // Without SMS or a wallet, the reload web view opens with only the token
                        // and the amount.
                        this.IsWorkingView = false;
                        this.UrlRechargementPSP = string.Format("https://ws.portal.example/index.cfm?e=webview.reload&token={0}&montant={1}", this.GlobalConfigService.Data.TokenFavori.TokenVal, this.Montant);
                        Framework.Services.InteractionService().Open(nameof(IWebViewRechargementBadge), this);
                    }

                }
                else
                {
                    this.IsWorkingView = false;
                    Framework.Services.InteractionService().Alert(Resources.ErrorRechargeAmountNotSelected, Resources.ErrorRechargementMinMax);
                }
            }
        }


        /// <summary>
        /// Method Execute On OnAuthenticateVerifyBadgeCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnAuthenticateVerifyBadgeCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                // The step is set before Validate so the login and password are checked. Success
                // marks the shared verification process as done. IsBadgeVerified is set only
                // outside the order flow, since PrepareVMForOrder manages it there.
                this.SetState(StepState.VerifyBadge);
                if (this.Validate(true))
                {
                    var remoteResult = await this.BadgeService.VerifyBadge(this.GlobalConfigService.Data.TokenFavori.TokenVal, this.BadgeLogin, this.BadgePassword);
                    if (remoteResult.Success)
                    {
                        this.GlobalConfigService.Data.VerificationBadgeProcess.IsBadgeOk = true;
                        if (!this.IsFromOrder)
                        {
                            this.IsBadgeVerified = true;
                        }
                        await Framework.Services.InteractionService().Alert(Resources.Information, Resources.BadgeVerified, MessageDuration.MEDIUM, AlertType.Success);
                        // After success, control goes back to where verification started. For the
                        // dinner order, the order view model is prepared with SelectedZR, and the
                        // view closes to the night-meal screen only if that returns true. The RR
                        // order closes to its order view, and any other case closes the current
                        // view.
                        if (this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir)
                        { // validate badge from order repas soir ok
                            var serviceRepasSoir = Framework.Services.Container().Resolve<IDinnerOrderViewModel>();
                            bool result = await serviceRepasSoir.PrepareOrderVM(this.SelectedZR);
                            if (result)
                            {
                                this.EndWork();
                                Framework.Services.InteractionService().Close(false, 1, nameof(INightMealView), serviceRepasSoir);
                            }
                        }
                        else if (this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR)
                        { // validate badge from order repas RR ok
                            var serviceOrderRR = Framework.Services.Container().Resolve<IOrderViewModel>();
                            this.EndWork();
                            await Framework.Services.InteractionService().Close(false, 1, nameof(IOrderRRView), serviceOrderRR);
                        }
                        else
                        {
                            Framework.Services.InteractionService().Close();
                        }
                    }
                    else
                    {
                        await Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Method On Execute Command for Authenticate Validate.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnAuthenticateValidateCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                // After the badge is updated under TokenFavori, the home badge, the second menu
                // and the order view model are refreshed, as in the validate command.
                this.SetState(StepState.ValidateBadge);
                if (this.Validate(true))
                {
                    var request = new UpdateBadgeRequest()
                    {
                        LastName = this.Nom,
                        Matricule = this.NumeroBadge,
                        Token = this.GlobalConfigService.Data.TokenFavori.TokenVal
                    };
                    var remoteResult = await this.UserService.UpdateBadgeAsync(request);
                    if (remoteResult.Success)
                    {
                        var HomeService = (HomeViewModel)Framework.Services.Container().Resolve<IHomeViewModel>();
                        await HomeService.BadgeVM.GetBadgeValue();
                        var instanceSBurger = Framework.Services.Container().Resolve<ISecondBurgerViewModel>();
                        instanceSBurger.BadgeVM = HomeService.BadgeVM;
                        instanceSBurger.BadgeBtnText = HomeService.BadgeVM.IsBadgeValide == true ? Resources.RechargeBtn : Resources.RechargeBtnBis;
                        var instanceOrder = Framework.Services.Container().Resolve<IOrderViewModel>();
                        instanceOrder.IsBadgeAvailable = true;
                        this.IsBadgeValide = true;
                        await Framework.Services.InteractionService().Alert(Resources.Information, Resources.BadgeValid, MessageDuration.MEDIUM, AlertType.Success);
                        // When both steps are required the screen stays open and moves to step 2.
                        // IsBadgeOk stays false until verification succeeds, so a validated badge
                        // alone does not finish the order check.
                        if (this.IsAllRequired)
                        {
                            this.GlobalConfigService.Data.VerificationBadgeProcess.IsBadgeOk = false;
                            this.IsValidationRequired = false;
                            this.IsVerificationRequired = true;
                            this.IsVisibleEtape1 = false;
                            this.IsVisibleEtape2 = true;
                            this.FormHeaderText = Resources.BadgeAuthenticationFormVerificationHeader;
                        }
                        else
                        {
                            // With validation alone the process is complete, and control returns
                            // by the same routes as after verification.
                            this.GlobalConfigService.Data.VerificationBadgeProcess.IsBadgeOk = true;
                            if (this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir)
                            { // validate badge from order repas soir ok
                                var serviceRepasSoir = Framework.Services.Container().Resolve<IDinnerOrderViewModel>();
                                bool result = await serviceRepasSoir.PrepareOrderVM(this.SelectedZR);
                                if (result)
                                {
                                    this.EndWork();
                                    Framework.Services.InteractionService().Close(false, 1, nameof(INightMealView), serviceRepasSoir);
                                }
                            }
                            else if (this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR)
                            { // validate badge from order repas RR ok
                                var serviceOrderRR = Framework.Services.Container().Resolve<IOrderViewModel>();
                                this.EndWork();
                                await Framework.Services.InteractionService().Close(false, 1, nameof(IOrderRRView), serviceOrderRR);
                            }
                            else
                            {
                                Framework.Services.InteractionService().Close();
                            }
                        }

                    }
                    else
                    {
                        await Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Method Execute On OnTicketCaisseCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override void OnTicketCaisseCommand_Execute(object p_Parameter)
        {
            try
            {
                this.IsWorkingView = true;
                this.BeginWork();
                // The parameter is the ticket id passed to the ticket web view. A null parameter
                // opens nothing, and the guard and work state are still reset.
                if (p_Parameter != null)
                {
                    this.TicketCaisseUrl = string.Format("https://ws.portal.example/index.cfm?e=webview.ticket&token={0}&tid={1}", this.GlobalConfigService.Data.TokenFavori.TokenVal, p_Parameter.ToString());
                    Framework.Services.InteractionService().Open(nameof(ITicketCaisseWebView), this);
                }
            }
            finally
            {
                this.IsWorkingView = false;
                this.EndWork();
            }
        }

        /// <summary>
        /// Method Execute On OnMoneWebCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnMoneWebCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();
                var badgeService = Framework.Services.Container().Resolve<IClientService>();
                // The reload page address comes from the client vision, and the view opens only
                // when it is non-empty. Exceptions are swallowed without an alert.
                var remoteResult = await badgeService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                if (remoteResult.Success)
                {
                    this.MoneWebUrl = remoteResult.Data.RechargementURL;
                    if (!string.IsNullOrEmpty(this.MoneWebUrl))
                        Framework.Services.InteractionService().Open(nameof(IMoneWebView), this);
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, remoteResult.ExceptionMessage);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Method Execute On OnChooseRechargeAmountCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override void OnChooseRechargeAmountCommand_Execute(object p_Parameter)
        {
            // The parameter's text is parsed as a double using the current culture. A null
            // parameter throws NullReferenceException and non-numeric text throws FormatException,
            // and neither is caught here.
            this.Montant = double.Parse(p_Parameter.ToString());
        }

        /// <summary>
        /// Method Execute On OnSettingBadgeCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override void OnSettingBadgeCommand_Execute(object p_Parameter)
        {
            // The unboxing cast needs a bool parameter. Any other type throws
            // InvalidCastException.
            this.SetBadgeInformations = (bool)p_Parameter;
        }

        /// <summary>
        /// Make Checked RadioButton Depend On ID
        /// </summary>
        /// <param name="idSelected"></param> 
        /// 
        public void SelectedCardClick(int idSelected)
        {
            try
            {
            base.BeginWork();
            // -1 selects the new-card option. Any other value selects the card with that
            // IdForView. An id that matches no card leaves the selection null while the new-card
            // option is off, so the reload command then shows the no-option-selected message.
            this.SelectedUserCard = idSelected != -1 ? this.ListUserCards.Where(x => x.IdForView == idSelected).FirstOrDefault() : null;
            this.UserUsedNewCard = idSelected == -1;

            }
            finally
            {
                base.EndWork();
            }
        }

        /// <summary>
        /// Method Execute On OnClosePopupCommand_Execute.
        /// </summary>
        /// <param name="p_Parameter"></param>
        protected override async void OnClosePopupCommand_Execute(object p_Parameter)
        {
            // The balance is refreshed only after a successful reload with no network error flag
            // and while the device is connected. Any other case just closes the popup.
            this.IsPopupVisible = false;
            if (this.IsRechargementOk && !this.IsErrorNetwork)
            {
                var networkService = Framework.Services.Container().Resolve<INetworkService>();
                if (networkService.IsConnected)
                {
                    await this.UpdateBadgeValues();
                }
            }
        }

        /// <summary>
        /// This method to update badge value
        /// </summary>
        /// <returns></returns>
        public async Task UpdateBadgeValues()
        {
            try
            {
                BeginWork();
                // This has no catch block, so exceptions from the calls leave the method after
                // EndWork. When cards exist, the list is rebuilt with fresh IdForView values, but
                // SelectedUserCard is not reassigned.
                this.CanAddRadioBtn = false;
                this.CanUpdateListHisto = false;
                RemoteCallResult<UserVision> user_vision_result = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                if (user_vision_result.Success && user_vision_result.Data != null && user_vision_result.Data.UserCartes.Count > 0)
                {
                    for (var i = 0; i < user_vision_result.Data.UserCartes.Count; i++)
                    {
                        user_vision_result.Data.UserCartes[i].IdForView = i;
                    }
                    this.ListUserCards.Clear();
                    this.HasUserCreditCards = user_vision_result.Data.UserCartes.Count > 0;
                    this.ListUserCards.AddRange(user_vision_result.Data.UserCartes.Select(n => new UserCarteViewModel().SetUserCarteEncapsulation(n)));
                    this.CanAddRadioBtn = true;
                }
                else
                {
                    this.HasUserCreditCards = false;
                    this.UserUsedNewCard = true;
                    this.UserSavedCard = false;
                }
                var culture = new CultureInfo(Resources.CultureInfoCurrentCultureName.Replace("_", "-"));
                ContextLogicViewModel serviceLogic = (ContextLogicViewModel)Framework.Services.Container().Resolve<IContextLogicViewModel>();
                if (serviceLogic.ContextDataVM.IsBadgeAccessAvailable)
                {
                    RemoteCallResult<SolvoVio.Common.Models.Solde> remoteResultSolde = await Framework.Services.Container().Resolve<IBadgeService>().GetSoldeAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                    if (remoteResultSolde.Success)
                    {
                        this.Solde = remoteResultSolde.Data.SoldeMontant;

                        if (!this.Solde.ToString().Contains(","))
                        {
                            this.BadgeValue = this.Solde.ToString() + Resources.Devise;
                        }
                        else
                        {
                            if (this.Solde.ToString().Split(',')[1] != null && this.Solde.ToString().Split(',')[1].Length < 2)
                            {
                                this.BadgeValue = this.Solde.ToString() + "0" + Resources.Devise;
                            }
                            else
                            {
                                this.BadgeValue = this.Solde.ToString() + Resources.Devise;
                            }
                        }
                        // Same update-time format as in GetBadgeValue: a 14:30 time shows as
                        // "14H30", and a null value gives an empty string.
                        this.DateMiseAjourSolde = remoteResultSolde.Data.SoldeUpdateDateFormat != null ? Resources.LabelMiseAJour + " " + DateTime.ParseExact(remoteResultSolde.Data.SoldeUpdateDateFormat, "dd/MM/yyyy HH:mm", culture).ToString("d MMM yyyy", culture) + " " + Resources.At + " " + DateTime.ParseExact(remoteResultSolde.Data.SoldeUpdateDateFormat, "dd/MM/yyyy HH:mm", culture).ToString("HH:mm", culture).Replace(":", "H") : "";
                        this.BadgeValue = remoteResultSolde.Data.SoldeInformationConvive;
                        this.SoldeColor = this.GetBadgeColor(this.Solde, serviceLogic.ContextDataVM.ThemeMobile);
                    }
                    // History is reloaded only when the site offers badge access. Without it the
                    // history flags keep the values set above.
                    this.CanUpdateHistoriqueBadge = false;
                    var Locale = Resources.CultureInfoCurrentCultureName.Replace("_", "-");
                    var localeCulture = new CultureInfo(Locale);
                    var today = DateTime.Now.Date;
                    // Unlike LoadHistoriqueAsync, the dates here follow the locale's short date
                    // pattern. "fr-FR" gives dd/MM/yyyy, while "en-US" gives M/d/yyyy.
                    string todayStr = today.ToString(localeCulture.DateTimeFormat.ShortDatePattern);
                    var todayMinus30Days = today.AddMonths(-1);
                    string todayMinus30DaysStr = todayMinus30Days.ToString(localeCulture.DateTimeFormat.ShortDatePattern);
                    this.GlobalConfigService = Framework.Services.GlobalConfigService();
                    var request = new GetHistoriqueRequest();
                    request.DateDebut = todayMinus30DaysStr;
                    request.DateFin = todayStr;
                    request.TypeOperation = "FINISHED";
                    request.Locale = Locale;
                    request.OrderBy = "";
                    request.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;
                    var remoteResultListHisto = await Framework.Services.Container().Resolve<IBadgeService>().GetHistoriqueAsync(request);
                    if (remoteResultListHisto.Success)
                    {
                        if (remoteResultListHisto.Data != null && remoteResultListHisto.Data.Count > 0)
                        {
                            // Here too the history list is cleared before refilling, so a
                            // refresh replaces the rows.
                            this.ListHistoCollection.Clear();
                            this.NoHistoryAvailable = false;
                            this.ListHistoCollection.AddRange(remoteResultListHisto.Data.Select(n => new HistoBadgeViewModel()
                            {
                                Color = n.Montant > 0 ? "#00CC00" : "#FF0000",
                                DateOperation = n.DateFormat != null ? DateTime.ParseExact(n.DateFormat, "dd/MM/yyyy HH:mm", culture).ToString("d MMM yyyy", culture) : Resources.UnavailableDate,
                                HeureOperation = n.DateFormat != null ? DateTime.ParseExact(n.DateFormat, "dd/MM/yyyy HH:mm", culture).ToString("HH:mm", culture).Replace(":", "H") : Resources.UnavailableDate
                            }.SetHistoBadgeEncapsulation(n)).Take(15));
                            this.CanUpdateHistoriqueBadge = true;
                            this.CanUpdateListHisto = true;
                        }
                        else
                        {
                            // An empty result keeps the earlier rows, allows refresh, and sets
                            // NoHistoryAvailable.
                            this.CanUpdateListHisto = true;
                            this.CanUpdateHistoriqueBadge = true;
                            this.NoHistoryAvailable = true;
                        }
                    }
                    else
                    {
                        await Framework.Services.InteractionService().Alert(Resources.Required, remoteResultListHisto.ExceptionMessage);
                    }
                }
            }
            finally
            {
                EndWork();
            }

        }
        #endregion
        #endregion
    }
}
