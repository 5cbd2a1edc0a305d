/*
 * Runs the final validate action of the account screens, either attaching the current client to
 * the saved favorite token (add-site or edit-site mode) or creating a new user account for it.
 * Results are written into GlobalConfigService.Data (ListTokens, TokenFavori) and persisted with
 * SaveConfig before any child records are handled. BeginWork and EndWork bracket the whole
 * operation, and errors surface only as alerts through the interaction service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mivetia;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;

namespace SolvoVio.Common.ViewModels
{
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel
    {
        internal enum StepState
        {
            StepPopup,
            StepConnection,
            StepResetPassword,
            StepCreationOne,
            StepCreationTwo,
            StepCreationThree,            StepCreateChild,
            StepUpdateInfo
        }

        /// <summary>
        /// Async void, so callers cannot await it or observe failures; exceptions are caught below
        /// and shown as alerts instead.
        /// </summary>
        async private void SetSiteToEdit()
        {
            // IsClicked blocks a second run while one is in progress; the finally block clears it
            // once a run that reached the try ends.
            if (!IsClicked)
            {
                IsClicked = true;
                if (CurrentClient != null)
                {
                    try
                    {

                        BeginWork();
                        if (GlobalConfigService.Data.IsAddSite || GlobalConfigService.Data.IsEditSite)
                        {
                            bool success = true;
                            // In add mode this starts true; in edit mode it becomes true only when
                            // the removed token was the favorite one. It is passed to
                            // GestionEnfantAddAll after the add succeeds.
                            bool RemovedOneClient = GlobalConfigService.Data.IsAddSite;
                            if (GlobalConfigService.Data.IsEditSite)
                            {
                                // Edit mode removes the old site link first; if removal fails,
                                // success is false and the add step below is skipped.
                                var removeClientResult = await UserService.RemoveClientAsync(SiteToEdit.Token);
                                if (removeClientResult.Success)
                                {
                                    // Keeps the local token list in step with the server after a
                                    // successful removal.
                                    Token t = GlobalConfigService.Data.ListTokens.Where(tt => tt.TokenVal == SiteToEdit.Token).FirstOrDefault();
                                    GlobalConfigService.Data.ListTokens.Remove(t);
                                    if (GlobalConfigService.Data.TokenFavori.TokenVal == SiteToEdit.Token)
                                    {
                                        RemovedOneClient = true;
                                    }
                                }
                                else
                                {
                                    success = false;
                                }
                            }

                            if (success)
                            {
                                // When IsCheckedAddMenu is set, nothing is sent and the
                                // ErrorMenuChildNotAdded alert is shown instead.
                                if (!IsCheckedAddMenu)
                                {
                                    // Links CurrentClient to the account behind the favorite
                                    // token; the returned token describes the new link.
                                    var addClientResult = await UserService.AddClientAsync(CurrentClient.Id, GlobalConfigService.Data.TokenFavori.TokenVal, 0);
                                    if (addClientResult.Success)
                                    {
                                        if (addClientResult.Data != null)
                                        {
                                            // The new token is stored and saved before children
                                            // are processed, so it remains recorded even if
                                            // GestionEnfantAddAll fails.
                                            GlobalConfigService.Data.ListTokens.Add(addClientResult.Data);
                                            GlobalConfigService.SaveConfig();
                                            await GestionEnfantAddAll(addClientResult.Data, RemovedOneClient);
                                        }
                                        else
                                        {
                                            Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ErrorAddBadgeToSite, MessageDuration.MEDIUM);
                                        }
                                    }
                                    else
                                    {
                                        Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, addClientResult.ExceptionMessage, MessageDuration.MEDIUM);
                                    }
                                }
                                else
                                {
                                    Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ErrorMenuChildNotAdded, MessageDuration.MEDIUM);
                                }
                            }
                        }
                        else
                        {
                            // Neither add nor edit mode is set, so a new user account is created
                            // from the form fields.
                            if (!IsCheckedAddMenu)
                            {
                                AddUserRequest u = new AddUserRequest();
                                u.ClientId = CurrentClient.Id;
                                u.Mail = Email;
                                u.Pwd = Password;
                                // The password is sent with mode "CLEAR"; Telephone and Matricule
                                // are always sent as empty strings.
                                u.PwdMode = "CLEAR";
                                u.TitleId = TitleId;
                                u.Nom = Nom;
                                u.Prenom = Prenom;
                                u.Telephone = "";
                                u.CompanyId = SocieteId;
                                u.Matricule = "";
                                u.IsOptIn = AcceptedMarketingConditions;
                                u.Locale = Locale;
                                var createUserResult = await UserService.CreateUserAsync(u);
                                if (createUserResult.Success)
                                {
                                    // The new account's token is appended, made the favorite and
                                    // timestamped, then persisted before any further calls.
                                    GlobalConfigService.Data.ListTokens.Add(createUserResult.Data);
                                    GlobalConfigService.Data.TokenFavori = createUserResult.Data;
                                    GlobalConfigService.Data.TokensDate = DateTime.Now;
                                    GlobalConfigService.SaveConfig();

                                    // Children are created only when the list has entries. A
                                    // non-empty result from GestionAddEnfantOnValidate means at
                                    // least one failed; a single alert is shown and the flow still
                                    // continues to InitializeAfterConnect.
                                    if (GestionEnfantItems.Count > 0)
                                    {
                                        var s = await GestionAddEnfantOnValidate(createUserResult.Data.TokenVal);
                                        if (s != null && s.Count > 0)
                                        {
                                            Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ErrorCreateEnfant, MessageDuration.MEDIUM);
                                        }
                                    }
                                    
                                    // Runs after the account is saved, so it works with the new
                                    // favorite token.
                                    await InitializeAfterConnect();
                                }
                                else
                                {
                                    // This alert is awaited, unlike the other alerts in this
                                    // method, so EndWork runs only after it completes.
                                    await Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, createUserResult.ExceptionMessage, MessageDuration.MEDIUM);
                                }
                            }
                            else
                            {
                                Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.ErrorMenuChildNotAdded, MessageDuration.MEDIUM);
                            }
                        }                            
                    }
                    catch (Exception e)
                    {
                        // Any exception from the service calls or config saving ends the flow with
                        // its message shown as an alert.
                        Mivetia.Extensions.InteractionService(Framework.Services).Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, e.Message, MessageDuration.MEDIUM);
                    }
                    finally
                    {
                        // Runs on success, failure or exception, so the button guard and the busy
                        // state are always released.
                        IsClicked = false;
                        EndWork();
                    }
                }
            }
        }
    }
}
