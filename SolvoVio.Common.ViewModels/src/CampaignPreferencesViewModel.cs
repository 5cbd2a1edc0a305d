/*
 * Loads a user's campaign preferences and low-balance mail alert settings, lets the user pick one
 * receiver per campaign type, and saves both. PreparePageCampaignPreferences fetches both data
 * sets with the token kept in global config and tags each receiver with a "typeId;receiverId" key.
 * ChangeSelectedPreference later parses that key back to find the chosen receiver. The validate
 * command saves preferences first and then, only when they saved and the badge is available, the
 * notification settings. Each public method brackets its work with BeginWork/EndWork and turns
 * failures into alerts instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.Services;
using Mivetia;
using SolvoVio.Common.ViewModels.Properties;

namespace SolvoVio.Common.ViewModels
{
    /// <summary>
    /// Campaign Preferences View Model
    /// </summary>
    public class CampaignPreferencesViewModel : CampaignPreferencesViewModelBase, ICampaignPreferencesViewModel
    {
        #region Private Fields

        private string Locale = ViewModels.Properties.Resources.CultureInfoCurrentCultureName;

        #endregion


        #region private Properties
        /// <summary>
        /// Gets the user service.
        /// </summary>
        /// <value>The user service.</value>
        private IUserService UserService { get; set; }
        /// <summary>
        /// Gets the Global Config service.
        /// </summary>
        /// <value>The Global Config service.</value>
        private IGlobalConfigService GlobalConfigService { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a validation is in progress.
        /// </summary> 
        private bool IsWorkingView { get; set; } 
        /// <summary>
        ///Get Item ServiceInteractionViewsList from Global config.
        /// </summary>
        private List<string> ServiceInteractionViewsList { get; set; } 
        #endregion
        /// <summary>
        /// Resolves the global config and user services after base initialization. The config
        /// service must be assigned before its Data is read for the interaction views list.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            this.GlobalConfigService = Framework.Services.GlobalConfigService();
            this.UserService = Framework.Services.Container().Resolve<IUserService>();
            ServiceInteractionViewsList = GlobalConfigService.Data.ServiceInteractionViewsList;
        }
         
        #region Public Functions

        /// <summary>
        /// Prepare the campaign preferences page resources.
        /// </summary>
        /// <returns>True if the resources are loaded successfully, false otherwise.</returns>
        public async Task<bool> PreparePageCampaignPreferences(bool isBadgeAvailable)
        {
            try
            {
                this.BeginWork();
                // Re-resolves both services here, so the calls below use the instances current at
                // page preparation rather than those captured in OnInitialize.
                this.GlobalConfigService = Framework.Services.GlobalConfigService();
                this.UserService = Framework.Services.Container().Resolve<IUserService>();
                var userCampaignPreferencesResult = await this.UserService.GetUserCampaignPreferences(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                var result = userCampaignPreferencesResult;

                // Cleared before the success check, so a failed load leaves an empty list rather
                // than items from an earlier load.
                this.ListCampaignType.Clear();

                if (!result.Success)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                    return false;
                }

                if (result.Data != null)
                {
                    // Wraps each returned record in an item view model. When Data is null the list
                    // stays empty, but the method still goes on to load user info.
                    this.ListCampaignType.AddRange(result.Data.Select(n => new CampaignPreferencesItemViewModel().SetCampaignPreferencesEncapsulation(n)));

                   
                }

                if (this.ListCampaignType.Count > 0)
                {

                    foreach (var item in this.ListCampaignType)
                    {
                        if (item.Receivers.Count() > 0)
                        {
                            foreach (var receiver in item.Receivers)
                            {
                                // Builds the key that ChangeSelectedPreference splits on ';', for
                                // example campaign type 3 and receiver 12 give "3;12".
                                receiver.IdForView = item.CampaignTypeId + ";" + receiver.ReceiverId;
                                // Flipped once for each receiver, so the final value depends on
                                // how many receivers there are in total: three receivers turn
                                // false into true, while two leave it false.
                                this.RefreshRepeaterPage = !this.RefreshRepeaterPage;
                            }
                        }
                    }
                }

                // Set before the user info call, so it keeps the passed value even when that call
                // fails.
                this.IsBadgeAvailable = isBadgeAvailable;
                var userInfosDto = await Framework.Services.Container().Resolve<IUserService>().GetVisionAsync(this.GlobalConfigService.Data.TokenFavori.TokenVal);
                var userInfosResult = userInfosDto;
                // On failure the campaign list is already filled, but the method still returns
                // false and leaves the New* copies unchanged.
                if (!userInfosResult.Success)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, userInfosResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                    return false;
                }

                if (userInfosResult.Data != null)
                {
                    this.NotifySoldeBadge = userInfosResult.Data.UserHasMailSolde;
                    this.NotifySoldeValue = userInfosResult.Data.UserMailSeuilSolde;

                    // Display text is the threshold's ToString output followed by the Devise
                    // resource text.
                    this.SoldeValueString = userInfosResult.Data.UserMailSeuilSolde.ToString() + Properties.Resources.Devise;
                }

                // The New* values are the editable copies. ValidateNotifications compares them
                // with the originals to decide whether an update is needed. If Data was null, they
                // take whatever the originals held before.
                this.NewNotifySoldeValue = this.NotifySoldeValue;
                this.NewNotifySoldeBadge = this.NotifySoldeBadge;
                return true;
            }
            catch (Exception e)
            {
                // Any exception becomes an alert and false. The finally block runs EndWork on
                // every path, early returns included.
                Framework.Services.InteractionService().Alert(ViewModels.Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.Error);
                return false;
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Change the selected preference by user.
        /// </summary>
        /// <param name="campaignReceiver">Campaign Receiver.</param>
        public async Task ChangeSelectedPreference(Receiver campaignReceiver)
        {
            // Gives radio-style selection within one campaign type: the matching receiver is set
            // to selected and every other receiver of that type is cleared, while other types are
            // untouched. A null receiver, a null key, a key without exactly two parts or a
            // non-integer part does nothing. The method contains no await, so it completes
            // synchronously.
            try
            {
                this.BeginWork();


                if (campaignReceiver != null)
                {
                    if (campaignReceiver.IdForView != null)
                    {
                        // For example "3;12" gives ["3","12"], while "3;12;1" gives three parts
                        // and is ignored by the count check below.
                        string[] ids = campaignReceiver.IdForView.Split(new Char[] { ';' });

                        if (ids != null)
                        {
                            if (ids.Count() == 2)
                            {

                                int campaignTypeIdInt;
                                int campaignReceiverIdInt;

                                var boolCampaignTypeId = int.TryParse(ids[0], out campaignTypeIdInt);
                                var boolCampaignReceiverId = int.TryParse(ids[1], out campaignReceiverIdInt);

                                if (boolCampaignTypeId)
                                {
                                    if (boolCampaignReceiverId)
                                    {
                                        if (this.ListCampaignType.Count() > 0)
                                        {
                                            foreach (var item in this.ListCampaignType)
                                            {
                                                // If several items share the type id, each of them
                                                // is updated.
                                                if (item.CampaignTypeId == campaignTypeIdInt)
                                                {
                                                    foreach (var receiver in item.Receivers)
                                                    {
                                                        if (receiver.ReceiverId == campaignReceiverIdInt)
                                                        {
                                                            receiver.ReceiverIsSelected = true;
                                                        }
                                                        else
                                                        {
                                                            receiver.ReceiverIsSelected = false;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(ViewModels.Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.Error);

            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Validate the campaign preferences.
        /// </summary>
        /// <returns>True if the change of user preferences is succes, false otherwise.</returns>
        public async Task<bool> ValidatePreferences()
        {
            // Builds two comma-separated strings: every campaign type id in list order, and the
            // selected receiver ids across all types.
            try
            {
                this.BeginWork();
                string campaignType = "";
                string campaignReceiver = "";

                if (this.ListCampaignType.Count() > 0)
                {
                    foreach (var item in this.ListCampaignType)
                    {
                        int campaignTypeId = item.CampaignTypeId;

                        // The first id is written without a separator. For example types 3 and 5
                        // give "3,5", and selected receivers 12 and 20 give "12,20".
                        if (string.IsNullOrEmpty(campaignType))
                        {
                            campaignType = campaignTypeId.ToString();
                        }
                        else
                        {
                            campaignType += (",") + campaignTypeId;
                        }

                        foreach (var receiver in item.Receivers)
                        {
                            if (receiver.ReceiverIsSelected == true)
                            {
                                if (string.IsNullOrEmpty(campaignReceiver))
                                {
                                    var tmpCampaignReceiver = receiver.ReceiverId;
                                    campaignReceiver = tmpCampaignReceiver.ToString();
                                }
                                else
                                {
                                    campaignReceiver += (",") + receiver.ReceiverId;
                                }
                            }
                        }
                    }
                }

                // The separator passed matches the one used to join the ids. With an empty list or
                // no selection, both strings are empty and the save request is still sent.
                var saveUserCampaignPreferenceResult = await UserService.SaveUserCampaignPreference(this.GlobalConfigService.Data.TokenFavori.TokenVal, campaignType, campaignReceiver, ",");
                if (!saveUserCampaignPreferenceResult.Success)
                {
                    // This alert is awaited before returning false, so the caller continues only
                    // after it completes.
                    await Framework.Services.InteractionService().Alert(Resources.Error, saveUserCampaignPreferenceResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(ViewModels.Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.Error);
                return false;
            }
            finally
            {
                this.EndWork();
            }
        }

        /// <summary>
        /// Validate the notifications preferences.
        /// </summary>
        /// <returns>Void.</returns>
        public async Task ValidateNotifications()
        {
            try
            {
                this.BeginWork();
                // The service is called only when the threshold or the badge flag differs from the
                // loaded value. Otherwise the method does nothing beyond BeginWork/EndWork.
                if (this.NotifySoldeValue != this.NewNotifySoldeValue || this.NewNotifySoldeBadge != this.NotifySoldeBadge)
                {
                    var parameters = new UpdateAlerteSoldeRequest();
                    parameters.HasMailSold = this.NewNotifySoldeBadge;
                    // Math.Round uses its default to-even rounding, so 2.5 becomes 2 and 3.5
                    // becomes 4 before the cast to int.
                    parameters.SeuilSolde = (int)Math.Round(this.NewNotifySoldeValue);

                    parameters.Token = this.GlobalConfigService.Data.TokenFavori.TokenVal;

                    var updateResult = await UserService.UpdateAlerteSoldeAsync(parameters);

                    if (updateResult.Success)
                    {
                        // The sent threshold becomes the new baseline, so an identical value is
                        // not sent again on the next validation.
                        this.NotifySoldeValue = this.NewNotifySoldeValue;
                    }
                    else
                    {
                        // Failure is reported only by the alert. The Task still completes
                        // normally, and the command handler's success message depends only on
                        // ValidatePreferences.
                        await Framework.Services.InteractionService().Alert(Resources.Error, updateResult.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Error);
                    }
                }

            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(ViewModels.Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.Error);
            }
            finally
            {
                this.EndWork();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Reponse of the command for validate notifications.
        /// </summary>
        protected override async void OnValidatePreferencesNotificationsCommand_Execute(object p_Parameter )
        {
            // The command handler is async void, so its own catch is the only place its exceptions
            // are reported. IsWorkingView stops a second execution while the awaited steps of the
            // first are still running; that second call only runs BeginWork/EndWork.
            try
            {
                this.BeginWork();
                if (this.IsWorkingView == false)
                {
                    this.IsWorkingView = true;
                    this.GlobalConfigService = Framework.Services.GlobalConfigService();
                    this.UserService = Framework.Services.Container().Resolve<IUserService>();

                    bool success = true;

                    // Preferences are saved first. Notifications are sent only when the badge is
                    // available and that save succeeded.
                    success = await this.ValidatePreferences();

                    if (this.IsBadgeAvailable && success)
                    {
                        await this.ValidateNotifications();
                    }

                    if (success)
                    {
                        await Framework.Services.InteractionService().Alert(ViewModels.Properties.Resources.Information, ViewModels.Properties.Resources.UpdatePreferencesSuccess, MessageDuration.MEDIUM, AlertType.Info);
                        // The view is closed only after the information alert has been awaited.
                        Framework.Services.InteractionService().Close();
                    }

                    // Cleared at the end of the sequence so that later executions of the command
                    // can run again.
                    this.IsWorkingView = false;
                }
            }
            catch (Exception e)
            {
                Framework.Services.InteractionService().Alert(ViewModels.Properties.Resources.Error, e.Message, MessageDuration.MEDIUM, AlertType.Error);
            }
            finally
            {
                // Paired with the BeginWork at the top, and runs even when the guard skipped the
                // body.
                this.EndWork();
            }
        }
        #endregion
    }
}
