using System;
using System.Collections.Generic;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using System.Threading.Tasks;
using Resources = SolvoVio.Common.ViewModels.Properties.Resources;
using SolvoVio.Common.Models;
using Mivetia;
using System.Linq;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// ViewModel des controles permettant d'afficher un client lors de la connexion d'un clients
    /// </summary>
    public partial class ConnexionViewModel : ConnexionViewModelBase
    {
        #region Members

        // ConnexionViewModel.cs holds GestionEnfantPrepareForAdd in a fuller form, so this repeat
        // stays out of the build.
#if PREPARE_FOR_ADD_REPEAT
#if XAMARIN_MOBILE
        /// <summary>
        /// Prepare for add.
        /// </summary>
        /// <returns></returns>
        private void GestionEnfantPrepareForAdd()
        {
            EnfantViewModel enfant = new EnfantViewModel();

            enfant.Services = Services;
            
            enfant.DisplayName = "Nom prenom";
            enfant.BirthDay = DateTime.Now;
            enfant.Unlock();

            base.GestionEnfantCurrent = enfant;
        }

#else 
        /// <summary>
        /// Prepare for add.
        /// </summary>
        /// <returns></returns>
        private async void GestionEnfantPrepareForAdd()
        {
            EnfantViewModel enfant = new EnfantViewModel();

            enfant.Services = Services;
            
            enfant.DisplayName = "Nom prenom";
            enfant.BirthDay = DateTime.Now;
            enfant.Unlock();

            base.GestionEnfantCurrent = enfant;
        }

#endif
#endif

        /// <summary>
        /// Gere le clic sur le bouton 'Ajouter' ou 'Valider'.
        /// </summary>
        /// <returns></returns>
        private async void AddButtonClicked()
        {

            if (IsClicked)
                return;

            IsClicked = true;

            if (this.GestionEnfantCurrentMode != GestionEnfantEditionMode.Add)
                throw new NotSupportedException(ERRBOG_BadGestionEnfantCurrentMode);

            if (this.GestionEnfantCurrent == null)
                throw new NotSupportedException(ERRBOG_GestionEnfantCurrentMustNotBeNull);


            try
            {
                BeginWork();

                if (this.GestionEnfantCurrent != null && this.GestionEnfantCurrent.Validate())
                {
                    bool isValid = true;

                    // Cas d'une modification de l'enfant.
                    if (this.GestionIsOnUpdateEnfants)
                    {
                        AddUserMenuRequest request = new AddUserMenuRequest();
                        
                        request.VilleId = this.GestionEnfantCurrent.VilleId;
                        request.CodeMenu = this.GestionEnfantCurrent.TypeMenuId.ToString();
                        request.TypeMenuId = this.GestionEnfantCurrent.TypeMenuId;
                        request.EcoleId = this.GestionEnfantCurrent.EtablissementId;
                        request.UserMenuNom = this.GestionEnfantCurrent.Prenom;
                        request.ConviveId = this.GestionEnfantCurrent.ConviveId;
                        request.ZoneRestaurationId = this.GestionEnfantCurrent.ZoneRestaurationId;

                        var addUser = await this.UserService.AddUserMenuAsync(request, this.CurrentClient.Token);
                        if (!addUser.Success)
                        {
                            isValid = false;
                            Services.InteractionService().Alert(Resources.Error, addUser.ExceptionMessage);
                        }
                        else
                        {
                            this.GestionEnfantCurrent.EnfantId = addUser.Data;
                        }
                    }

                    if (isValid)
                    {
                        //Maj du nom de l'établissement
                        if (this.CurrentClient.MenuSourceDonneeLogicValue == "SOLWEB")
                        {
                            this.GestionEnfantCurrent.NameEtablissement = this.GestionEnfantCurrent.ZRItems.Where(IsCurrentZoneRestauration).Select(GetZoneRestaurationName).FirstOrDefault();

                            this.GestionEnfantCurrent.NameTypeMenu = this.GestionEnfantCurrent.ConvivesItems.Where(IsCurrentConvive).Select(GetConviveName).FirstOrDefault();
                        }
                        else if (this.CurrentClient.MenuSourceDonneeLogicValue == "WINAPRO")
                        {
                          this.GestionEnfantCurrent.NameEtablissement = this.GestionEnfantCurrent.EtablissementItems.Where(IsCurrentEtablissement).Select(GetEtablissementName).FirstOrDefault();

                            this.GestionEnfantCurrent.NameTypeMenu = this.GestionEnfantCurrent.ConvivesItems.Where(IsCurrentConviveForMenu).Select(GetConviveNameForMenu).FirstOrDefault();
                        }
                        else
                        {
                            this.GestionEnfantCurrent.NameEtablissement = this.GestionEnfantCurrent.EtablissementItems.Where(IsCurrentEtablissementForMenu).Select(GetEtablissementNameForMenu).FirstOrDefault();

                            this.GestionEnfantCurrent.NameTypeMenu = this.GestionEnfantCurrent.TypeMenuItems.Where(IsCurrentTypeMenu).Select(GetTypeMenuName).FirstOrDefault();
                        }
                        
                        this.GestionEnfantItems.Add(this.GestionEnfantCurrent);
                        this.IsCheckedAddMenu = false;
                        GestionEnfantPrepareForAdd();

                        if (this.GlobalConfigService.Data.TokenFavori != null
                            && this.GlobalConfigService.Data.TokenFavori.TokenVal == this.CurrentClient.Token)
                        {
                            var contextLogic = Services.Container().Resolve<IContextLogicViewModel>();
                            await contextLogic.EnsureContext();


                            var homeViewModel = Services.Container().Resolve<IHomeViewModel>();
                            await homeViewModel.EnsureHome(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Services.InteractionService().Alert(Resources.Error, ex.Message);
            }
            finally
            {
                IsClicked = false;
                EndWork();
            }

        }


        /// <summary>
        /// Gere le clic sur le bouton 'Supprimer'.
        /// </summary>
        /// <param name="p_Parameter"></param>
        /// <returns></returns>
        private async void DeleteButtonClicked(IEnfantViewModel p_Parameter)
        {
            if (p_Parameter == null)
                throw new ArgumentException(ERRBOG_CommandParameterMustNotBeNull);

            if (await this.Services.InteractionService().Confirm(Resources.Confirmation, string.Format(SolvoVio.Common.ViewModels.Properties.Resources.Confirmation_Delete_Enfant, p_Parameter.Prenom)))
            {
                try
                {
                    BeginWork();

                    if (this.GestionIsOnUpdateEnfants)
                    {
                        var response = await this.UserService.RemoveUserMenuAsync(p_Parameter.EnfantId.ToString(), this.CurrentClient.Token);

                        if (!response.Success)
                        {
                            Services.InteractionService().Alert(Resources.Error, response.ExceptionMessage);
                        }
                        else
                        {
                            this.GestionEnfantItems.Remove(p_Parameter);
                            this.IsCheckedAddMenu = this.GestionEnfantItems.Count == 0 || this.IsCheckedAddMenu;
                        }

                        if (this.GlobalConfigService.Data.TokenFavori != null
                            && this.GlobalConfigService.Data.TokenFavori.TokenVal == this.CurrentClient.Token)
                        {
                            var contextLogic = Services.Container().Resolve<IContextLogicViewModel>();
                            await contextLogic.EnsureContext();


                            var homeViewModel = Services.Container().Resolve<IHomeViewModel>();
                            await homeViewModel.EnsureHome(true);
                        }
                    }
                    else
                    {
                        this.GestionEnfantItems.Remove(p_Parameter);
                        this.IsCheckedAddMenu = this.GestionEnfantItems.Count == 0 || this.IsCheckedAddMenu;

                        if (this.GestionEnfantCurrent == p_Parameter)
                            this.GestionEnfantPrepareForAdd();
                    }
                }
                catch (Exception ex)
                {
                    this.Services.InteractionService().Alert(Resources.Error, ex.Message);
                }
                finally
                {
                    EndWork();
                }
            }
        }


        /// <summary>
        /// Deletes all the UserMenus from the Client. INTERNAL USE ONLY.
        /// </summary>
        /// <param name="pClient">the client we are currently loading</param>
        /// <returns></returns>
        private async Task<bool> DeleteAllUserMenus(global::SolvoVio.Common.ViewModels.ClientViewModel pClient)
        {

            //1st : delete all UserMenus of the user
            Mivetia.RemoteCallResult<List<global::SolvoVio.Common.Models.UserMenu>> response = await this.UserService.GetUserMenusAsync(pClient.Token);

            if (!response.Success)
            {
                return false;
            }
            if (response.Data == null)
                return false;

            //delete each external 
            foreach (var userMenu in response.Data)
            {
                var resultResquest = await this.UserService.RemoveUserMenuAsync(userMenu.UserMenuId.ToString(), pClient.Token);
                if (!resultResquest.Success)
                {
                    return false;
                }
            }

            return true;
        }


        // Called by nothing, and written for an older local storage (KeyConstants, StorageService,
        // CloseAllClients) that this tree does not hold, so it stays out of the build.
#if LOCAL_STORAGE
        /// <summary>
        /// Reload/sync the Client's persistent data. INTERNAL USE ONLY.
        /// </summary>
        /// <param name="pToken">the current user's token</param>
        /// <param name="needToRefresh">toggle refresh</param>
        /// <returns></returns>
        private async Task RefreshToken(global::SolvoVio.Common.Models.Token pToken, bool needToRefresh = true)
        {
            var keysList = new List<string>();
            keysList.Add(KeyConstants.LOCALSTORAGE_CLIENT_KEY_LIST);
            keysList.Add(KeyConstants.LOCALSTORAGE_CLIENT_TOKEN_RAW_OBJECT);
            keysList.Add(KeyConstants.LOCALSTORAGE_CLIENT_PAYMENT_TOKEN_RAW_OBJECT);
            keysList.Add(KeyConstants.LOCALSTORAGE_CLIENT_LATESTMENU_TOKEN_RAW_OBJECT);
            // boolean to know when we are refershing automatically for balance and payment token information
            // if refreshing automatically , we should refresh menu as well.
            bool isAutomaticRefresh = false;
            if (needToRefresh)
            {
                await StorageService.RemoveKeysAsync(keysList);
                if(global::SolvoVio.Common.ViewModels.KeyConstants.DEFAULT_SERVICE_TYPE ==KeyConstants.SERVICE_FOR_XPAY_AND_MYPORTAL)
                {
                    // fermer les intégrations existantes pour un client
                    this.CurrentClient.CloseAllClients();
                    isAutomaticRefresh = true;
                }
            }

            if (isAutomaticRefresh)
            {
                var contextLogic = Services.Container().Resolve<IContextLogicViewModel>();
                await contextLogic.EnsureContext();


                var homeViewModel = Services.Container().Resolve<IHomeViewModel>();
                await homeViewModel.EnsureHome(true);
            }
        }
#endif


        #endregion
    }
}
