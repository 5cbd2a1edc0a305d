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
            ValidateBadgeAndCreateAccount();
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

        protected override void OnGestionEnfantAddConfirmCommand_Execute(object p_Parameter)
        {
            AddButtonClicked();
        }

        protected override void OnGestionEnfantDeleteCommand_Execute(IEnfantViewModel p_Parameter)
        {
            DeleteButtonClicked(p_Parameter);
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

        #endregion
    }
}
