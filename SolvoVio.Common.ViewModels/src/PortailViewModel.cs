/*
 * Backs the page for one site in the user's account. PreparePage must run first: it sets Site and
 * fills the badge alert, fluidity and card data from the user and client vision calls, and
 * restores this site's saved fluidity choices from the global config. The command handlers then
 * change the site's company, badge or city settings, delete the site or remove a card, and wrap
 * their service calls in BeginWork/EndWork. They share GlobalConfigService.Data: the stored tokens
 * and favorite token, the per-site fluidity entries saved through SaveConfig, and a list of open
 * view names that stops a view from being opened twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mivetia;
using SolvoVio.Common.Models;
using Mivetia.Commands;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;

using SolvoVio.Common.ViewModels;

using Plugin.Permissions.Abstractions;
namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Concrete portal page model; OnInitialize has to run before any other member because it fills
    /// the service fields and the view-name list that the other members read.
    /// </summary>
    public class PortailViewModel : PortailViewModelBase, IPortailViewModel
    {
        /// <summary>
        /// Service fields resolved from the framework container in OnInitialize; they are null
        /// until then.
        /// </summary>
        private IAuthService AuthService;
        private IClientService ClientService;
        private IUserService UserService;
        private IBadgeService BadgeService;
        private IGlobalConfigService GlobalConfigService;

        /// <summary>
        /// Culture name from the resources, sent with the company lookup so the list comes back for
        /// that culture.
        /// </summary>
        private String Locale = Properties.Resources.CultureInfoCurrentCultureName;

        /// <summary>
        /// Holds the same list object as GlobalConfigService.Data.ServiceInteractionViewsList, so
        /// adding or clearing names here changes the shared config list; a name already in it stops
        /// that view from opening.
        /// </summary>
        private List<String> ServiceInteractionViewsList;
        /// <summary>
        /// Re-entry flags: while an async void handler is still awaiting, a second call sees its
        /// flag set and returns at once.
        /// </summary>
        private bool IsWorkingView;
        private bool IsWorkingUpdateView;


        /// <summary>
        /// Calls the base setup first, then resolves the services this page needs.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            ClientService = Framework.Services.Container().Resolve<IClientService>();
            AuthService = Framework.Services.Container().Resolve<IAuthService>();
            UserService = Framework.Services.Container().Resolve<IUserService>();
            BadgeService = Framework.Services.Container().Resolve<IBadgeService>();
            GlobalConfigService = Framework.Services.GlobalConfigService();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }

        public async Task PreparePage(ClientViewModel pClient)
        {   
            try
            {
                // Paired with EndWork in finally, so the busy state is cleared even when one of
                // the awaited calls throws.
                BeginWork();
                Site = pClient;

                //Si Entreprise
                IsEntreprise = Site.ConfigLogicValue == "ENTREPRISE";

                //Site name
                SiteName = pClient.NameForManageAccount;

                //Label Header
                LabelHeader = Site.ConfigLogicValue == "ENTREPRISE" ? Properties.Resources.LabelHeaderEntreprise : Properties.Resources.LabelHeaderVille;

                //Label Delete
                LabelDelete = Site.ConfigLogicValue == "ENTREPRISE" ? Properties.Resources.LabelDeleteSiteEntreprise : Properties.Resources.LabelDeleteSiteVille;

                //On recupere les infos de badge
                NotifySoldeBadge = false;
                // Defaults shown when the user vision call fails or returns no data: a threshold
                // of 10 and a label of 10 followed by the currency resource.
                IsBadgeAvailable = true;
                NotifySoldeValue = 10;  //Valeur par défaut
                SoldeValueString = 10 + Properties.Resources.Devise;

                // Three GetVisionAsync calls follow, for the user, the client, and the client
                // again through the field. Each one fills a different part of the page.
                var uvRes = await Framework.Services.Container().Resolve<IUserService>().GetVisionAsync(pClient.Token);
                // Only a successful result that has data replaces the defaults;
                // NewNotifySoldeValue is then set from whichever value won.
                if (uvRes.Success && uvRes.Data != null)
                {
                    NotifySoldeBadge = uvRes.Data.UserHasMailSolde;
                    NotifySoldeValue = uvRes.Data.UserMailSeuilSolde;
                    SoldeValueString = uvRes.Data.UserMailSeuilSolde + Properties.Resources.Devise;
                }

                //Valeur par defaut pour API
                NewNotifySoldeValue = NotifySoldeValue;
             

                //On recupere les infos si solde badge accessible
                var cvRes = await Framework.Services.Container().Resolve<IClientService>().GetVisionAsync(pClient.Token);
                if (cvRes.Success)
                {
                    IsBadgeAvailable = cvRes.Data.IsBadgeAccessAvailable;
                }

                //On recupere les infos du site via getvision
                var clientResult = await ClientService.GetVisionAsync(pClient.Token);
                // A failed client call leaves fluidity unavailable, and the zone type and time
                // slot lists are not filled.
                if (clientResult.Success)
                {
                    if (clientResult.Data.IsFluiditeAvailable)
                    {
                        IsFluiditeAvailable = true;
                        // Both lists are appended to, not cleared, before the server's zone types
                        // and time slots are wrapped into item view models.
                        ListFluidityZoneType.AddRange(clientResult.Data.FluidityZoneTypes.Select(n => new FluidityZoneTypeViewModel().SetFluidityZoneTypeEncapsulation(n)));
                        ListFluidityCreneau.AddRange(clientResult.Data.FluidityCreneaux.Select(n => new FluidityCreneauViewModel().SetFluidityCreneauEncapsulation(n)));

                        //on prepare la page avec les valeurs enregistrées
                        SelectedFluidityCreneauIndex = -1;
                        // -1 means nothing selected. It stays -1 when this site has no saved entry
                        // or no list item matches the saved value.
                        SelectedFluidityZoneTypeIndex = -1;
                        // The saved entry is looked up by ClientId, and only the first match is
                        // used. Both loops keep the last matching index if several items are
                        // equal.
                        if (GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).ToList().Count > 0)
                        {
                            for (int i = 0; i < ListFluidityCreneau.Count; i++)
                            {
                                // Matches on Minutes. For example, a saved "15" selects the time
                                // slot whose Minutes is "15".
                                if (ListFluidityCreneau[i].Minutes == GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).FirstOrDefault().Minutes)
                                {
                                    SelectedFluidityCreneauIndex = i;
                                }
                            }
                            for (int i = 0; i < ListFluidityZoneType.Count; i++)
                            {
                                if (ListFluidityZoneType[i].LogicValue == GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).FirstOrDefault().LogicValueZnType)
                                {
                                    SelectedFluidityZoneTypeIndex = i;
                                }
                            }
                        }
                        
                    }
                    else
                    {
                        IsFluiditeAvailable = false;
                    }

                }
                else
                {
                    //la fluidité est indisponible si le client est null
                    IsFluiditeAvailable = false;
                }


                //On recupere les cartes de l'usagé
                ListUserCards.Clear();
                var getvisionres = await UserService.GetVisionAsync(Site.Token);
                // Cards are added only when the call succeeds and returns at least one card;
                // otherwise the list stays empty after the Clear above.
                if (getvisionres.Success && getvisionres.Data != null && getvisionres.Data.UserCartes.Count > 0)
                {
                    ListUserCards.AddRange(getvisionres.Data.UserCartes.Select(n => new UserCarteViewModel().SetUserCarteEncapsulation(n)));
             
                }


            }
            finally
            {
                // Runs on every exit path, normal or exceptional.
                EndWork();
            }

        }

        /// <summary>
        /// Loads the user's current company name and the site's company list, then opens
        /// IUpdateSocietyView with this model as its context, guarded by IsWorkingUpdateView.
        /// </summary>
        protected override async void OnUpdateSiteCommand_Execute(object p_Parameter)
        {
            if (!IsWorkingUpdateView)
            {
                IsWorkingUpdateView = true;
                try
                {
                    BeginWork();
                    SocieteCollection.Clear();

                    var uvRes = await UserService.GetVisionAsync(Site.Token);
                    if (uvRes.Success && uvRes.Data != null)
                    {
                        SocieteName = uvRes.Data.Company.Name;
                    }

                    var listSociete = await ClientService.GetCompaniesAsync(Site.Id, Locale);

                    // Cleared again just before the new companies are added, so the view only ever
                    // shows the latest result.
                    SocieteCollection.Clear();
                    if (listSociete.Success)
                    {
                        // Resetting to -1 before filling makes OnSocieteIdUpdate_Execute treat the
                        // new list as having no selection.
                        CurrentSeletedSocieteIndex = -1;
                        SocieteCollection.AddRange(listSociete.Data.Select(n => new SocieteViewModel().SetSocieteViewModelEncapsulation(n)));
                    }
                    // Starts SocieteId at the user's current company, so validating without
                    // picking another one sends the current company.
                    SocieteId = uvRes.Data.Company.Id;

                    // Work ends before the view opens, so the busy state is not shown over it; the
                    // finally block calls EndWork again.
                    this.EndWork();
                    await Framework.Services.InteractionService().Open("IUpdateSocietyView", this);
                    IsWorkingUpdateView = false;

                }
                catch (Exception ex)
                {
                    IsWorkingUpdateView = false;
                    // The alert is not awaited; the finally block still resets the flag and ends
                    // work.
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Error);
                }
                finally
                {
                    IsWorkingUpdateView = false;
                    EndWork();
                }
            }
        }


        /// <summary>
        /// Sends the chosen SocieteId for the site's token. On success it waits for the
        /// confirmation alert and then closes the current view; on failure it shows the service's
        /// error message.
        /// </summary>
        protected override async void OnValidateCompanyCommand_Execute(object p_Parameter)
        {
            if (!IsWorkingView)
            {
                IsWorkingView = true;
                try
                {
                    BeginWork();
                    var Result = await this.UserService.UpdateCompanyAsync(this.Site.Token, SocieteId);
                    if (Result.Success)
                    {
                        IsWorkingView = false;
                        await Framework.Services.InteractionService().Alert(Properties.Resources.Information, Properties.Resources.UpdateSocietySuccess, MessageDuration.MEDIUM, AlertType.Confirm);
                        Framework.Services.InteractionService().Close();
                    }
                    else
                    {
                        IsWorkingView = false;
                        Framework.Services.InteractionService().Alert(Properties.Resources.Error, Result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                    }


                }
                catch (Exception ex)
                {
                    IsWorkingView = false;
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Error);
                }
                finally
                {
                    IsWorkingView = false;
                    EndWork();
                }
            }

        }

        /// <summary>
        /// Turns the picked list index into a company id. For example, index 2 gives
        /// SocieteCollection[2].Id and clears the shown name. An empty list or index -1 gives id 0.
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
        /// Prepares the badge view model for this site, then opens IUpdateBadgeView unless its name
        /// is already in the open-view list.
        /// </summary>
        protected override async void OnUpdateBadgeCommand_Execute(object p_Parameter)
        {
            try
            {
                this.BeginWork();

                var UpdateBadgeVM = Framework.Services.Container().Resolve<IBadgeViewModel>();
                await UpdateBadgeVM.PrepareForUpdatePage(this.Site);



                if (!ServiceInteractionViewsList.Contains("IUpdateBadgeView".ToString()))
                {
                    ServiceInteractionViewsList.Add("IUpdateBadgeView".ToString());
                    this.EndWork();
                    await Framework.Services.InteractionService().Open("IUpdateBadgeView", UpdateBadgeVM);

                    // Runs once the awaited Open returns and empties the whole shared list, not
                    // just this view's name.
                    ServiceInteractionViewsList.Clear();
                }
            }
            finally
            {
                this.EndWork();
            }

        }

        /// <summary>
        /// Sets up the connexion view model to edit this site's children outside the home flow,
        /// then opens IUpdateSiteCaseEduView with it once.
        /// </summary>
        protected override async void OnUpdateCityCommand_Execute(object p_Parameter)
        {
            try
            {
                BeginWork();

                ConnexionVM = Framework.Services.Container().Resolve<IConnexionViewModel>();

                // These two flags are set before GestionPrepareEditEnfantPage, so the preparation
                // sees the update mode.
                ConnexionVM.GestionIsOnUpdateEnfants = true;
                ConnexionVM.GestionIsOnUpdateEnfantsFromHome = false;

                ConnexionVM.GestionPrepareEditEnfantPage(Site);

                if (!ServiceInteractionViewsList.Contains("IUpdateSiteCaseEduView".ToString()))
                {
                    ServiceInteractionViewsList.Add("IUpdateSiteCaseEduView".ToString());
                    await Framework.Services.InteractionService().Open("IUpdateSiteCaseEduView", ConnexionVM);

                    ServiceInteractionViewsList.Clear();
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
        /// Asks for confirmation, removes the site on the server, then drops its token locally and
        /// refreshes the site lists and views.
        /// </summary>
        protected override async void OnDeleteSiteCommand_Execute(object p_Parameter)
        {
            // Read before the confirmation and the removal, because it later chooses between
            // closing all views and closing the current one.
            var isFavoriteSite = GlobalConfigService.Data.TokenFavori.TokenVal == Site.Token;

            var answer = await Framework.Services.InteractionService().Confirm(Properties.Resources.Confirm, Properties.Resources.ConfirmDeleteSite);
            if (answer)
            {
                try
                {
                    BeginWork();
                    // Deletion is refused when only one token remains. With one stored token the
                    // user sees DeleteSiteErrorMessage and no request is sent.
                    if (GlobalConfigService.Data.ListTokens.Count() > 1)
                    {
                        var removeSiteResult = await UserService.RemoveClientAsync(this.Site.Token);
                        if (removeSiteResult.Success)
                        {
                            // The local token is removed only after the server confirms the
                            // removal.
                            Token tok = GlobalConfigService.Data.ListTokens.Where(x => x.TokenVal == Site.Token).FirstOrDefault();
                            GlobalConfigService.Data.ListTokens.Remove(tok);
                            // If the deleted site was the favorite, the first remaining token
                            // becomes the favorite, and the context and home are rebuilt for it.
                            if(GlobalConfigService.Data.TokenFavori.TokenVal == Site.Token)
                            {
                                GlobalConfigService.Data.TokenFavori = GlobalConfigService.Data.ListTokens.FirstOrDefault();
                                var ContextLogicVM = Framework.Services.Container().Resolve<IContextLogicViewModel>();
                                await ContextLogicVM.EnsureContext(true);
                                var HomeVM = Framework.Services.Container().Resolve<IHomeViewModel>();

                                await HomeVM.EnsureHome(true);
                            }




                            // Re-lists the sites in the burger menu and, if present, the account
                            // management page, so the deleted site drops out of both.
                            HamBurgerVM = Framework.Services.Container().Resolve<IBurgerViewModel>();
                            if (HamBurgerVM != null)
                            {
                                HamBurgerVM.GetSitesList();
                            }
                            if (ManageAccountVM != null)
                            {
                                this.ManageAccountVM.GetSiteList();
                            }

                            // Deleting the favorite site closes every view; otherwise only the
                            // current view closes.
                            if (isFavoriteSite)
                            {
                                Framework.Services.InteractionService().CloseAll();
                            }
                            else
                            {
                                Framework.Services.InteractionService().Close();
                            }

                            Framework.Services.InteractionService().Alert(Properties.Resources.Information, String.Format(Properties.Resources.SuccessDeleteSite, Site.Nom), MessageDuration.MEDIUM, AlertType.Confirm);

                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Properties.Resources.Error, removeSiteResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                        }
                    }
                    else
                    {
                        Framework.Services.InteractionService().Alert(Properties.Resources.Error, Properties.Resources.DeleteSiteErrorMessage, MessageDuration.MEDIUM, AlertType.Error);
                    }

                }
                catch (Exception ex)
                {
                    Framework.Services.InteractionService().Alert(Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Error);
                }
                finally
                {

                    EndWork();
                }
            }

        }

        private static Regex EmailRegex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,3})+)$");


        /// <summary>
        /// Sends the badge balance alert settings only when the threshold has changed. The
        /// threshold is rounded to an int, so 12.6 becomes 13.
        /// </summary>
        public async Task UpdateAlerteSolde()
        {


            if (NotifySoldeValue != NewNotifySoldeValue)
            {
                UpdateAlerteSoldeRequest req = new UpdateAlerteSoldeRequest();
                req.HasMailSold = NotifySoldeBadge;
                req.SeuilSolde = (int)Math.Round(NewNotifySoldeValue);
                req.Token = Site.Token;
              var updateResult = await this.UserService.UpdateAlerteSoldeAsync(req);

                // The new value becomes the current one, so a later call with the same value sends
                // no request.
                NotifySoldeValue = NewNotifySoldeValue;
            }

        }

        /// <summary>
        /// Stores the picked zone type for this site in the global config and saves it. It updates
        /// the site's first existing entry, or adds a new entry with Minutes "0".
        /// </summary>
        public void FluidityZoneTypeIndexChanged()
        {
            if (SelectedFluidityZoneTypeIndex != -1)
            {
                // Reads the config service again, so the change goes into the current config data.
                GlobalConfigService = Framework.Services.GlobalConfigService();
                if (GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).ToList().Count > 0)
                {
                    GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).FirstOrDefault().LogicValueZnType = ListFluidityZoneType[SelectedFluidityZoneTypeIndex].LogicValue;
                }
                else
                {
                    FluidityBySite fbs = new FluidityBySite { ClientId = Site.Id, LogicValueZnType = ListFluidityZoneType[SelectedFluidityZoneTypeIndex].LogicValue, Minutes = "0" };
                    GlobalConfigService.Data.ListFluidityBySite.Add(fbs);
                }
                GlobalConfigService.SaveConfig();
            }
        }
        /// <summary>
        /// Same pattern as the zone type handler, for the time slot: it updates the site's entry,
        /// or adds one with an empty zone type, then saves.
        /// </summary>
        public void FluidityCreneauIndexChanged()
        {
            if (SelectedFluidityCreneauIndex != -1)
            {
                GlobalConfigService = Framework.Services.GlobalConfigService();
                if (GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).ToList().Count > 0)
                {
                    GlobalConfigService.Data.ListFluidityBySite.Where(x => x.ClientId == Site.Id).FirstOrDefault().Minutes = ListFluidityCreneau[SelectedFluidityCreneauIndex].Minutes;
                }
                else
                {
                    FluidityBySite fbs = new FluidityBySite { ClientId = Site.Id, LogicValueZnType = "", Minutes = ListFluidityCreneau[SelectedFluidityCreneauIndex].Minutes };
                    GlobalConfigService.Data.ListFluidityBySite.Add(fbs);
                }
                GlobalConfigService.SaveConfig();
            }
        }

        /// <summary>
        /// After confirmation, removes the card passed as the command parameter on the server, then
        /// removes it from ListUserCards only on success.
        /// </summary>
        protected override async void OnRemoveCardCommand_Execute(object p_Parameter)
        {

            var answer = await Framework.Services.InteractionService().Confirm(Properties.Resources.Confirm, Properties.Resources.ConfirmDeleteCard);
            if (answer)
            {
                try
                {
                    BeginWork();
                    // A null parameter sends no request; only BeginWork and EndWork run.
                    if (p_Parameter != null)
                    {
                        // The parameter must be a UserCarteViewModel; any other type throws here,
                        // and the finally block still ends work.
                        UserCarteViewModel ucvm = (UserCarteViewModel)p_Parameter;
                        var result = await UserService.removeUserCarteAsync(this.Site.Token, ucvm.Id);
                        if (result.Success)
                        {
                            ListUserCards.Remove(ucvm);
                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Properties.Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                        }
                    }
                    
                }
                finally
                {
                    this.EndWork();
                }
            }

        }

    }
}
