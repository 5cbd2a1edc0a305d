/*
 * Runs the connection screen's account steps: checking a badge and creating a user, adding or
 * replacing a site for an existing user, and starting the app context.
 * ValidateBadgeAndCreateAccount checks the badge remotely before creating a user with the badge
 * number; when no badge step is needed it hands off to OnPassAddAccountCommand_Execute. That
 * method chooses between linking a site and creating a user from the persisted IsAddSite and
 * IsEditSite flags in GlobalConfigService. On success it stores the returned Token in that
 * service's token list and saves the config. Each entry point wraps its remote calls in BeginWork
 * and EndWork and shows any failure as an error alert.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel
    {
        /// <summary>
        /// Méthode exécutée lorsque l'utilisateur valide l'étape du badge
        /// </summary>
        private async void ValidateBadgeAndCreateAccount()
        {
            #region Validation Code Badge
            // When SetBadgeInformations is false, the badge check is skipped and the request is
            // handed to OnPassAddAccountCommand_Execute.
            if (SetBadgeInformations)
            {
                // When Validate(true) returns false, no remote call is made and this method shows
                // no alert of its own.
                if (Validate(true))
                {
                    try
                    {
                        // EndWork sits in the finally block, so the busy state ends after a failed
                        // result or an exception as well.
                        BeginWork();
                        IsBadgeValidRequest request = new IsBadgeValidRequest
                        {
                            ClientId = CurrentClient.Id,
                            LastName = BadgeName,
                            Matricule = BadgeId,
                            Locale = Locale
                        };
                        // Success only means the call completed; the badge verdict is in Data, so
                        // both must be true before a user is created.
                        RemoteCallResult<bool> resultBadge = await BadgeService.IsBadgeValide(request);
                        if (resultBadge.Success)
                        {
                            // Nom is replaced by the badge name, so the created user's last name
                            // is the one the badge was checked against.
                            Nom = BadgeName;
                            //Annuaire Add
                            if (resultBadge.Data && CurrentSeletedSocieteIndex != (-1) && SocieteCollection != null && SocieteCollection.Count > 0)
                            {
                                // Reached only when the badge is valid and a company is selected
                                // (index not -1 and a non-empty SocieteCollection); CompanyId
                                // comes from SocieteId and the badge number goes into Matricule.
                                AddUserRequest reqAddUser = new AddUserRequest()
                                {
                                    ClientId = CurrentClient.Id,
                                    Mail = Email,
                                    Pwd = Password,
                                    PwdMode = "CLEAR",
                                    TitleId = TitleId,
                                    Nom = Nom,
                                    Prenom = Prenom,
                                    Telephone = "",
                                    CompanyId = SocieteId,
                                    Matricule = BadgeId,
                                    IsOptIn = AcceptedMarketingConditions,
                                    Locale = Locale

                                };
                                RemoteCallResult<Token> createUserResult = await UserService.CreateUserAsync(reqAddUser);
                                if (createUserResult.Success)
                                {
                                    // The new token is added and made the favourite before
                                    // SaveConfig, so the saved config and InitializeAfterConnect
                                    // both use this account.
                                    GlobalConfigService.Data.ListTokens.Add(createUserResult.Data);
                                    GlobalConfigService.Data.TokenFavori = createUserResult.Data;
                                    GlobalConfigService.SaveConfig();
                                    await InitializeAfterConnect();
                                }
                                else
                                {
                                    await Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, createUserResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Plain);
                                }
                            }
                            else
                            {
                                // Shown both for a rejected badge and for a valid badge with no
                                // company selected.
                                await Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, Resources.BadgeNotValid, MessageDuration.MEDIUM, AlertType.Plain);

                            }
                        }
                        else
                        {
                            // Here the badge call itself failed, so the service's error message is
                            // shown instead of the badge message.
                            await Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, resultBadge.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Plain);

                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from any step above is shown by its message.
                        Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Plain);
                    }
                    finally
                    {
                        EndWork();
                    }
                }
            }
            else
            {
                // No badge step is needed, so the site or account step runs directly.
                OnPassAddAccountCommand_Execute();
            }
            #endregion
        }

        /// <summary>
        /// Links a site to the signed-in user when IsAddSite or IsEditSite is set; otherwise
        /// creates a new user without a badge number.
        /// </summary>
        private async void OnPassAddAccountCommand_Execute()
        {
            // Without a selected client no work starts and nothing is shown.
            if (CurrentClient == null)
            {
                return;
            }
            try
            {
                BeginWork();

                // isAddSite decides whether AddClientAsync is called; isUpdateToken decides
                // whether the new token becomes the favourite.
                bool isAddSite = false, isUpdateToken = false;
                if (GlobalConfigService.Data.IsAddSite || GlobalConfigService.Data.IsEditSite)
                {
                    isAddSite = true;
                    // A new site always becomes the favourite; an edited site does so only if the
                    // token it replaces was the favourite.
                    isUpdateToken = GlobalConfigService.Data.IsAddSite;
                    if (GlobalConfigService.Data.IsEditSite && SiteToEdit != null)
                    {
                        // Editing removes the old client link on the server first; if that fails,
                        // isAddSite goes back to false and no new site is linked.
                        RemoteCallResult remove = await UserService.RemoveClientAsync(SiteToEdit.Token);
                        if (remove.Success)
                        {
                            // Only the local list entry whose TokenVal matches is removed;
                            // TokenFavori keeps its object.
                            Token tokenToRemove = GlobalConfigService.Data.ListTokens.Where(x => x.TokenVal == SiteToEdit.Token).FirstOrDefault();
                            GlobalConfigService.Data.ListTokens.Remove(tokenToRemove);
                            // Example: if the favourite's TokenVal equals the edited site's token,
                            // isUpdateToken becomes true and the new token takes its place below.
                            if (GlobalConfigService.Data.TokenFavori.TokenVal == SiteToEdit.Token)
                            {
                                isUpdateToken = true;
                            }
                        }
                        else
                        {
                            isAddSite = false;
                        }

                    }

                    if (isAddSite)
                    {
                        // The call authenticates with the favourite's TokenVal, which at this
                        // point can still be the edited site's token if that site was the
                        // favourite.
                        RemoteCallResult<Token> newToken = await UserService.AddClientAsync(CurrentClient.Id, GlobalConfigService.Data.TokenFavori.TokenVal);
                        if (newToken.Success)
                        {
                            if (newToken.Data != null)
                            {
                                bool statusBarStyle = true;
                                // This save comes before the favourite changes; the favourite is
                                // persisted by the SaveConfig in whichever flag block runs below.
                                GlobalConfigService.Data.ListTokens.Add(newToken.Data);
                                GlobalConfigService.SaveConfig();
                                if (isUpdateToken)
                                {
                                    GlobalConfigService.Data.TokenFavori = newToken.Data;
                                    // Context and home are reloaded with true so they reflect the
                                    // new favourite site.
                                    IContextLogicViewModel contextLogicVM = Framework.Services.Container().Resolve<IContextLogicViewModel>(isSingleton: true);
                                    await contextLogicVM.EnsureContext(true);
                                    IHomeViewModel homeVM = Framework.Services.Container().Resolve<IHomeViewModel>(isSingleton: true);
                                    await homeVM.EnsureHome(true);
                                    // Only these two theme values turn statusBarStyle to false;
                                    // the value is applied only on the add path.
                                    if (contextLogicVM.ContextDataVM.ThemeMobile == "sxo-360" || contextLogicVM.ContextDataVM.ThemeMobile == "inspirations-entreprise")
                                    {
                                        statusBarStyle = false;
                                    }

                                }
                                // Both site lists are refreshed, so the added or replaced site
                                // shows in the menu and, when present, on the account screen.
                                HamBurgerVM.GetSitesList();
                                if (ManageAccountVM != null)
                                {
                                    ManageAccountVM.GetSiteList();
                                }
                                // The edit block clears both flags, so the add block after it is
                                // skipped; only one of them runs.
                                if (GlobalConfigService.Data.IsEditSite)
                                {
                                    GlobalConfigService.Data.IsEditSite = false;
                                    GlobalConfigService.Data.IsAddSite = false;
                                    GlobalConfigService.SaveConfig();
                                    // Close is called with 3 after an edit and with 2 after an
                                    // add.
                                    Framework.Services.InteractionService().Close(3);
                                }
                                if (GlobalConfigService.Data.IsAddSite)
                                {
                                    GlobalConfigService.Data.IsEditSite = false;
                                    GlobalConfigService.Data.IsAddSite = false;
                                    GlobalConfigService.SaveConfig();
                                    Framework.Services.InteractionService().Close(2);
                                    Framework.Services.InteractionService().ChangeStatusBarStyle(statusBarStyle);
                                }
                            }
                            else
                            {
                                // The call succeeded but returned no token, so nothing is stored.
                                Framework.Services.InteractionService().Alert(Resources.Error, Resources.ErrorAddBadgeToSite, MessageDuration.MEDIUM, AlertType.Plain);
                            }

                        }
                        else
                        {
                            Framework.Services.InteractionService().Alert(Resources.Error, newToken.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Plain);
                        }

                    }



                }
                else
                {
                    //Annuaire Add
                    AddUserRequest reqAddUser = new AddUserRequest()
                    {
                        ClientId = CurrentClient.Id,
                        Mail = Email,
                        Pwd = Password,
                        PwdMode = "CLEAR",
                        TitleId = TitleId,
                        Nom = Nom,
                        Prenom = Prenom,
                        Telephone = "",
                        CompanyId = SocieteId,
                        Matricule = "",
                        IsOptIn = AcceptedMarketingConditions,
                        Locale = Locale

                    };
                    // This path sends an empty Matricule because no badge was checked.
                    RemoteCallResult<Token> createUserResult = await UserService.CreateUserAsync(reqAddUser);
                    if (createUserResult.Success)
                    {
                        GlobalConfigService.Data.ListTokens.Add(createUserResult.Data);
                        GlobalConfigService.Data.TokenFavori = createUserResult.Data;
                        // Unlike the badge path, this path records TokensDate with the new token.
                        GlobalConfigService.Data.TokensDate = DateTime.Now;
                        GlobalConfigService.SaveConfig();
                        // InitializeAfterConnect runs after the save, with the new user as the
                        // favourite.
                        await InitializeAfterConnect();
                    }
                    else
                    {
                        await Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, createUserResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Plain);
                    }
                }

            }
            catch (Exception ex)
            {
                Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Plain);
            }
            finally
            {
                EndWork();
            }
        }

        #region Core

        /// <summary>
        /// Méthode exécutée lorsque l'app démarre
        /// </summary>
        private async Task EnsureContext()
        {
            try
            {
                BeginWork();
                // Resolving the batch view model as a singleton here creates it before AppStarter
                // runs.
                Mivetia.Extensions.Container(Framework.Services).Resolve<IBatchViewModel>(isSingleton: true);
                IContextLogicViewModel contextLogicVM = Mivetia.Extensions.Container(Framework.Services).Resolve<IContextLogicViewModel>(isSingleton: true);
                // AppStarter is given false; the site path above calls EnsureContext(true)
                // instead.
                await contextLogicVM.AppStarter(false);
                // Notification registration runs on a thread-pool task and is awaited before
                // EndWork.
                await Task.Run(() =>
                {
                    Mivetia.Extensions.Container(Framework.Services).Resolve<IBatchViewModel>(isSingleton: true).RegisterNotification();
                }).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Mivetia.Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Plain);
            }
            finally
            {
                EndWork();
            }
        }

        #endregion

    }
}
