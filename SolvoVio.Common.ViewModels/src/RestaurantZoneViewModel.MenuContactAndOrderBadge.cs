/*
 * Opens child views from a restaurant zone screen: a menu for a clicked child entry, a contact
 * sheet for a zone's manager, and badge authentication or order views when ordering starts.
 * Opening a view adds its name to the shared ServiceInteractionViewsList. While the name is there,
 * a repeat request for that view does nothing. The list is cleared once the awaited Open returns.
 * ShowBadgeAuthentificationForOrdering asks the order service whether ordering may start. It maps
 * a refusal to badge requirements, and on success routes by flags in
 * GlobalConfigService.Data.VerificationBadgeProcess. BeginWork and EndWork bracket the work, and
 * finally blocks call EndWork again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SolvoVio.Common.Models;
using SolvoVio.Common.Services;
using Mivetia;
using Mivetia.Commands;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;

namespace SolvoVio.Common.ViewModels
{
    public partial class RestaurantZoneViewModel : RestaurantZoneViewModelBase, IRestaurantZoneViewModel
    {
        /// <summary>
        /// Builds a minimal zone model from DetailCurrentChildClicked, loads its menu dates and
        /// opens the menu view; DetailCurrentChildClicked must be set before this runs.
        /// </summary>
        private async void OpenChildMenu()
        {
            // IsWorkingChildView makes calls that arrive during an open return at once; the
            // finally block resets it even when an exception is thrown.
            if (this.IsWorkingChildView)
                return;

            try
            {
                this.BeginWork();
                this.IsWorkingChildView = true;
                IMenuViewModel menuViewModel = Mivetia.Framework.Services.Container().Resolve<IMenuViewModel>(null, true);
                // Only the artificial flag, the artificial zone id and the user menu name come
                // from the clicked child; affluence and manager fields are filled with false or
                // empty strings.
                HomeZRViewModel childZR = new HomeZRViewModel
                {
                    IsArticificiel = this.DetailCurrentChildClicked.IsArticificiel,
                    ZrId = this.DetailCurrentChildClicked.ArtificialZoneRestaurationId,
                    ZrName = this.DetailCurrentChildClicked.UserMenuNom,
                    HasAffluence = false,
                    IconAffluence = "",
                    TextAffluence = "",
                    ShowInfoPicto = false,
                    GerantPrenom = "",
                    GerantNom = "",
                    GerantMail = "",
                    GerantTelephone = "",
                    GerantImage = "",
                    GerantFonction = "",
                    GerantMobile = ""
                };
                // The menu dates are loaded with the favourite token before the view is opened.
                menuViewModel.LoadDateMenusList(childZR, this.GlobalConfigService.Data.TokenFavori.TokenVal);
                // The selection is cleared once its values have been copied into childZR.
                this.DetailCurrentChildClicked = null;

                // If the menu view name is already listed, the menu data is still loaded but no
                // view opens.
                if (!this.ServiceInteractionViewsList.Contains("IMenuSelfItemView"))
                {
                    this.ServiceInteractionViewsList.Add("IMenuSelfItemView");
                    // The busy state ends before the awaited Open rather than after it; finally
                    // calls EndWork a second time.
                    this.EndWork();
                    await Mivetia.Framework.Services.InteractionService().Open("IMenuSelfItemView", menuViewModel);
                    // Clear empties the whole list, not just this view's name.
                    this.ServiceInteractionViewsList.Clear();
                }
            }
            finally
            {
                this.IsWorkingChildView = false;
                this.EndWork();
            }
        }

        /// <summary>
        /// Expects an ItemZRViewModel; a null parameter only sets and releases the lock.
        /// </summary>
        private async void OpenContact(object p_Parameter)
        {
            // IsLocked ignores repeat calls while a contact view is being prepared or shown.
            if (this.IsLocked)
                return;

            if (!this.IsLocked)
            {
                this.IsLocked = true;
                if (p_Parameter != null)
                {
                    ItemZRViewModel itemZR = (ItemZRViewModel)p_Parameter;
                    // The formatted contact text is written back onto the item as well as onto the
                    // contact view model.
                    itemZR.ZrContactText = string.Format(Properties.Resources.ContactText, itemZR.ZrName);
                    IContactViewModel contactViewModel = Mivetia.Framework.Services.Container().Resolve<IContactViewModel>(null, true);
                    contactViewModel.ZrContactText = itemZR.ZrContactText;
                    contactViewModel.GerantMail = itemZR.GerantMail;
                    // A non-empty image gets the "uri|" prefix, so "a.png" becomes "uri|a.png"; an
                    // empty or null image gives an empty string.
                    contactViewModel.GerantImage = !string.IsNullOrEmpty(itemZR.GerantImage) ? "uri|" + itemZR.GerantImage : string.Empty;
                    contactViewModel.GerantNom = itemZR.GerantNom;
                    contactViewModel.GerantPrenom = itemZR.GerantPrenom;
                    contactViewModel.GerantTelephone = itemZR.GerantTelephone;
                    contactViewModel.GerantMobile = itemZR.GerantMobile;
                    // The mobile row is visible only when a mobile number is present.
                    contactViewModel.IsVisibleGerantMobile = !string.IsNullOrEmpty(contactViewModel.GerantMobile);
                    // Called after every manager field is assigned, so preparation sees the final
                    // values.
                    contactViewModel.PrepareContactVm();

                    if (!this.ServiceInteractionViewsList.Contains("IContactView"))
                    {
                        this.ServiceInteractionViewsList.Add("IContactView");
                        await Mivetia.Framework.Services.InteractionService().Open("IContactView", contactViewModel);
                        this.ServiceInteractionViewsList.Clear();
                    }
                }
                // Released only after the awaited Open returns, or at once if the view was already
                // listed.
                this.IsLocked = false;
            }
        }

        /// <summary>
        /// Configures the badge view model for the order flow from the three requirement flags and
        /// opens the badge authentication view.
        /// </summary>
        private async Task showBadgeAuthentificationForOrder(bool isValidationRequired, bool isVerificationRequired, bool isAllRequired, HomeZRViewModel selectedZR, string badgeMessage = null)
        {
            try
            {
                IBadgeViewModel badgeViewModel = Mivetia.Framework.Services.Container().Resolve<IBadgeViewModel>(null, true);
                // A null or empty message, or one containing "???", is replaced by the standard
                // welcome message.
                badgeViewModel.BadgeMessage = string.IsNullOrEmpty(badgeMessage) || badgeMessage.Contains("???") ? Properties.Resources.BadgeVerificationWelcomeMessage : badgeMessage;
                badgeViewModel.SelectedZR = selectedZR;
                badgeViewModel.IsFromOrder = true;
                badgeViewModel.IsValidationRequired = isValidationRequired;
                badgeViewModel.IsVerificationRequired = isVerificationRequired;
                badgeViewModel.IsAllRequired = isAllRequired;
                // A requirement that is not needed counts as already satisfied, so
                // isValidationRequired false marks the badge valid.
                badgeViewModel.IsBadgeValide = !isValidationRequired;
                badgeViewModel.IsBadgeVerified = !isVerificationRequired;


                // If the vision call fails or returns no data, Nom is left unset.
                RemoteCallResult<SolvoVio.Common.Models.UserVision> result = await UserService.GetVisionAsync(GlobalConfigService.Data.TokenFavori.TokenVal);
                if (result.Success && result.Data != null)
                    badgeViewModel.Nom = result.Data.UserLastName;

                // Worked cases: (true,true,true) shows step 1 with the validation header and
                // verification title; (true,false,false) shows step 1 with the validation header
                // and title; (false,true,false) shows only step 2 with the verification header and
                // title.
                badgeViewModel.IsVisibleEtape1 = (isAllRequired == true || isValidationRequired == true);
                badgeViewModel.IsVisibleEtape2 = (isAllRequired == false && isValidationRequired == false && isVerificationRequired == true);
                badgeViewModel.FormHeaderText = isValidationRequired == true ? Properties.Resources.BadgeAuthenticationFormValidationHeader : Properties.Resources.BadgeAuthenticationFormVerificationHeader;
                badgeViewModel.PageTitle = isAllRequired == true ? Properties.Resources.PageTitleVerification :
                                       (isValidationRequired == true ? Properties.Resources.PageTitleValidation : Properties.Resources.PageTitleVerification);

                if (!this.ServiceInteractionViewsList.Contains("IBadgeAuthenticationView"))
                {
                    this.ServiceInteractionViewsList.Add("IBadgeAuthenticationView");
                    await Mivetia.Framework.Services.InteractionService().Open("IBadgeAuthenticationView", badgeViewModel);
                    this.ServiceInteractionViewsList.Clear();

                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the vision call or Open, is reported as an
                // alert showing its message.
                Mivetia.Framework.Services.InteractionService().Alert(Properties.Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.OK, "#ffffff", "#000000");
            }
        }
        /// <summary>
        /// Calls CheckCommandeStart with the favourite token and the zone id, then acts on the
        /// result.
        /// </summary>
        public async Task ShowBadgeAuthentificationForOrdering(bool isValidationRequired, bool isVerificationRequired, bool isAllRequired, HomeZRViewModel selectedZR, string badgeMessage = null)
        {
            try
            {
                this.BeginWork();
                ICommandeService serviceService;
                RemoteCallResult  result;
                string msg_result;
                serviceService = Mivetia.Framework.Services.Container().Resolve<SolvoVio.Common.Services.ICommandeService>(null, true);
                result = await serviceService.CheckCommandeStart(this.GlobalConfigService.Data.TokenFavori.TokenVal, selectedZR.ZoneRestaurationId);
                if (!result.Success)
                {
                    msg_result = result.ExceptionMessage;
                    // IsBadgeOk is false after any refusal and true after success, so later steps
                    // of the badge process can read it.
                    this.GlobalConfigService.Data.VerificationBadgeProcess.IsBadgeOk = false;
                    // Exception types are compared without regard to case; the three known names
                    // pick the badge flags, and any other type is shown as an error alert.
                    if (result.ExceptionType.Equals("NeedsBadgeValidAndVerifiedException", StringComparison.OrdinalIgnoreCase))
                    {
                        await PrepareAndOpenBadgeAuthenticationView(isValidatonRequired: true, isVerificationRequired: true, isAllRequired: true, selectedZR: selectedZR, badgeMessage: msg_result);

                    }
                    else if (result.ExceptionType.Equals("NeedsBadgeValidException", StringComparison.OrdinalIgnoreCase))
                    {
                        await PrepareAndOpenBadgeAuthenticationView(isValidatonRequired: true, isVerificationRequired: false, isAllRequired: false, selectedZR: selectedZR, badgeMessage: msg_result);
                    }
                    else if (result.ExceptionType.Equals("NeedsBadgeVerifiedException", StringComparison.OrdinalIgnoreCase))
                    {
                        await PrepareAndOpenBadgeAuthenticationView(isValidatonRequired: false, isVerificationRequired: true, isAllRequired: false, selectedZR: selectedZR, badgeMessage: msg_result);
                    }
                    else
                    {
                        Mivetia.Framework.Services.InteractionService().Alert(Properties.Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.OK, "#ffffff", "#000000");
                    }
                }
                else
                {
                    this.GlobalConfigService.Data.VerificationBadgeProcess.IsBadgeOk = true;
                    // IsFromRepasSoir is checked before IsFromRR; when neither is set, a
                    // successful check opens nothing.
                    if (this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRepasSoir)
                    {
                        IDinnerOrderViewModel dinerVM = Mivetia.Framework.Services.Container().Resolve<IDinnerOrderViewModel>(null, true);

                        // The dinner view opens only when PrepareOrderVM returns true.
                        bool continuerCommande = await dinerVM.PrepareOrderVM(selectedZR);
                        if (continuerCommande)
                        {
                            this.EndWork();
                            // This Open is not awaited, so the method continues without waiting
                            // for the view to finish.
                            Mivetia.Framework.Services.InteractionService().Open("INightMealView", dinerVM);
                        }
                    }
                    else if (this.GlobalConfigService.Data.VerificationBadgeProcess.IsFromRR)
                    {
                        IOrderViewModel rrOrderVM = Mivetia.Framework.Services.Container().Resolve<IOrderViewModel>(null, true);
                        this.EndWork();
                        await Mivetia.Framework.Services.InteractionService().Open("IOrderRRView", rrOrderVM);

                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs on every path, including after the empty catch, so the busy state always
                // ends here.
                this.EndWork();
            }
        }
    }
}
