/*
 * Handles the child-entry step of the connection flow. UserMenuListSuccess sets the current client
 * and switches to the child-creation step. When existing children are being updated, it also
 * reloads their menus from the user service into GestionEnfantItems. OnAddEnfantSuccess then sends
 * one add-menu request per entered child through GestionAddEnfantOnValidate and alerts if any
 * request failed. In update mode it just closes the window; otherwise it may store the favorite
 * token, refresh context and home, reload the site lists and close screens according to the
 * IsEditSite and IsAddSite flags, which it clears and saves. Each method brackets its work with
 * BeginWork and EndWork, including the nested call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using Mivetia;
using System.Net.Http;
using Mivetia.Helper;
using SolvoVio.Common.ViewModels.Properties;
using SolvoVio.Common.Models.Requests;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Newtonsoft.Json;
using Mivetia.MicroFramework.Services;
using Mivetia.Attributes;
using Mivetia.Enums;

namespace SolvoVio.Common.ViewModels
{
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel
    {
        #region Private Method

        /// <summary>
        /// Enregistre les enfants saisis puis met à jour la liste des sites et ferme la fenêtre en cours
        /// </summary>
        /// <param name="pToken"></param>
        /// <param name="needToRefresh"></param>
        protected async Task OnAddEnfantSuccess(Token pToken, bool needToRefresh = false)
        {
            try
            {
                try
                {
                    this.BeginWork();
                    // The refresh decision comes from the stored IsAddSite flag, replacing
                    // whatever value the caller passed in.
                    needToRefresh = GlobalConfigService.Data.IsAddSite;
                    List<string> resultats = await GestionAddEnfantOnValidate(pToken.TokenVal).ConfigureAwait(true);
                    // A null result (no children entered, or an exception already alerted inside)
                    // shows nothing here. A non-empty list means at least one request failed, and
                    // only the generic creation-error message is shown, not the collected
                    // messages.
                    if (resultats != null && resultats.Count > 0)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorCreateEnfant, MessageDuration.MEDIUM, default(AlertType), "#ffffff", "#000000");
                    }
                    // In child-update mode the window is simply closed; site lists and the
                    // edit/add flags are left untouched.
                    if (GestionIsOnUpdateEnfants)
                    {
                        Framework.Services.InteractionService().Close();
                    }
                    else
                    {
                        bool isAfterToChangeEnableColorStatut = false;
                        if (needToRefresh)
                        {
                            // The new site's token becomes the favorite before the context and
                            // home are rebuilt below.
                            GlobalConfigService.Data.TokenFavori = pToken;
                            //Chargement du menu associé pour le token favori
                            IContextLogicViewModel contextLogicViewModel =
                                    Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
                            await contextLogicViewModel.EnsureContext(needToRefresh).ConfigureAwait(true);

                            IHomeViewModel homeViewModel = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
                            await homeViewModel.EnsureHome(needToRefresh).ConfigureAwait(true);


                            // When one of these theme values matches, the status bar style passed
                            // after closing the add-site screens becomes true; otherwise it stays
                            // false.
                            if (contextLogicViewModel.ContextDataVM.ThemeMobile == "my-mivetia" ||
                                contextLogicViewModel.ContextDataVM.ThemeMobile == "score" ||
                                 contextLogicViewModel.ContextDataVM.ThemeMobile == "my-mivetia" ||
                                 contextLogicViewModel.ContextDataVM.ThemeMobile == "so-happy-mivetia" ||
                                 contextLogicViewModel.ContextDataVM.ThemeMobile == "so-happy-syronix")
                            {
                                isAfterToChangeEnableColorStatut = true;
                            }

                        }
                        // The site lists are reloaded in the hamburger menu and, when it exists,
                        // the account management view, so the newly added site shows up.
                        HamBurgerVM.GetSitesList();
                        if (ManageAccountVM != null)
                        {
                            ManageAccountVM.GetSiteList();
                        }
                        // Edit is checked before add, and both flags are cleared and saved first.
                        // For example, with IsEditSite and IsAddSite both true, only Close(3)
                        // runs, because the IsAddSite check below then reads false.
                        if (GlobalConfigService.Data.IsEditSite)
                        {
                            GlobalConfigService.Data.IsEditSite = false;
                            GlobalConfigService.Data.IsAddSite = false;
                            GlobalConfigService.SaveConfig();
                            Framework.Services.InteractionService().Close(3);
                        }

                        // Reached with a true flag only when editing was not set; it closes two
                        // screens and then applies the status bar style computed above.
                        if (GlobalConfigService.Data.IsAddSite)
                        {
                            GlobalConfigService.Data.IsEditSite = false;
                            GlobalConfigService.Data.IsAddSite = false;
                            GlobalConfigService.SaveConfig();
                            Framework.Services.InteractionService().Close(2);
                            Framework.Services.InteractionService().ChangeStatusBarStyle(isAfterToChangeEnableColorStatut);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures anywhere in the refresh path are shown to the user instead of
                    // rethrown; EndWork still runs in the outer finally.
                    Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, default(AlertType), "#ffffff", "#000000");
                }
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Enregistre le menu de chaque enfant saisi et retourne la liste des erreurs rencontrées
        /// </summary>
        /// <param name="token"></param>
        private async Task<List<string>> GestionAddEnfantOnValidate(string token)
        {
            try
            {
                this.BeginWork();
                // An empty child list returns null rather than an empty list; the caller treats
                // both as "no errors".
                if (GestionEnfantItems.Count <= 0)
                {
                    return null;
                }
                List<string> erreurs = new List<string>();
                // Requests are sent one after another. A failed call does not stop the loop; its
                // message is collected and the next child is processed.
                foreach (IEnfantViewModel enfant in GestionEnfantItems)
                {
                    AddUserMenuRequest request = new AddUserMenuRequest
                    {
                        VilleId = enfant.VilleId,
                        CodeMenu = enfant.TypeMenuId.ToString(),
                        TypeMenuId = enfant.TypeMenuId,
                        EcoleId = enfant.EtablissementId,
                        UserMenuNom = enfant.Prenom,
                        ConviveId = enfant.ConviveId,
                        ZoneRestaurationId = enfant.ZoneRestaurationId
                    };
                    RemoteCallResult<int> resultat = await this.UserService.AddUserMenuAsync(request, token);
                    if (!resultat.Success)
                    {
                        erreurs.Add(resultat.ExceptionMessage);
                    }
                }
                return erreurs;
            }
            catch (Exception ex)
            {
                // An exception abandons the remaining children and returns null, so the caller
                // shows no further creation error beyond this alert.
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, default(AlertType), "#ffffff", "#000000");
                return null;
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Cette méthode permet de récupérer la liste des menus d'un convive
        /// </summary>
        /// <param name="pClient">Un Client</param>
        private async void UserMenuListSuccess(ClientViewModel pClient, ClientViewModel pClientToEdit)
        {
            try
            {
                // SiteToEdit simply takes pClientToEdit, including null.
                SiteToEdit = pClientToEdit != null ? pClientToEdit : null;
                this.BeginWork();
                this.CurrentClient = pClient;

                // The child list is initialized first; in update mode it is cleared and refilled
                // from the server further down.
                this.OnGestionEnfantInitialize();

                this.SetState(StepState.StepCreateChild);
                bool isOnUpdateEnfants = false;
                if (this.GestionIsOnUpdateEnfants)
                {
                    isOnUpdateEnfants = true;
                    // CurrentClient was just set to pClient, so the same client is used either
                    // way.
                    pClient = this.CurrentClient;
                }
                // Exact string comparisons; any other source value leaves both flags false.
                IsSolWeb = pClient.MenuSourceDonneeLogicValue == "SOLWEB";
                IsWinAppro = pClient.MenuSourceDonneeLogicValue == "WINAPRO";
                if (isOnUpdateEnfants)
                {
                    GestionEnfantItems.Clear();
                    // The client's token authorizes the fetch of its existing menus.
                    var usermenuresult = await this.UserService.GetUserMenusAsync(pClient.Token);
                    if (usermenuresult.Success)
                    {
                        if (usermenuresult.Data != null && usermenuresult.Data.Count > 0)
                        {
                            foreach (UserMenu UserM in usermenuresult.Data)
                            {
                                // Each server menu gets its own resolved child view model, linked
                                // to the client and prepared for editing with the client's id.
                                var _EnfantToEdit = Framework.Services.Container().Resolve<IEnfantViewModel>(null, true);
                                _EnfantToEdit.CurrentClient = pClient;
                                _EnfantToEdit.PrepareForPageEdit(UserM, pClient.Id);
                                GestionEnfantItems.Add(_EnfantToEdit);
                            }
                        }
                        else
                        {
                            // An empty server list falls back to the initial child-entry state.
                            this.OnGestionEnfantInitialize();
                        }
                    }
                    else
                    {
                        // On a failed fetch the list stays empty after the Clear above and only
                        // the error message is shown.
                        Framework.Services.InteractionService().Alert(Resources.Error, usermenuresult.ExceptionMessage, MessageDuration.MEDIUM, default(AlertType), "#ffffff", "#000000");
                    }
                }
            }
            finally
            {
                this.EndWork();
            }
        } 

        #endregion Private Method       
    }
}
