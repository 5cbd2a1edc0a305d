using System;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.ViewModels.Properties;
using Mivetia;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Command handlers of the sign-in and onboarding screens. Each one hands over to the method
    /// of the other pieces that does the step.
    /// </summary>
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel
    {
        #region Commands

        protected override void OnLoginCommand_Execute(object p_Parameter)
        {
            Connect();
        }

        protected override void OnForgetPasswordCommand_Execute(object p_Parameter)
        {
            OpenResetPassword();
        }

        protected override void OnResetPasswordCommand_Execute(object p_Parameter)
        {
            ResetPassword();
        }

        protected override void OnCreateAccountCommand_Execute(object p_Parameter)
        {
            OpenCreationOne();
        }

        protected override void OnSearchCommand_Execute(object p_Parameter)
        {
            SearchClient();
        }

        protected override void OnArroundMeCommand_Execute(object p_Parameter)
        {
            GetCurrentPosition();
        }

        protected override void OnSearchGeolocCommand_Execute(object p_Parameter)
        {
            GetCurrentPosition();
        }

        /// <summary>
        /// The parameter is the tapped site; the site step reads it from CurrentClientNullAfterSelect
        /// and consumes it.
        /// </summary>
        protected override void OnItemClientSelectedCommand_Execute(object p_Parameter)
        {
            CurrentClientNullAfterSelect = (ClientViewModel)p_Parameter;
            OnPassStepCommand_Execute(p_Parameter);
        }

        protected override void OnAddUserInfosCommand_Execute(object p_Parameter)
        {
            OnPassStepCreationThreeCommand_Execute(p_Parameter);
        }

        /// <summary>
        /// Badge step: the badge is checked before the account is created, or skipped when the user
        /// has no badge (SetBadgeInformations false).
        /// </summary>
        protected override void OnValidateBadgeCommand_Execute(object p_Parameter)
        {
            OnPassCommand_Executev3();
        }

        /// <summary>
        /// Children step: creates the account, or adds or edits the site, then saves the children.
        /// </summary>
        protected override void OnValidateAccountCommand_Execute(object p_Parameter)
        {
            SetSiteToEdit();
        }

        protected override void OnCheckMailValidUpdate_Execute()
        {
            CheckMailIfValid();
        }

        /// <summary>
        /// Adds the child being entered to the list and prepares a new one. The labels shown in the
        /// list are taken from the picked items. When the account already exists
        /// (GestionIsOnUpdateEnfants) the child's menu is saved at once on the site's token;
        /// otherwise it is saved with the account, by GestionAddEnfantOnValidate.
        /// </summary>
        protected override async void OnGestionEnfantAddConfirmCommand_Execute(object p_Parameter)
        {
            if (GestionEnfantCurrentMode != GestionEnfantEditionMode.Add)
            {
                throw new NotSupportedException(ERRBOG_BadGestionEnfantCurrentMode);
            }
            if (GestionEnfantCurrent == null)
            {
                throw new NotSupportedException(ERRBOG_GestionEnfantCurrentMustNotBeNull);
            }
            if (IsClicked || !((IObservableObject)GestionEnfantCurrent).Validate(true))
            {
                return;
            }
            try
            {
                IsClicked = true;
                BeginWork();
                IEnfantViewModel enfant = GestionEnfantCurrent;
                // The Is…/Get…Name helpers read GestionEnfantCurrent, so the labels are set before
                // a new child replaces it.
                if (CurrentClient.MenuSourceDonneeLogicValue == "SOLWEB")
                {
                    enfant.NameEtablissement = enfant.ZRItems.Where(IsCurrentZoneRestauration).Select(GetZoneRestaurationName).FirstOrDefault();
                    enfant.NameTypeMenu = enfant.ConvivesItems.Where(IsCurrentConvive).Select(GetConviveName).FirstOrDefault();
                }
                else if (CurrentClient.MenuSourceDonneeLogicValue == "WINAPRO")
                {
                    enfant.NameEtablissement = enfant.EtablissementItems.Where(IsCurrentEtablissement).Select(GetEtablissementName).FirstOrDefault();
                    enfant.NameTypeMenu = enfant.ConvivesItems.Where(IsCurrentConviveForMenu).Select(GetConviveNameForMenu).FirstOrDefault();
                }
                else
                {
                    enfant.NameEtablissement = enfant.EtablissementItems.Where(IsCurrentEtablissementForMenu).Select(GetEtablissementNameForMenu).FirstOrDefault();
                    enfant.NameTypeMenu = enfant.TypeMenuItems.Where(IsCurrentTypeMenu).Select(GetTypeMenuName).FirstOrDefault();
                }

                if (GestionIsOnUpdateEnfants)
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
                    RemoteCallResult<int> result = await UserService.AddUserMenuAsync(request, CurrentClient.Token);
                    if (!result.Success)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, 3, AlertType.Default, "#ffffff", "#000000");
                        return;
                    }
                    // The new menu's id is what a later delete sends.
                    enfant.EnfantId = result.Data;
                }

                GestionEnfantItems.Add(enfant);
                IsCheckedAddMenu = false;
                GestionEnfantPrepareForAdd();

                if (GestionIsOnUpdateEnfants)
                {
                    await RefreshHomeForCurrentClient();
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, 3, AlertType.Default, "#ffffff", "#000000");
            }
            finally
            {
                IsClicked = false;
                EndWork();
            }
        }

        /// <summary>
        /// Removes a child after confirmation. A saved menu (GestionIsOnUpdateEnfants) is removed on
        /// the server first and stays in the list if that fails.
        /// </summary>
        protected override async void OnGestionEnfantDeleteCommand_Execute(IEnfantViewModel p_Parameter)
        {
            if (p_Parameter == null)
            {
                throw new ArgumentException(ERRBOG_CommandParameterMustNotBeNull);
            }
            if (!await Framework.Services.InteractionService().Confirm(Resources.Confirmation, string.Format(Resources.Confirmation_Delete_Enfant, p_Parameter.Prenom)))
            {
                return;
            }
            try
            {
                BeginWork();
                if (GestionIsOnUpdateEnfants)
                {
                    RemoteCallResult result = await UserService.RemoveUserMenuAsync(p_Parameter.EnfantId.ToString(), CurrentClient.Token);
                    if (!result.Success)
                    {
                        Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, 3, AlertType.Default, "#ffffff", "#000000");
                        return;
                    }
                }

                GestionEnfantItems.Remove(p_Parameter);
                // With no child left, the entry form is shown again.
                IsCheckedAddMenu = GestionEnfantItems.Count == 0 || IsCheckedAddMenu;
                if (GestionEnfantCurrent == p_Parameter)
                {
                    GestionEnfantPrepareForAdd();
                }

                if (GestionIsOnUpdateEnfants)
                {
                    await RefreshHomeForCurrentClient();
                }
            }
            catch (Exception ex)
            {
                Framework.Services.InteractionService().Alert(Resources.Error, ex.Message, 3, AlertType.Default, "#ffffff", "#000000");
            }
            finally
            {
                EndWork();
            }
        }

        #endregion

        #region Steps

        /// <summary>
        /// After a sign-in or an account creation: the home of the favourite site, then the push
        /// registration.
        /// </summary>
        private Task InitializeAfterConnect()
        {
            return EnsureContext();
        }

        /// <summary>
        /// Saves the children entered for the site just added, then updates the sites and closes.
        /// </summary>
        private Task GestionEnfantAddAll(Token pToken, bool needToRefresh)
        {
            return OnAddEnfantSuccess(pToken, needToRefresh);
        }

        /// <summary>
        /// Opens the children of a site for editing: its saved menus are loaded into
        /// GestionEnfantItems.
        /// </summary>
        public void GestionPrepareEditEnfantPage(ClientViewModel pClient, ClientViewModel pClientToEdit = null)
        {
            UserMenuListSuccess(pClient, pClientToEdit);
        }

        /// <summary>
        /// The home shows one tile per child menu, so it is reloaded when the menus of the favourite
        /// site change.
        /// </summary>
        private async Task RefreshHomeForCurrentClient()
        {
            if (GlobalConfigService.Data.TokenFavori != null && GlobalConfigService.Data.TokenFavori.TokenVal == CurrentClient.Token)
            {
                IContextLogicViewModel contextLogicViewModel = Framework.Services.Container().Resolve<IContextLogicViewModel>(null, true);
                await contextLogicViewModel.EnsureContext(true);
                IHomeViewModel homeViewModel = Framework.Services.Container().Resolve<IHomeViewModel>(null, true);
                await homeViewModel.EnsureHome(true);
            }
        }

        #endregion
    }
}
