/*
 * Runs the account-management screen for the favourite site. It loads that site's remote data,
 * opens sub-views for password, company, personal details, badge, menus, communication
 * preferences, affluence and the site list, and saves edits back. Most commands read CurrentSite,
 * so PrepareViewModel must run before them. Each command that opens a view first adds the view's
 * name to ServiceInteractionViewsList, taken from global config, and skips the open if the name is
 * already there; the whole list is cleared afterwards. A StepState set before each dialog selects
 * which fields OnValidate checks. Site tokens, the favourite token and per-site fluidity choices
 * live in GlobalConfigService.Data and are written with SaveConfig.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Every remote call takes a site token: the favourite token from global config,
    /// CurrentSite.Token, or a token from the stored token list. Failures are shown through the
    /// interaction service's Alert instead of being rethrown, except in PrepareViewModel and
    /// SaveFluidityZoneAndCreneau, which return false.
    /// </summary>
    public class ManageAccountViewModel : ManageAccountViewModelBase, IManageAccountViewModel
    {
        /// <summary>
        /// The service fields are resolved once in the constructor and then reused by every
        /// command.
        /// </summary>
        private IAuthService AuthService;
        private IClientService ClientService;
        private IUserService UserService;
        private IBadgeService BadgeService;
        /// <summary>
        /// Holds the persisted configuration: tokens, the favourite token, add/edit flags and
        /// per-site fluidity settings. Every change to that data here is followed by SaveConfig.
        /// </summary>
        private IGlobalConfigService GlobalConfigService;
        /// <summary>
        /// Culture name sent with the company lookup, so company names come back in the current
        /// culture.
        /// </summary>
        private string Locale = Properties.Resources.CultureInfoCurrentCultureName;
        /// <summary>
        /// Names of the sub-views being opened. It is read once at construction, checked before
        /// each Open so the same view is not stacked twice, and cleared after the open call.
        /// </summary>
        private List<string> ServiceInteractionViewsList;
        /// <summary>
        /// Re-entry guard used only by the company validation, personal-information and
        /// company-view commands; a second call while it is set returns at once.
        /// </summary>
        private bool IsBusy;
        private static Regex EmailRegex = new Regex("^([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$");

        /// <summary>
        /// Services come from the framework container, except global config, which has its own
        /// accessor. The view list is read from config here, so it must be loaded before this view
        /// model is created.
        /// </summary>
        public ManageAccountViewModel()
        {
            ClientService = Mivetia.Framework.Services.Container().Resolve<IClientService>();
            AuthService = Mivetia.Framework.Services.Container().Resolve<IAuthService>();
            UserService = Mivetia.Framework.Services.Container().Resolve<IUserService>();
            BadgeService = Mivetia.Framework.Services.Container().Resolve<IBadgeService>();
            GlobalConfigService = Mivetia.Framework.Services.GlobalConfigService();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
        }

        /// <summary>
        /// Order matters: SetCurrentSite fills CurrentSite, the next two lines read it, and
        /// ConfigureBadgeAndAffluenceOption uses its token. SetCurrentSite handles its own errors,
        /// so if loading failed and CurrentSite is still null, reading its name throws and the
        /// method returns false.
        /// </summary>
        public async Task<bool> PrepareViewModel()
        {
            try
            {
                OnInitialize();
                await SetCurrentSite();
                SiteName = CurrentSite.NameForManageAccount;
                // The comparison is exact and case-sensitive; any other value, including null,
                // gives false.
                IsEntreprise = CurrentSite.ConfigLogicValue == "ENTREPRISE";
                await ConfigureBadgeAndAffluenceOption();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }



        #region Validation

        /// <summary>
        /// The rules depend on the StepState set by the command that opened the dialog. For
        /// example, in StepUpdatePWD with both fields blank, two Required errors are added, one per
        /// field. StepAddSite and any other state add no errors of their own.
        /// </summary>
        protected override void OnValidate(IValidationContext p_Context)
        {
            base.OnValidate(p_Context);
            switch (GetState<StepState>())
            {
                case StepState.StepAddSite:
                    break;
                case StepState.StepUpdatePWD:
                    if (String.IsNullOrWhiteSpace(ActualPassword))
                    {
                        p_Context.AddError(Properties.Resources.Required, ActualPassword_PROPERTYNAME);
                    }
                    if (String.IsNullOrWhiteSpace(NewPassword))
                    {
                        p_Context.AddError(Properties.Resources.Required, NewPassword_PROPERTYNAME);
                    }
                    break;
                case StepState.StepUpdateSociety:
                    // -1 is the "nothing selected" index that OnSocieteViewOpenCommand_Execute
                    // sets when the company list loads.
                    if (CurrentSeletedSocieteIndex == -1)
                    {
                        p_Context.AddError(Properties.Resources.Required, CurrentSeletedSocieteIndex_PROPERTYNAME);
                    }
                    break;

                default:
                    break;
            }
        }

        #endregion Validation

        #region Private Methods

        /// <summary>
        /// Fetches the favourite token's remote data and rebuilds CurrentSite from it. If the call
        /// reports failure or returns no data, CurrentSite is left unchanged without an alert. Only
        /// a thrown exception produces an alert, and it is not rethrown.
        /// </summary>
        public async Task SetCurrentSite()
        {
            try
            {
                var context = await ClientService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (context.Success && context.Data != null)
                {
                    // The display name and the token are set first;
                    // SetClientViewModelEncapsulation then copies the remaining fields from the
                    // returned data, and its result is what gets stored.
                    CurrentSite = new ClientViewModel
                    {
                        NameForManageAccount = context.Data.Nom,
                        Token = GlobalConfigService.Data.TokenFavori.TokenVal
                    }.SetClientViewModelEncapsulation(context.Data);
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
        }

        #endregion Private Methods

        #region ICommands

        /// <summary>
        /// The add-site flags are persisted before the connection view model is prepared, so the
        /// connection flow reads IsAddSite true and IsEditSite false from config.
        /// </summary>
        protected override async void OnAddSiteCommand_Execute(object p_Parameter)
        {
            SetState(StepState.StepAddSite);
            GlobalConfigService.Data.IsAddSite = true;
            GlobalConfigService.Data.IsEditSite = false;
            GlobalConfigService.SaveConfig();
            // The cast to the concrete ConnexionViewModel is needed to reach the members set below
            // that are not on the interface.
            ConnexionVM = (ConnexionViewModel)Mivetia.Framework.Services.Container().Resolve<IConnexionViewModel>();
            // The side menu's site list is refreshed once the site is added, as after a removal.
            HamBurgerVM = (BurgerViewModel)Mivetia.Framework.Services.Container().Resolve<IBurgerViewModel>();
            ConnexionVM.HamBurgerVM = HamBurgerVM;
            // ResetAll runs before the labels are assigned, so earlier connection state does not
            // carry into the add-site dialog.
            ConnexionVM.ResetAll();
            ConnexionVM.AddSiteLabel = Properties.Resources.AddSiteLabel;
            ConnexionVM.UpdateSiteLabelToChange = Properties.Resources.UpdateSiteFirstLabelEntre;
            ConnexionVM.UpdateSiteTextToChange = Properties.Resources.UpdateSiteFirstTextEntre;
            ConnexionVM.ShowLabelWhenClientCollectionIsEmpty = false;
            // Gives the connection view model a way back to this instance.
            ConnexionVM.ManageAccountVM = this;
            if (!ServiceInteractionViewsList.Contains("IUpdateSiteView".ToString()))
            {
                ServiceInteractionViewsList.Add("IUpdateSiteView".ToString());

                // Open is awaited, so the view name stays in the list until the view returns; the
                // list is cleared only after that.
                await Mivetia.Framework.Services.InteractionService().Open("IUpdateSiteView", ConnexionVM);

                ServiceInteractionViewsList.Clear();
            }
        }

        /// <summary>
        /// Validate runs OnValidate under the current state, which is StepUpdateSociety once the
        /// company view has been opened, so an unselected company (index -1) stops the call. The
        /// company id chosen through OnSocieteIdUpdate_Execute is sent with the current site's
        /// token.
        /// </summary>
        protected override async void OnValidateCompanyCommand_Execute(object p_Parameter)
        {
            if (IsBusy)
            {
                return;
            }
            var valid = Validate();
            if (valid)
            {
                try
                {
                    IsBusy = true;
                    BeginWork();

                    RemoteCallResult result = await UserService.UpdateCompanyAsync(CurrentSite.Token, SocieteId);

                    if (result.Success)
                    {
                        // The success alert is awaited, so the dialog closes only after the user
                        // has dismissed it.
                        await Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Information,
                            Properties.Resources.UpdateSocietySuccess,
                            alertType: AlertType.Success
                        );
                        Mivetia.Framework.Services.InteractionService().Close();

                    }
                    else
                    {
                        Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Error,
                            result.ExceptionMessage
                        );
                    }
                }
                catch (Exception e)
                {
                    IsBusy = false;

                    Mivetia.Framework.Services.InteractionService().Alert(
                        Properties.Resources.Error,
                        e.Message
                    );
                }
                finally
                {
                    // The finally block clears IsBusy and ends the busy state on every path,
                    // including a failed validation inside the try.
                    IsBusy = false;
                    EndWork();
                }
            }
        }

        /// <summary>
        /// Turns the selected index into a company id. For example, index 2 takes
        /// SocieteCollection[2].Id and clears SocieteName. An empty or missing collection, or index
        /// -1, sets the id to 0.
        /// </summary>
        protected override void OnSocieteIdUpdate_Execute()
        {
            if (SocieteCollection != null && SocieteCollection.Count > 0 && CurrentSeletedSocieteIndex != -1)
            {
                SocieteId = SocieteCollection[CurrentSeletedSocieteIndex].Id;
                SocieteName = "";
            }
            else
            {
                SocieteId = 0;
            }
        }

        /// <summary>
        /// Validate runs under StepUpdatePWD, which the password view command sets, so both fields
        /// must be non-blank before anything is sent. The request carries the old and new passwords
        /// as typed, with mode "CLEAR" and the favourite token.
        /// </summary>
        protected override async void OnUpdatePasswordCommand_Execute(object p_Parameter)
        {
            try
            {
                var valid = Validate();
                if (valid)
                {
                    BeginWork();
                    UpdatePasswordRequest request = new UpdatePasswordRequest
                    {
                        NewPassword = NewPassword,
                        OldPassword = ActualPassword,
                        PasswordMode = "CLEAR",
                        Token = GlobalConfigService.Data.TokenFavori.TokenVal
                    };
                    RemoteCallResult result = await UserService.UpdatePasswordAsync(request);

                    if (result.Success)
                    {
                        await Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Information,
                            Properties.Resources.ConfirmUpdatePwd,
                            alertType: AlertType.Success
                        );
                        // Close runs only on success; on failure the dialog stays open with the
                        // entered values, so the user can retry.
                        Mivetia.Framework.Services.InteractionService().Close();
                    }
                    else
                    {
                        await Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Error,
                            result.ExceptionMessage
                        );
                    }
                }
            }
            catch (Exception e)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                   Properties.Resources.Error,
                   e.Message
               );
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// IsBadgeAvailable is set to true before the call. If the call fails or throws, the badge
        /// option stays available and IsFluiditeAvailable keeps its previous value. Only a
        /// successful result with data overwrites both flags.
        /// </summary>
        public async Task ConfigureBadgeAndAffluenceOption()
        {
            try
            {
                IsBadgeAvailable = true;
                var context = await ClientService.GetVisionAsync(CurrentSite.Token);
                if (context.Success && context.Data != null)
                {
                    IsBadgeAvailable = context.Data.IsBadgeAccessAvailable;
                    IsFluiditeAvailable = context.Data.IsFluiditeAvailable;
                }
                else
                {
                    await Mivetia.Framework.Services.InteractionService().Alert(
                        Properties.Resources.Error,
                        context.ExceptionMessage
                    );
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
        }

        /// <summary>
        /// Does nothing unless IsFluiditeAvailable was set by ConfigureBadgeAndAffluenceOption. It
        /// then fetches the site data again, rebuilds both option lists and restores the saved
        /// selection for CurrentSite.Id.
        /// </summary>
        public async Task ConfigureAffluenceParameters()
        {
            try
            {
                if (IsFluiditeAvailable)
                {
                    var context = await ClientService.GetVisionAsync(CurrentSite.Token);

                    if (context.Success)
                    {
                        if (context.Data != null && context.Data.IsFluiditeAvailable)
                        {
                            // Both lists are cleared before refilling, so reopening the view does
                            // not duplicate options.
                            ListFluidityZoneType.Clear();
                            ListFluidityCreneau.Clear();
                            ListFluidityZoneType.AddRange(context.Data.FluidityZoneTypes.Select(n => new FluidityZoneTypeViewModel().SetFluidityZoneTypeEncapsulation(n)));
                            ListFluidityCreneau.AddRange(context.Data.FluidityCreneaux.Select(n => new FluidityCreneauViewModel().SetFluidityCreneauEncapsulation(n)));

                            // Both indexes are reset to -1 so that a site with no saved entry
                            // shows no selection.
                            SelectedFluidityCreneauIndex = -1;
                            SelectedFluidityZoneTypeIndex = -1;

                            if (GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).ToList().Count > 0)
                            {

                                // Selects the slot whose Minutes equals the first saved entry for
                                // this site. The loop does not break, so with duplicates the last
                                // match wins. For example, slots "15", "30", "60" with "30" saved
                                // give index 1.
                                for (int i = 0; i < ListFluidityCreneau.Count; i++)
                                {
                                    string min = ListFluidityCreneau[i].Minutes;

                                    if (min == GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).FirstOrDefault().Minutes)
                                    {
                                        SelectedFluidityCreneauIndex = i;
                                    }
                                }

                                // Same matching for zone types, comparing LogicValue with the
                                // saved LogicValueZnType; with no match the index stays -1.
                                for (int i = 0; i < ListFluidityZoneType.Count; i++)
                                {
                                    string logicVal = ListFluidityZoneType[i].LogicValue;

                                    if (logicVal == GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).FirstOrDefault().LogicValueZnType)
                                    {
                                        SelectedFluidityZoneTypeIndex = i;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        await Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Error,
                            context.ExceptionMessage
                        );
                    }
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
        }

        /// <summary>
        /// Saves each selection independently into the first saved entry for this site. If the site
        /// has no entry yet, a new one is added with the other field defaulted. For example, with
        /// no entry, zone index 0 and slot index 2: the first block adds an entry with Minutes "0",
        /// and the second block finds that entry and overwrites its Minutes. Any exception returns
        /// false.
        /// </summary>
        public async Task<bool> SaveFluidityZoneAndCreneau()
        {
            try
            {
                if (SelectedFluidityZoneTypeIndex != -1)
                {
                    // The count check on the whole list comes before the per-site filter; both
                    // must pass to update in place, otherwise a new entry is appended.
                    if ((GlobalConfigService.Data.ListFluidityBySite != null && GlobalConfigService.Data.ListFluidityBySite.Count > 0) && (GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).ToList().Count > 0))
                    {
                        GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).FirstOrDefault().LogicValueZnType = ListFluidityZoneType[SelectedFluidityZoneTypeIndex].LogicValue;
                    }
                    else
                    {
                        var fluidityOption = new FluidityBySite
                        {
                            ClientId = CurrentSite.Id,
                            LogicValueZnType = ListFluidityZoneType[SelectedFluidityZoneTypeIndex].LogicValue,
                            Minutes = "0"
                        };

                        GlobalConfigService.Data.ListFluidityBySite.Add(fluidityOption);
                    }

                    // Config is saved after each block, so a zone-type change is persisted even if
                    // the slot block then throws.
                    GlobalConfigService.SaveConfig();
                }

                if (SelectedFluidityCreneauIndex != -1)
                {
                    if ((GlobalConfigService.Data.ListFluidityBySite != null && GlobalConfigService.Data.ListFluidityBySite.Count > 0) && (GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).ToList().Count > 0))
                    {
                        GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == CurrentSite.Id).FirstOrDefault().Minutes = ListFluidityCreneau[SelectedFluidityCreneauIndex].Minutes;
                    }
                    else
                    {
                        var fluidityOption = new FluidityBySite
                        {
                            ClientId = CurrentSite.Id,
                            LogicValueZnType = "",
                            Minutes = ListFluidityCreneau[SelectedFluidityCreneauIndex].Minutes
                        };

                        GlobalConfigService.Data.ListFluidityBySite.Add(fluidityOption);
                    }

                    GlobalConfigService.SaveConfig();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Saves only when the per-site fluidity list exists. EndWork runs before the success
        /// alert, so the busy state has ended while the alert shows; the finally block calls it
        /// again.
        /// </summary>
        protected override async void OnValidateAffluenceCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();

                if (GlobalConfigService.Data.ListFluidityBySite != null)
                {
                    var res = await SaveFluidityZoneAndCreneau();
                    EndWork();
                    await Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Information,
                            Properties.Resources.SuccessAffluenceSaved,
                            alertType: AlertType.Success
                        );
                    Mivetia.Framework.Services.InteractionService().Close();
                }
            }
            catch (Exception e)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    e.Message
                );
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// Builds the list of the account's other sites, meaning every stored token except the
        /// favourite. Each token is fetched in turn, and tokens whose fetch fails or returns no
        /// data are skipped. For example, three tokens with one favourite give at most two sites.
        /// The results are sorted by Nom into ListSites, and HasSites reflects whether any remain.
        /// </summary>
        public async Task GetSiteList()
        {
            try
            {
                BeginWork();

                // Both lists are cleared first, so repeated calls after a deletion do not keep
                // removed sites.
                ListSites.Clear();
                ListSitesToOrder.Clear();

                foreach (var site in GlobalConfigService.Data.ListTokens.Where(x => x.TokenVal != GlobalConfigService.Data.TokenFavori.TokenVal))
                {
                    var context = await ClientService.GetVisionAsync(site.TokenVal);
                    if (context.Success && context.Data != null)
                    {
                        ListSitesToOrder.Add(new ClientViewModel
                        {
                            NameForManageAccount = context.Data.Nom,
                            Token = site.TokenVal
                        }.SetClientViewModelEncapsulation(context.Data));
                    }
                }

                ListSites.AddRange(ListSitesToOrder.OrderBy(x => x.Nom));

                HasSites = ListSites.Count > 0;
            }
            catch (Exception e)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    e.Message
                );
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// The command parameter must be a ClientViewModel; anything else throws at the cast,
        /// before the confirmation and outside the try.
        /// </summary>
        protected override async void OnDeleteSiteCommand_Execute(object p_Parameter)
        {
            ClientViewModel site = (ClientViewModel)p_Parameter;
            bool confirm = await Mivetia.Framework.Services.InteractionService().Confirm(Properties.Resources.Confirm, Properties.Resources.ConfirmDeleteSite);
            if (confirm)
            {
                try
                {
                    BeginWork();
                    // Removal is refused when only one token is stored, so the account always
                    // keeps at least one site.
                    if (GlobalConfigService.Data.ListTokens.Count() > 1)
                    {
                        RemoteCallResult result = await UserService.RemoveClientAsync(site.Token);

                        if (result.Success)
                        {
                            // The local token is removed only after the remote removal succeeds.
                            var token = GlobalConfigService.Data.ListTokens.Where(x => x.TokenVal == site.Token).FirstOrDefault();
                            GlobalConfigService.Data.ListTokens.Remove(token);
                            // When the favourite site is deleted, the first remaining token
                            // becomes the favourite, and the context and home view models are
                            // refreshed before the config is saved.
                            if (GlobalConfigService.Data.TokenFavori.TokenVal == site.Token)
                            {
                                GlobalConfigService.Data.TokenFavori = GlobalConfigService.Data.ListTokens.FirstOrDefault();
                                IContextLogicViewModel contextLogicViewModel = Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>();
                                await contextLogicViewModel.EnsureContext();
                                IHomeViewModel homeViewModel = Mivetia.Framework.Services.Container().Resolve<IHomeViewModel>();
                                await homeViewModel.EnsureHome();
                            }
                            GlobalConfigService.SaveConfig();
                            // The side menu's list and this screen's list are both rebuilt from
                            // the updated tokens.
                            HamBurgerVM = (BurgerViewModel)Mivetia.Framework.Services.Container().Resolve<IBurgerViewModel>();
                            if (HamBurgerVM != null)
                            {
                                HamBurgerVM.GetSitesList();
                            }

                            await GetSiteList();

                            await Mivetia.Framework.Services.InteractionService().Alert(
                                Properties.Resources.Information,
                                string.Format(Properties.Resources.SuccessDeleteSite, site.Nom),
                                alertType: AlertType.Success
                            );
                        }
                        else
                        {
                            Mivetia.Framework.Services.InteractionService().Alert(
                                Properties.Resources.Error,
                                result.ExceptionMessage
                            );
                        }
                    }
                    else
                    {
                        Mivetia.Framework.Services.InteractionService().Alert(
                            Properties.Resources.Error,
                            Properties.Resources.DeleteSiteErrorMessage
                        );
                    }
                }
                catch (Exception e)
                {
                    Mivetia.Framework.Services.InteractionService().Alert(
                        Properties.Resources.Error,
                        e.Message
                    );
                }
                finally
                {
                    EndWork();
                }
            }
        }

        #region Page Switcher

        /// <summary>
        /// The personal-information view opens only when its view model's preparation returns true;
        /// otherwise nothing is shown. IsBusy blocks repeated taps while preparation is running.
        /// </summary>
        protected override async void OnUpdateBasicInfoViewOpenCommand_Execute(object p_Parameter)
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                IsBusy = true;
                BeginWork();
                IPersonalInformationViewModel personalInformationViewModel = Mivetia.Framework.Services.Container().Resolve<IPersonalInformationViewModel>();
                bool prepared = await personalInformationViewModel.PrepareViewModel();
                if (prepared)
                {
                    if (!ServiceInteractionViewsList.Contains("IUpdateBasicInfoView".ToString()))
                    {
                        ServiceInteractionViewsList.Add("IUpdateBasicInfoView".ToString());

                        await Mivetia.Framework.Services.InteractionService().Open("IUpdateBasicInfoView", personalInformationViewModel);

                        ServiceInteractionViewsList.Clear();
                    }
                }
            }
            catch (Exception e)
            {
                IsBusy = false;

                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    e.Message
                );
            }
            finally
            {
                IsBusy = false;

                EndWork();
            }
        }

        /// <summary>
        /// Setting StepUpdateSociety here makes OnValidate require a selection when the company is
        /// validated. The list is loaded with Locale, and the index is reset to -1 so no company is
        /// preselected. The view opens even when the lookup fails, with an empty list. Open is not
        /// awaited, so IsBusy and the busy state clear as soon as the view is requested.
        /// </summary>
        protected override async void OnSocieteViewOpenCommand_Execute(object p_Parameter)
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                IsBusy = true;
                BeginWork();
                SetState(StepState.StepUpdateSociety);
                SocieteCollection.Clear();
                RemoteCallResult<List<Models.Company>> result = await ClientService.GetCompaniesAsync(CurrentSite.Id, Locale);
                SocieteCollection.Clear();
                if (result.Success)
                {
                    CurrentSeletedSocieteIndex = -1;

                    SocieteCollection.AddRange(result.Data.Select(n => new SocieteViewModel().SetSocieteViewModelEncapsulation(n)));
                }
                Mivetia.Framework.Services.InteractionService().Open("IUpdateSocietyView", this);
            }
            catch (Exception e)
            {
                IsBusy = false;
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    e.Message
                );
            }
            finally
            {
                IsBusy = false;
                EndWork();
            }
        }

        /// <summary>
        /// Sets StepUpdatePWD for OnValidate and blanks both password fields, so the dialog never
        /// shows values from an earlier attempt. Exceptions here are swallowed without an alert.
        /// </summary>
        protected override void OnUpdatePasswordViewOpenCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                SetState(StepState.StepUpdatePWD);
                ActualPassword = String.Empty;
                NewPassword = String.Empty;
                Mivetia.Framework.Services.InteractionService().Open("IUpdatePasswordView", this);
            }
            catch (Exception)
            { }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// The connection view model is flagged for menu editing from this screen rather than from
        /// home, then prepared with CurrentSite and a null second argument before its view opens.
        /// Exceptions are swallowed without an alert.
        /// </summary>
        protected override async void OnMyMenusViewOpenCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                ConnexionVM = Mivetia.Framework.Services.Container().Resolve<IConnexionViewModel>();
                ConnexionVM.GestionIsOnUpdateEnfants = true;
                ConnexionVM.GestionIsOnUpdateEnfantsFromHome = false;
                ConnexionVM.GestionPrepareEditEnfantPage(CurrentSite, null);
                if (!ServiceInteractionViewsList.Contains("IUpdateSiteCaseEduView".ToString()))
                {
                    ServiceInteractionViewsList.Add("IUpdateSiteCaseEduView".ToString());

                    await Mivetia.Framework.Services.InteractionService().Open("IUpdateSiteCaseEduView", ConnexionVM);

                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception)
            { }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// The badge view model is prepared with CurrentSite before the view-list check. Open is
        /// not awaited, so the name is removed from the list as soon as the open is requested.
        /// </summary>
        protected override async void OnBadgeModifyViewOpenCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                IBadgeViewModel badgeViewModel = Mivetia.Framework.Services.Container().Resolve<IBadgeViewModel>();
                await badgeViewModel.PrepareForUpdatePage(CurrentSite);
                if (!ServiceInteractionViewsList.Contains("IUpdateBadgeView".ToString()))
                {
                    ServiceInteractionViewsList.Add("IUpdateBadgeView".ToString());

                    Mivetia.Framework.Services.InteractionService().Open("IUpdateBadgeView", badgeViewModel);

                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// The view-list check comes first, so nothing is resolved or prepared while this view is
        /// already opening. IsBadgeAvailable from ConfigureBadgeAndAffluenceOption is passed to the
        /// preparation. The list is cleared whether or not preparation succeeded.
        /// </summary>
        protected override async void OnCommunicationPreferenceViewOpenCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                if (!ServiceInteractionViewsList.Contains("ICampaignPreferencesView".ToString()))
                {
                    ICampaignPreferencesViewModel campaignPreferencesViewModel = Mivetia.Framework.Services.Container().Resolve<ICampaignPreferencesViewModel>();
                    bool prepare = await campaignPreferencesViewModel.PreparePageCampaignPreferences(IsBadgeAvailable);
                    if (prepare)
                    {
                        ServiceInteractionViewsList.Add("ICampaignPreferencesView".ToString());

                        await Mivetia.Framework.Services.InteractionService().Open("ICampaignPreferencesView".ToString(), campaignPreferencesViewModel);
                    }

                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// ConfigureAffluenceParameters runs first, so the options and restored indexes are in
        /// place before this instance is bound to the affluence view.
        /// </summary>
        protected override async void OnAffluenceViewOpenCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                await ConfigureAffluenceParameters();
                if (!ServiceInteractionViewsList.Contains("IAffluenceView".ToString()))
                {
                    ServiceInteractionViewsList.Add("IAffluenceView".ToString());

                    Mivetia.Framework.Services.InteractionService().Open("IAffluenceView", this);

                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// GetSiteList runs first and starts and ends its own busy state inside this one. The view
        /// then opens bound to this instance, showing ListSites and HasSites.
        /// </summary>
        protected override async void OnMySitesViewOpenCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();
                await GetSiteList();
                
                if (!ServiceInteractionViewsList.Contains("IMySitesView".ToString()))
                {
                    ServiceInteractionViewsList.Add("IMySitesView".ToString());

                    Mivetia.Framework.Services.InteractionService().Open("IMySitesView", this);

                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception err)
            {
                Mivetia.Framework.Services.InteractionService().Alert(
                    Properties.Resources.Error,
                    err.Message
                );
            }
            finally
            {
                EndWork();
            }
        }

        #endregion Page Switcher

        #endregion ICommands

        #region Enum

        /// <summary>
        /// Each value is set through SetState by the command that opens the matching dialog and
        /// read back in OnValidate to choose the rules.
        /// </summary>
        internal enum StepState
        {
            StepUpdatePWD,
            StepAddSite,
            StepUpdateSociety
        }

        #endregion Enum
    }
}
