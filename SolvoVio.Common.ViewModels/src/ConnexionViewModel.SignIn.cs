/*
 * Sign-in actions of the connection view model: credential login, password reset and a
 * location-based client search. Connect sends the entered credentials plus app and device details
 * from the shared global config, stores the returned tokens back into that config and saves it, or
 * routes one server exception type to the site-update view. OpenResetPassword copies the login
 * email into ResetEmail and opens the reset view, and ResetPassword then submits that address.
 * GetCurrentPosition gets location permission, reads one position and refills ClientCollection
 * with clients found near it. Connect, ResetPassword and GetCurrentPosition each pair BeginWork
 * inside the try with EndWork in finally.
 */
using SolvoVio.Common.Models;
using SolvoVio.Common.Models.Requests;
using SolvoVio.Common.ViewModels.Properties;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Mivetia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SolvoVio.Common.ViewModels
{
    public partial class ConnexionViewModel : ConnexionViewModelBase, IConnexionViewModel
    {
        
        #region commands

        #region eventHandlers Commands
        /// <summary>
        /// Runs as async void, so callers cannot await it and every failure must be handled inside.
        /// If validation fails it returns before the try, so BeginWork and EndWork are both
        /// skipped.
        /// </summary>
        protected async void Connect()
        {
            SetState(StepState.StepConnection);
            if (!Validate(true))
                return;
            try
            {
                BeginWork();
                var request = new ConnectRequest();
                request.LoginOrMail = LoginEmail;
                request.Pwd = LoginPassword;
                request.Locale = Locale;
                request.AppName = GlobalConfigService.Data.AppName;
                request.AppVersion = GlobalConfigService.Data.AppVersion;
                request.Os = GlobalConfigService.Data.DeviceOs;

                var tokenReq = await AuthService.ConnectAsync(request);

                if (tokenReq.Success)
                {
                    // Tokens are appended to any already in ListTokens rather than replacing them.
                    // The first returned token becomes the favourite, or null if none came back.
                    // For example, two returned tokens are both appended and the first becomes
                    // TokenFavori.
                    GlobalConfigService.Data.ListTokens.AddRange(tokenReq.Data);
                    GlobalConfigService.Data.TokenFavori = tokenReq.Data.FirstOrDefault();
                    GlobalConfigService.Data.TokensDate = DateTime.Now;
                    // The tokens and their timestamp are persisted before InitializeAfterConnect
                    // is awaited.
                    GlobalConfigService.SaveConfig();
                    await InitializeAfterConnect();
                }
                else
                {
                    // The failure is matched on the exact exception type name string returned by
                    // the service. Only this case switches the user into add-site mode; every
                    // other failure shows the server message.
                    if (tokenReq.ExceptionType == "AccountWithoutOpenPortailException")
                    {
                        GlobalConfigService.Data.IsAddSite = true;
                        GlobalConfigService.Data.IsEditSite = false;
                        IsUserWithNoSite = true;
                        GlobalConfigService.SaveConfig();

                        AddSiteLabel = Resources.AddSiteLabel;
                        UpdateSiteLabelToChange = Resources.UpdateSiteFirstLabelEntre;
                        UpdateSiteTextToChange = Resources.UpdateSiteFirstTextEntre;
                        ShowLabelWhenClientCollectionIsEmpty = false;

                        // Open is not awaited, so EndWork runs while the site-update view is
                        // opening.
                        Extensions.InteractionService(Framework.Services).Open(ViewName.UpdateSiteView, this);
                    }
                    else
                    {
                        await Extensions.InteractionService(Framework.Services).Alert(Resources.Error,
                    tokenReq.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Alert);
                    }
                }

            }
            catch (Exception ex)
            {
                // This alert is not awaited, so the finally block runs without waiting for it.
                Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.StackTrace, MessageDuration.MEDIUM, AlertType.Alert);
            }
            finally
            {
                EndWork();
            }
        }

        protected async void OpenResetPassword()
        {
            SetState(StepState.StepResetPassword);

            ResetEmail = LoginEmail;
            try
            {
                // ServiceInteractionViewsList holds the view name while Open is pending, so a
                // repeated tap does not open the reset view twice. The whole list is cleared once
                // Open completes.
                if (!ServiceInteractionViewsList.Contains(ViewName.MotDePasseOublie.ToString()))
                {
                    ServiceInteractionViewsList.Add(ViewName.MotDePasseOublie.ToString());
                    await Extensions.InteractionService(Framework.Services).Open(ViewName.MotDePasseOublie, this);
                    ServiceInteractionViewsList.Clear();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Unlike Connect, it does not change the step state before validating. It relies on
        /// ResetEmail, which OpenResetPassword prefilled from LoginEmail.
        /// </summary>
        protected async void ResetPassword()
        {
            if (!Validate(true))
                return;
            try
            {
                BeginWork();

                var result = await UserService.ResetPasswordAsync(ResetEmail, Locale);

                if (result.Success)
                {
                    await Extensions.InteractionService(Framework.Services).Alert(Resources.Information, Resources.ResetSucceeded, MessageDuration.MEDIUM, AlertType.Success);
                    // Navigation back to the sign-in view only after the success alert is
                    // dismissed. The sign-in view is the root under this page, so the page is
                    // closed (opening the sign-in view again would be refused as already shown).
                    Extensions.InteractionService(Framework.Services).Close();
                }
                else
                {
                    // The error alert is not awaited, so EndWork runs right away.
                    Extensions.InteractionService(Framework.Services).Alert(Resources.Error, result.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Alert);
                }
            }
            catch (Exception ex)
            {
                Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Alert);
            }
            finally
            {
                EndWork();
            }
        }

        protected async void GetCurrentPosition()
        {
            try
            {
                // The continuation delegate is assigned inline in the ContinueWith call below.
                Action<Task<Position>> checkLocation = null;
                // inner closure to capture status
                string positionStatus;
                // These locals are captured by the continuation and read after it finishes.
                double positionLatitude;
                double positionLongitude;
                bool isBusy;
                bool error;

                BeginWork();
                var cts = new CancellationTokenSource();
                // The continuation is scheduled on the caller's synchronization context. If none
                // exists, FromCurrentSynchronizationContext throws InvalidOperationException,
                // which the outer catch turns into an alert.
                var scheduler = TaskScheduler.FromCurrentSynchronizationContext();
                // set IsBusy property to true - this will show the PULL control
                positionStatus = string.Empty;
                positionLatitude = 0.0;
                positionLongitude = 0.0;
                isBusy = true;
                error = false;

                try
                {
                    // The position is read only if the status is already Granted or becomes
                    // Granted after the request. If the user refuses, coordinates stay at 0.0 and
                    // no search follows.
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Location);
                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Plugin.Permissions.Abstractions.Permission.Location))
                        {
                            await Extensions.InteractionService(Framework.Services).Alert(Resources.Error, Resources.ErrorGeolocator, MessageDuration.MEDIUM, AlertType.Alert);
                        }
                        var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Plugin.Permissions.Abstractions.Permission.Location });
                        // RequestPermissionsAsync returns a dictionary keyed by permission, and
                        // the status for Location is read from it.
                        status = results[Plugin.Permissions.Abstractions.Permission.Location];
                    }

                    if (status == PermissionStatus.Granted)
                    {
                        IGeolocator _geolocator = Extensions.Container(Framework.Services).Resolve<IGeolocator>();
                        // ContinueWith is awaited, so the captured fields are set before the check
                        // that follows the try. The continuation handles a faulted or canceled
                        // lookup itself instead of throwing.
                        await _geolocator.GetPositionAsync(10000, cts.Token, false).ContinueWith(checkLocation = t =>
                        {
                            isBusy = false;

                            if (t.IsFaulted)
                            {
                                error = true;
                                Extensions.InteractionService(Framework.Services).Alert(Resources.Error, Resources.ErrorGeolocator, MessageDuration.MEDIUM, AlertType.Alert);
                            }
                            else if (t.IsCanceled)
                                positionStatus = "Canceled";
                            else
                            {
                                // On success, the status text is the position timestamp in the
                                // general "G" format and the coordinates are stored.
                                positionStatus = t.Result.Timestamp.ToString("G");
                                positionLatitude = t.Result.Latitude;
                                positionLongitude = t.Result.Longitude;
                            }
                        }, scheduler);
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    error = true;
                    // Gestion droit manque
                    Extensions.InteractionService(Framework.Services).Alert(Resources.Error, Resources.ErrorGeolocator, MessageDuration.MEDIUM, AlertType.Alert);
                }
                catch (Exception ex)
                {
                    error = true;
                    Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Alert);
                }

                // A zero latitude or longitude counts as no position. A canceled lookup leaves
                // both at 0.0, so the client search is skipped.
                if (!error && positionLatitude != 0 && positionLongitude != 0)
                {
                    // The search text is empty, and longitude is passed before latitude.
                    var listClients = await ClientService.SearchAsync(Locale, "", positionLongitude, positionLatitude);

                    if (listClients.Success)
                    {
                        // init les lists
                        while (ClientCollection.Count > 0)
                            ClientCollection.RemoveAt(0);

                        // Each returned item is wrapped in a new ClientViewModel with an empty
                        // background colour before it is added.
                        ClientCollection.AddRange(listClients.Data.Select(n => new ClientViewModel()
                        { ClientItemListViewBackGroundColor = String.Empty }.SetClientViewModelEncapsulation(n)));

                        if (ClientCollection.Count == 0)
                        {
                            // An exact match on the configured app name picks a different
                            // empty-list message.
                            LabelNoResultStack = GlobalConfigService.Data.AppName == "SoHappy"
                                ? Resources.CREATION1_Empty_List_Company_Geoloc_scolaire
                                : Resources.CREATION1_Empty_List_Company_Geoloc;
                            ShowLabelWhenClientCollectionIsEmpty = true;
                        }
                        else
                        {
                            ShowLabelWhenClientCollectionIsEmpty = false;
                        }
                    }
                    else
                    {
                        // The service's message is shown under the Required title, and the
                        // existing collection is left unchanged.
                        await Extensions.InteractionService(Framework.Services).Alert(Resources.Required,
                                        listClients.ExceptionMessage, MessageDuration.MEDIUM, AlertType.Alert);
                    }
                }
            }
            catch (Exception ex)
            {
                // This alert is not awaited, so EndWork runs immediately.
                Extensions.InteractionService(Framework.Services).Alert(Resources.Error, ex.Message, MessageDuration.MEDIUM, AlertType.Alert);
            }
            finally
            {
                EndWork();
            }
        }
        #endregion

        #endregion
    }
}
