/*
 * Drives the account and site creation wizard from the moment a client is picked in the list.
 * OnPassStepCommand_Execute loads the chosen client's companies and titles. It then branches on
 * the global add-site and edit-site flags and on the client's ConfigLogicValue, opening the
 * child-management view, the badge view through a separately resolved badge view model, or the
 * second creation step. OnPassStepCreationThreeCommand_Execute validates step two and moves on to
 * children, account creation or the badge step. Both methods bracket their work with BeginWork and
 * EndWork, and use ServiceInteractionViewsList to keep a view from being opened twice, clearing
 * the list once the awaited view returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.ViewModels.Helper;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;
using Mivetia.Commands;
using Plugin.Permissions.Abstractions;
using Mivetia.Forms;
using Mivetia.MicroFramework.Services;
using Mivetia.Services.CrossDevice;

namespace SolvoVio.Common.ViewModels
{
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel
    {
        /// <summary>
        /// Being async void, nothing can be thrown back to the caller, so every exception is caught
        /// below and shown as an alert, and the finally always ends the work.
        /// </summary>
        protected override async void OnPassStepCommand_Execute(object parameter)
        {
            try
            {
                BeginWork();
                // The state starts at StepCreationTwo and is changed to StepCreateChild only in
                // the non-"ENTREPRISE" add or edit branch.
                SetState(StepState.StepCreationTwo);
                //////////////////////////////////////////////////////
                // Set le CurrentClient après le Remap sinon BUG. (CurrentClient est null)
                CurrentClient = CurrentClientNullAfterSelect;
                // The staging field is consumed here and reset, so it holds a client only between
                // a list selection and this step.
                CurrentClientNullAfterSelect = null;
                // The row index is kept so the same list item can be highlighted now and have its
                // background reset once the next view returns.
                var indexOfCurrentClient = ClientCollection.IndexOf(CurrentClient);

                CGU = CurrentClient.StaticPageCGUURL;
                //////////////////////////////////////////////////////
                IsSolWeb = CurrentClient.MenuSourceDonneeLogicValue == "SOLWEB";
                // Both flags compare exact strings, so any other MenuSourceDonneeLogicValue leaves
                // both false.
                IsWinAppro = CurrentClient.MenuSourceDonneeLogicValue == "WINAPRO";
                // The context view model is used only to read its theme, through a cast to
                // ClientViewModel.
                var _contextLogicVM = Framework.Services.Container().Resolve<IContextLogicViewModel>() as ContextLogicViewModel;
                IsBadgeAvailableOfSelectedSite = CurrentClient.IsBadgeAccessAvailable;

                // The highlight colour follows the context data's ThemeMobile when context data
                // exists, otherwise the global theme name.
                if (_contextLogicVM.ContextDataVM != null)
                {
                    ClientCollection[indexOfCurrentClient].ClientItemListViewBackGroundColor = ToolsBox.SeletedListViewItemColor((_contextLogicVM.ContextDataVM as ClientViewModel).ThemeMobile);
                }
                else
                {
                    ClientCollection[indexOfCurrentClient].ClientItemListViewBackGroundColor = ToolsBox.SeletedListViewItemColor(GlobalConfigService.ThemeName);
                }

                // Clearing before the fetch means a failed call leaves the list empty. A company
                // failure is silent, while a title failure below raises an alert.
                SocieteCollection.Clear();
                var compagnieResult = await ClientService.GetCompaniesAsync((int) CurrentClient.Id, Locale);
                if (compagnieResult.Success)
                {
                    SocieteCollection.AddRange(compagnieResult.Data.Select(n => new SocieteViewModel().SetSocieteViewModelEncapsulation(n)));
                }

                CurrentSeletedSocieteIndex = -1;

                TitleCollection.Clear();
                var titleResult = await ClientService.GetTitlesAsync(Locale);
                if (titleResult.Success)
                {
                    TitleCollection.AddRange(titleResult.Data.Select(n => new TitleItemViewModel().SetAvisThemePrincipalEncapsulation(n)));
                }
                else
                {
                    this.InteractionService().Alert(Resources.Error, titleResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.OK, "#ffffff", "#000000");
                }
                CurrentSeletedTitleIndex = -1;
                // The password is wiped each time this step is passed.
                Password = "";

                // Gestion du badge Image On Utilise CurrentClient.ClientImageInfoBadge pour reprendre l'image du site selectionné
                BadgeImage = string.IsNullOrEmpty(CurrentClient.ClientImageInfoBadge)
                ? string.Empty
                : CurrentClient.ClientImageInfoBadge;
                // On attribut IsNotEmptyBadgeImage true or false au attribut permettent d'afficher l'image sur la vue "ICreationEnfantsView"
                IsNotEmptyBadgeImage = string.IsNullOrEmpty(BadgeImage)
                    ? false
                    : true;

                //Utilisé lorsqu'on est sur ICreation2View
                GestionIsOnUpdateEnfants = false;
                GestionIsOnUpdateEnfantsFromHome = false;
                // The child list is emptied here and refilled only by GestionPrepareEditEnfantPage
                // or OnGestionEnfantInitialize in the add or edit branch.
                GestionEnfantItems.Clear();


                // Adding or editing a site on an existing account takes this branch. Otherwise the
                // normal creation flow opens ICreation2View.
                if (GlobalConfigService.Data.IsAddSite || GlobalConfigService.Data.IsEditSite)
                {
                    bool authorizeEdit = true;
                    //Test de Similitude Ajouté le 02-07-2018
                    if (GlobalConfigService.Data.IsEditSite)
                    {
                        if (ManageAccountVM.CurrentSite != null)
                            if (ManageAccountVM.CurrentSite.Id == CurrentClient.Id)
                            {
                                authorizeEdit = false;
                                this.InteractionService().Alert(Resources.Error, Resources.SelectSameSiteError, MessageDuration.MEDIUM, AlertType.OK, "#ffffff", "#000000");
                            }
                    }

                    if (authorizeEdit)
                    {
                        // Any ConfigLogicValue other than exactly "ENTREPRISE" takes the child
                        // route.
                        if (CurrentClient.ConfigLogicValue != "ENTREPRISE")
                        {
                            //Indique que vous-êtes à l'étape StepCreateChild
                            SetState(StepState.StepCreateChild);
                            //Si on edite un site et on vient de l'accueil pour modifier
                            if (GlobalConfigService.Data.IsEditSite)
                            {
                                //Ncessaire pour indiquer que vous-êtes en Modification Site dans l'ecrant ICreationEnfantsView
                                GestionIsOnUpdateEnfants = false;
                                //Permet de bloquer l'ajout et la suppression d'enfant dans l'écrant ICreationEnfantsView
                                GestionIsOnUpdateEnfantsFromHome = false;
                                GestionPrepareEditEnfantPage(CurrentClient, ManageAccountVM.CurrentSite);
                            }
                            if (GlobalConfigService.Data.IsAddSite)
                            {
                                OnGestionEnfantInitialize();
                            }

                            // EndWork before awaiting the view releases the busy state while the
                            // user is on it. BeginWork after it closes resumes it, and the finally
                            // ends it again.
                            if (!ServiceInteractionViewsList.Contains(nameof(IAddSiteCaseEduView)))
                            {
                                ServiceInteractionViewsList.Add(nameof(IAddSiteCaseEduView));
                                EndWork();
                                await this.InteractionService().Open("IAddSiteCaseEduView", this);
                                BeginWork();
                                ServiceInteractionViewsList.Clear();
                            }
                        }
                        else
                        {
                            //Sert à remplir la liste des sites à l'IAddSiteView
                            var _badgeVM = Framework.Services.Container().Resolve<IBadgeViewModel>();
                            // The badge view model gets the companies loaded above and the current
                            // client. In the edit case it also gets the site being edited.
                            if (GlobalConfigService.Data.IsAddSite)
                            {
                                await _badgeVM.PrepareForAddSiteBadgePage(SocieteCollection, CurrentClient);
                            }

                            if (GlobalConfigService.Data.IsEditSite)
                            {
                                await _badgeVM.PrepareForEditSiteBadgePage(SocieteCollection, CurrentClient, ManageAccountVM.CurrentSite);
                            }

                            // The badge view is opened with _badgeVM as its context rather than
                            // this object, so the navigation objects, the no-site flag and the
                            // login credentials are copied onto it first.
                            _badgeVM.HamBurgerVM = HamBurgerVM;
                            _badgeVM.ManageAccountVM = ManageAccountVM;
                            _badgeVM.ShowSetBadgeInformationsBlock = true;
                            _badgeVM.IsUserWithNoSite = IsUserWithNoSite;
                            //Transfert des valeurs à badgeAccessViewModel
                            _badgeVM.Pwd = LoginPassword;
                            _badgeVM.LoginOrMail = LoginEmail;
                            //Transfert des valeurs Vers badgeAccessViewModel
                            if (!ServiceInteractionViewsList.Contains(nameof(IUpdateBadgeView)))
                            {
                                ServiceInteractionViewsList.Add(nameof(IUpdateBadgeView));
                                // Unlike the child branch, no EndWork precedes this await, so the
                                // busy state stays on until the finally runs after the view
                                // returns.
                                await this.InteractionService().Open("IUpdateBadgeView", _badgeVM);
                                ServiceInteractionViewsList.Clear();
                            }
                        }
                        // The highlight is cleared only after the awaited view returns, and only
                        // when editing was allowed.
                        ClientCollection[indexOfCurrentClient].ClientItemListViewBackGroundColor = "";
                    }
                }
                else
                {
                    // This Open is not awaited, so the highlight reset and the finally's EndWork
                    // run as soon as opening starts.
                    this.InteractionService().Open("ICreation2View", this);
                    ClientCollection[indexOfCurrentClient].ClientItemListViewBackGroundColor = "";
                }
            }
            catch (Exception ex)
            {
                // Only the top-level exception message is shown here.
                this.InteractionService().Alert(Resources.Error, $"{ex.Message}", MessageDuration.MEDIUM, AlertType.OK, "#ffffff", "#000000");
            }
            finally
            {
                EndWork();
            }
        }

        /// <summary>
        /// The state is set back to StepCreationTwo before validation, so a failed check leaves the
        /// wizard on step two.
        /// </summary>
        private async void OnPassStepCreationThreeCommand_Execute(object parameter)
        {
            try
            {
                SetState(StepState.StepCreationTwo);
                BeginWork();
                // When Validate returns false nothing opens, and only the finally's EndWork runs.
                var ischeckInformationValid = Validate();
                if (ischeckInformationValid)
                {
                    if (CurrentClient.ConfigLogicValue != "ENTREPRISE")
                    {
                        // The child list is initialised fresh for the new account before the child
                        // view opens.
                        OnGestionEnfantInitialize();
                        SetState(StepState.StepCreateChild);
                        if (!ServiceInteractionViewsList.Contains(nameof(ICreationEnfantsView)))
                        {
                            ServiceInteractionViewsList.Add(nameof(ICreationEnfantsView));
                            EndWork();
                            await this.InteractionService().Open("ICreationEnfantsView", this);
                            ServiceInteractionViewsList.Clear();
                        }
                    }
                    else
                    {
                        // An "ENTREPRISE" site without badge access skips ICreation3View and
                        // creates the account without a badge, routed by the add or edit flags.
                        if (!IsBadgeAvailableOfSelectedSite)
                        {
                            // This starts OnPassAddAccountCommand_Execute without awaiting it, so
                            // this method's finally runs EndWork while that call is still loading.
                            // That call also brackets its own work with BeginWork and EndWork.
                            OnPassAddAccountCommand_Execute();
                        }
                        else
                        {
                            // StepCreationThree is used only on the path that opens
                            // ICreation3View.
                            SetState(StepState.StepCreationThree);
                            //Transfert des valeurs Vers badgeAccessViewModel
                            //Auto Copier les champs
                            BadgeName = Nom;
                            //Transfert des valeurs Vers badgeAccessViewModel
                            if (!ServiceInteractionViewsList.Contains(nameof(ICreation3View)))
                            {
                                // The badge information block is turned on only when
                                // ICreation3View is actually about to be opened.
                                ShowSetBadgeInformationsBlock = true;
                                ServiceInteractionViewsList.Add(nameof(ICreation3View));
                                EndWork();
                                await this.InteractionService().Open("ICreation3View", this);
                                ServiceInteractionViewsList.Clear();
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Deepest() is applied before reading Message, unlike the first method, which
                // shows ex.Message directly.
                this.InteractionService().Alert(Resources.Error, $"{ex.Deepest().Message}", MessageDuration.MEDIUM, AlertType.OK, "#ffffff", "#000000");
            }
            finally
            {
                // This runs on every path, including those that already called EndWork before
                // opening a view.
                EndWork();
            }
        }
    }
}
