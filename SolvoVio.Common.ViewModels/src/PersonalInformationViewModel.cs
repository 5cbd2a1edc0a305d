/*
 * Backs a personal-information screen: it loads a title list, the user's current profile and saved
 * payment cards from remote services, toggles marketing opt-in, removes cards and submits edited
 * basic info. PrepareViewModel runs the loads in a fixed order: titles come first because
 * LoadUpdateInfo looks up the user's title in TitleCollection to set the selected index.
 * LoadUpdateInfo and LoadPaymentMethods each make their own GetVisionAsync call with the token
 * held in global config. Errors are shown as alerts rather than rethrown, and every load and
 * command except LoadPaymentMethods brackets its work with BeginWork and EndWork. An update first
 * sets the StepUpdateBasiInfo state, which selects the rules OnValidate applies.
 */
namespace SolvoVio.Common.ViewModels
{
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Models.Requests;
    using SolvoVio.Common.Services;
    using SolvoVio.Common.ViewModels.Helper;
    using SolvoVio.Common.ViewModels.Properties;
    using Mivetia;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;

    /// <summary>
    /// ViewModel for PersonalInformationView.xaml
    /// </summary>
    public class PersonalInformationViewModel : PersonalInformationViewModelBase, IPersonalInformationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Client service
        /// </summary>
        private IClientService ClientService;

        /// <summary>
        /// User service
        /// </summary>
        private IUserService UserService;

        /// <summary>
        /// GlobalConfigService
        /// </summary>
        private IGlobalConfigService GlobalConfigService;

        /// <summary>
        /// locale
        /// </summary>
        private string Locale = Resources.CultureInfoCurrentCultureName;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalInformationViewModel"/> class.
        /// </summary>
        public PersonalInformationViewModel()
            : base()
        {
            // The services are resolved once, at construction, from the framework container; the
            // global config service supplies the token passed to every user-service call below.
            this.ClientService = Framework.Services.Container().Resolve<IClientService>();
            this.UserService = Framework.Services.Container().Resolve<IUserService>();
            this.GlobalConfigService = Framework.Services.GlobalConfigService();
        }

        #endregion Public Constructors

        #region Public Methods
        /// <summary>
        /// Called to initialize this instance.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
        }

        /// <summary>
        /// Prepares the view model.
        /// </summary>
        /// <returns>Result of operation</returns>
        public async Task<bool> PrepareViewModel()
        {
            // Each load catches its own exceptions and alerts, so a failed service call by itself
            // still lets this return true; false comes only from an exception that escapes those
            // handlers.
            try
            {
                this.OnInitialize();
                // Titles must be loaded before LoadUpdateInfo, which searches TitleCollection for
                // the user's title id; with an empty collection the selection falls back to -1.
                await LoadTitleList();
                await LoadUpdateInfo();
                await LoadPaymentMethods();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the title list.
        /// </summary>
        public async Task LoadTitleList()
        {
            try
            {
                // EndWork sits in the finally block so the busy state ends even when the service
                // call throws.
                this.BeginWork();

                // Locale is read from the resource culture name when the instance is created and
                // does not change afterwards.
                var result = await this.ClientService.GetTitlesAsync(this.Locale);

                if (result.Success)
                {
                    // The collection is not cleared here, so each call appends the returned titles
                    // to any already present.
                    this.TitleCollection.AddRange(result.Data.Select(n => new TitleItemViewModel().SetAvisThemePrincipalEncapsulation(n)));
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage);
                }

                // -1 means no title is selected; LoadUpdateInfo replaces it with the user's title,
                // and if it stays -1, OnValidate reports the title as required.
                this.CurrentSeletedTitleIndex = -1;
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
        /// Loads the update information.
        /// </summary>
        public async Task LoadUpdateInfo()
        {
            try
            {
                this.BeginWork();

                // The token stored in global config identifies the user for this request.
                RemoteCallResult<UserVision> result = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);

                if (result.Success)
                {
                    if (result.Data != null)
                    {
                        // FindIndex gives the position of the matching title id, for example ids
                        // 5, 7 and 9 with user title 7 give index 1; no match, no user title or an
                        // empty collection all give -1.
                        this.CurrentSeletedTitleIndex = result.Data.Title != null && this.TitleCollection != null && this.TitleCollection.Count > 0 ? this.TitleCollection.ToList().FindIndex(x => x.Id == result.Data.Title.Id) : -1;
                        this.FirstNameUser = result.Data.UserFirstName;
                        this.LastNameUser = result.Data.UserLastName;
                        this.EmailUser = result.Data.UserMail;
                        // The Old values keep what the server returned, so the update command can
                        // compare against them; OldEmailUser decides whether the new address must
                        // be checked for existence.
                        this.OldFirstNameUser = result.Data.UserFirstName;
                        this.OldLastNameUser = result.Data.UserLastName;
                        this.OldEmailUser = result.Data.UserMail;
                        this.AcceptedMarketingConditions = result.Data.OptInStatusIsAccepted;
                    }
                    else
                    {
                        // A successful call that returns no data still counts as an error for the
                        // user.
                        Framework.Services.InteractionService().Alert(Resources.Error, Resources.GetUserInfoError);
                    }
                }
                else
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage);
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
        /// Loads the payment methods.
        /// </summary>
        public async Task LoadPaymentMethods()
        {
            try
            {
                // Clearing first means repeated calls replace the list, and any failure leaves it
                // empty so the payment section is hidden.
                this.ListUserCards.Clear();

                var result = await this.UserService.GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);

                if (result.Success)
                {
                    if (result.Data != null)
                    {
                        // An unsuccessful result is not alerted here, and a null UserCartes would
                        // raise an exception that the catch below turns into an alert.
                        if (result.Data.UserCartes.Count > 0)
                            this.ListUserCards.AddRange(result.Data.UserCartes.Select(n => new UserCarteViewModel().SetUserCarteEncapsulation(n)));
                    }
                }

                // The payment section is shown only when at least one card was loaded.
                this.ShowPaymentMethod = this.ListUserCards.Count > 0;
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
        }

        /// <summary>
        /// Handles the <see cref="E:AcceptedMarketingCommand_Execute" /> event.
        /// </summary>
        /// <param name="p_Parameter">The p_ parameter.</param>
        protected async override void OnAcceptedMarketingCommand_Execute(object p_Parameter)
        {
            // The toggle changes only the local flag; it is sent to the server as IsOptIn when the
            // user info update is submitted.
            this.AcceptedMarketingConditions = !this.AcceptedMarketingConditions;
        }

        /// <summary>
        /// Handles the <see cref="E:RemoveCardCommand_Execute" /> event.
        /// </summary>
        /// <param name="p_Parameter">The p_ parameter.</param>
        protected async override void OnRemoveCardCommand_Execute(object p_Parameter)
        {
            // The confirmation comes before BeginWork, so cancelling does nothing and never enters
            // the busy state.
            if (await Framework.Services.InteractionService().Confirm(Resources.Confirm, Resources.ConfirmDeleteCard))
            {
                try
                {
                    this.BeginWork();

                    if (p_Parameter != null)
                    {
                        // A parameter of another type throws on this cast, and the catch below
                        // reports it as an alert.
                        UserCarteViewModel item = (UserCarteViewModel)p_Parameter;

                        var result = await this.UserService.removeUserCarteAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal, item.Id);

                        if (result.Success)
                        {
                            // The card leaves the local list only after the server confirms the
                            // removal, and the visibility flag is recomputed from the remaining
                            // count.
                            this.ListUserCards.Remove(item);
                            this.ShowPaymentMethod = this.ListUserCards.Count > 0;
                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage);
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
        /// Handles the <see cref="E:UpdateUserInfoCommand_Execute" /> event.
        /// </summary>
        /// <param name="p_Parameter">The p_ parameter.</param>
        protected async override void OnUpdateUserInfoCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();

                // The state must be set before Validate so that OnValidate applies the basic-info
                // rules.
                this.SetState(StepState.StepUpdateBasiInfo);

                if (this.Validate())
                {
                    bool continueUpdate = true;
                    // The comparison ignores case, so changing only the letter case of the address
                    // skips the existence check.
                    if (!this.EmailUser.Equals(this.OldEmailUser, StringComparison.OrdinalIgnoreCase))
                    {
                        var resultIsMailExistAsync = await this.UserService.IsMailExistAsync(this.EmailUser, this.Locale);

                        // A true Data value means another account already uses the address, and
                        // the update is stopped with an alert.
                        if (resultIsMailExistAsync.Data)
                        {
                            continueUpdate = false;
                            Framework.Services.InteractionService().Alert(Resources.Error, Resources.MailExist);
                        }
                    }
                    if (continueUpdate)
                    {
                        // Validation has already rejected index -1, so a title is selected at this
                        // point.
                        this.TitleIdUser = this.TitleCollection[this.CurrentSeletedTitleIndex].Id;

                        UpdateBasicInfoRequest updatePersonalInfoRequest = new UpdateBasicInfoRequest
                        {
                            TitleId = this.TitleIdUser,
                            FirstName = this.FirstNameUser,
                            LastName = this.LastNameUser,
                            Mail = this.EmailUser,
                            Token = this.GlobalConfigService.Data.TokenFavori.TokenVal,
                            IsOptIn = this.AcceptedMarketingConditions
                        };

                        var result = await this.UserService.UpdateBasicInfoAsync(updatePersonalInfoRequest);

                        if (result.Success)
                        {
                            // The first name, with its first character upper-cased by ToolsBox,
                            // becomes the account name shown by the second burger view model.
                            ISecondBurgerViewModel f_SecondViewModel = Framework.Services.Container().Resolve<ISecondBurgerViewModel>();

                            f_SecondViewModel.AccountName = ToolsBox.FirstCharacterToUpperCase(this.FirstNameUser);

                            // The confirmation popup is awaited so the screen closes only after
                            // the user has dismissed it.
                            await Framework.Services.InteractionService().Alert(Resources.Information, Resources.ConfirmBasicInfo, AlertType.Popup);

                            Framework.Services.InteractionService().Close();
                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage);
                        }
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
        /// Called when the current instance must be validated.
        /// </summary>
        /// <param name="p_Context">The validation context.</param>
        protected override void OnValidate(IValidationContext p_Context)
        {
            // Base rules are applied first, then the rules for the current step state are added to
            // the same context.
            base.OnValidate(p_Context);

            switch (this.GetState<StepState>())
            {
                case StepState.StepUpdateBasiInfo:
                    // The email format is checked only in the else branch, so when the first name
                    // is blank the only error added for these two fields is the Required error on
                    // the first name.
                    if (string.IsNullOrWhiteSpace(this.FirstNameUser))
                        p_Context.AddError(Resources.Required, new string[] { FirstNameUser_PROPERTYNAME });
                    else
                        if (!EmailRegex.Match(this.EmailUser).Success)
                            p_Context.AddError(Resources.MailNotValid, new string[] { EmailUser_PROPERTYNAME });

                    if (string.IsNullOrWhiteSpace(this.LastNameUser))
                        p_Context.AddError(Resources.Required, new string[] { LastNameUser_PROPERTYNAME });

                    // -1 is the no-selection value set by LoadTitleList and by LoadUpdateInfo when
                    // no title matches.
                    if (this.CurrentSeletedTitleIndex == -1)
                        p_Context.AddError(Resources.Required, new string[] { CurrentSeletedTitleIndex_PROPERTYNAME });
                    break;
            }
        }
        #endregion Public Methods

        #region Private Field
        /// <summary>
        /// A regex matching email addresses.
        /// </summary>
        private static Regex EmailRegex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
        #endregion Private Field
        #region private states
        /// <summary>
        /// Etat du registre.
        /// </summary>
        internal enum StepState
        {
            /// <summary>
            /// Premiere étape.
            /// </summary>
            StepUpdateBasiInfo = 0
        }
        #endregion private states

    }
}
