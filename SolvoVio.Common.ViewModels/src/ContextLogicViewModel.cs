/*
 * Starts the app and loads the client context for the signed-in user. AppStarter checks the
 * network, refreshes the stored token list when it is older than Constants.HoursValidToken or when
 * forced, then opens the home view or sends the user back to the connection view. EnsureContext
 * fetches the client data with the favourite token, sets a theme title, the status bar style and
 * the application theme, and marks the context as loaded. Both methods wrap their work in
 * BeginWork/EndWork and report failures through alerts rather than rethrowing.
 * VerifyStatusBarColor, read by both methods, depends on ContextDataVM.ThemeMobile, which only
 * EnsureContext sets.
 */
namespace SolvoVio.Common.ViewModels
{
    using Mivetia;
    using Mivetia.Themes;
    using SolvoVio.Common.Models;
    using SolvoVio.Common.Services;
    using SolvoVio.Common.Models.Requests;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using SolvoVio.Common.ViewModels.Properties;
    using Mivetia.Data;
    using System.Linq;
    using SolvoVio.Common.ViewModels.Helper;
    /// <summary>
    /// Holds the startup and context state (IsLoaded, IsConnectedAndReachable, ContextDataVM,
    /// ThemeTitleName) that the navigation flow reads after startup.
    /// </summary>
    public class ContextLogicViewModel : ContextLogicViewModelBase, IContextLogicViewModel
    {
        /// <summary>
        /// Culture name taken once at construction and sent as the Locale of every token refresh
        /// request.
        /// </summary>
        private string _locale = Resources.CultureInfoCurrentCultureName;
        /// <summary>
        /// Called when [initialize].
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Reset here so that the first EnsureContext call after initialization always loads,
            // even without p_Force.
            this.IsLoaded = false;
        }
        /// <summary>
        /// Inits this instance.
        /// </summary>
        public async Task AppStarter(bool forceRefreshToken = false)
        {
            // Check if internet reachable
            try
            {
                this.BeginWork();
                // Starts false and is set true only on paths that navigate somewhere; the finally
                // block reads it to decide whether the no-connection page is needed.
                this.IsConnectedAndReachable = false;
                var _currentQuery = Stopwatch.StartNew();
                

                var _networkService = Framework.Services.Container().Resolve<INetworkService>(lifeTime: true);
                var _globalConfigService = Framework.Services.GlobalConfigService();
                // These per-session counters and edit flags are cleared on every start, whether or
                // not the network is available.
                _globalConfigService.Data.IsAddSite = false;
                _globalConfigService.Data.IsEditSite = false;
                _globalConfigService.Data.NumberItemsRepasSoir = 0;
                _globalConfigService.Data.NumberItemsToOrder = 0;
                if (_networkService.IsConnected)
                {
                    var _isServiceWsAssetsConnectionOk = true;

                    // Persisted immediately so the saved config shows the network as available
                    // even if the token refresh below fails.
                    _globalConfigService.Data.NoNetwork = false;
                    _globalConfigService.SaveConfig();



                    // Get token favori just after installation, or each 12 hours or when forced
                    var _isGetTokenFavori = false;
                    if (forceRefreshToken)
                    {
                        _isGetTokenFavori = true;
                    }
                    else
                    {
                        // DateTime.Now minus the saved TokensDate; for example, tokens saved 13
                        // hours ago give TotalHours 13, and a refresh follows only if that exceeds
                        // the constant.
                        TimeSpan _difference = (DateTime.Now) - _globalConfigService.Data.TokensDate;
                        _isGetTokenFavori = _difference.TotalHours > Constants.HoursValidToken;
                    }

                    if (_isGetTokenFavori)
                    {
                        var _authService = Framework.Services.Container().Resolve<IAuthService>(lifeTime: true);

                        // Sends every stored token value as one string; tokens "a" and "b" become
                        // "a,b", matching the Separator below, and a null list sends an empty
                        // string.
                        var _listTokensValEnv = _globalConfigService.Data.ListTokens == null ? "" : String.Join(",", _globalConfigService.Data.ListTokens.Select(x => x.TokenVal));

                        var request = new RefreshRequest
                        {
                            ListToken = _listTokensValEnv,
                            Separator = ",",
                            Locale = this._locale,
                            Os = _globalConfigService.Data.DeviceOs,
                            AppName = _globalConfigService.Data.AppName,
                            AppVersion = _globalConfigService.Data.AppVersion
                        };

                        // When the refresh is skipped, _isServiceWsAssetsConnectionOk stays true
                        // and startup continues with the tokens already stored.
                        var d_returnresult = await _authService.RefreshAsync(request);

                        if (d_returnresult.Success)
                        {
                            // Save list tokens in config file
                            _globalConfigService.Data.ListTokens.Clear();
                            // The stored list is replaced wholesale by the server's list, and
                            // TokensDate restarts the validity window.
                            _globalConfigService.Data.ListTokens.AddRange(d_returnresult.Data);
                            _globalConfigService.Data.TokensDate = DateTime.Now;
                            _globalConfigService.SaveConfig();

                            // Save favorite token in config file
                            if (_globalConfigService.Data.TokenFavori != null && d_returnresult.Data.Where(x => x.ClientId == _globalConfigService.Data.TokenFavori.ClientId).FirstOrDefault() != null)
                            {
                                // Keeps the favourite on the same client when the refreshed list
                                // still contains its ClientId, taking the newly returned token for
                                // it; otherwise the first returned token becomes the favourite, or
                                // null if the list is empty.
                                _globalConfigService.Data.TokenFavori = d_returnresult.Data.Where(x => x.ClientId == _globalConfigService.Data.TokenFavori.ClientId).FirstOrDefault();
                            }
                            else
                            {
                                _globalConfigService.Data.TokenFavori = d_returnresult.Data.FirstOrDefault();
                            }

                            _globalConfigService.SaveConfig();
                        }
                        else
                        {
                            // A network failure sets NoNetwork and leaves IsConnectedAndReachable
                            // false, so the finally block later schedules the no-connection page.
                            if (d_returnresult.ExceptionComesFromNetwork)
                            {
                                _isServiceWsAssetsConnectionOk = false;
                                Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, d_returnresult.ExceptionMessage, type: DialogMessageType.Error);

                                _globalConfigService.Data.NoNetwork = true;
                                _globalConfigService.SaveConfig();
                            }
                            else
                            {
                                // Any other server failure also stops the navigation below; only a
                                // TokenInvalidException clears the stored tokens.
                                _isServiceWsAssetsConnectionOk = false;

                                if (d_returnresult.ExceptionType == "TokenInvalidException")
                                {
                                    // Le client a été désactivé, pas de list tokens car token favori non accessible
                                    _globalConfigService.Data.ListTokens.Clear();
                                    _globalConfigService.Data.TokenFavori = null;
                                    _globalConfigService.SaveConfig();
                                    // Navigation runs two seconds later on the captured
                                    // synchronization context, so it is not awaited and does not
                                    // delay the rest of this method.
                                    Task.Delay(2000).ContinueWith(t => Framework.Services.InteractionService().Set("IConnexionView", null, false, true), TaskScheduler.FromCurrentSynchronizationContext());
                                }
                            }
                        }
                    }
                    // Web assets is alive and up
                    if (_isServiceWsAssetsConnectionOk)
                    {
                        // Careful : need to verify if we have default token, otherwise client is disabled or token not valid anymore
                        if (_globalConfigService.Data != null && _globalConfigService.Data.ListTokens != null && _globalConfigService.Data.ListTokens.Count > 0)
                        {
                            // Go to root of navigation
                            var homeVM = Framework.Services.Container().Resolve<IHomeViewModel>(lifeTime: true);
                            // Reached only with at least one stored token; the forced EnsureHome
                            // resets the navigation root before the master detail view is shown.
                            await homeVM.EnsureHome(p_Force: true);

                            // The result is used as the stackLess flag: false for the "sxo-360"
                            // and "inspirations-entreprise" themes, true for the rest.
                            var _isThemeMyInspirations = this.VerifyStatusBarColor();
                            Framework.Services.InteractionService().Set("IMasterDetailView", stackLess: _isThemeMyInspirations, overlapCurrentPage: true);

                            // Get batch data from notification
                            var _batchDataVM = Framework.Services.Container().Resolve<IBatchViewModel>(lifeTime: true);
                            // A notification payload stored before startup is handled only once
                            // the home view is in place.
                            if (_batchDataVM.DataFromNotification != null)
                            {
                                _batchDataVM.ResolveNotification(_batchDataVM.DataFromNotification);                                
                            }

                            // Marking the start as reachable stops the finally block from showing
                            // the no-connection page.
                            this.IsConnectedAndReachable = true;
                        }
                        else
                        {
                            // With no stored tokens, the user is sent to the connection view after
                            // two seconds.
                            Task.Delay(2000).ContinueWith(t => Framework.Services.InteractionService().Set("IConnexionView", null, false, true), TaskScheduler.FromCurrentSynchronizationContext());
                            // Set true even though the user is being sent to the connection view,
                            // so the finally block does not also show the no-connection page.
                            this.IsConnectedAndReachable = true;
                        }
                    }
                }
                else
                {
                    // No network: IsConnectedAndReachable stays false, so the finally block adds
                    // the no-connection page after this alert.
                    Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Error, SolvoVio.Common.ViewModels.Properties.Resources.NotConnected, type: DialogMessageType.Error);
                }

            }
            catch (Exception _ex)
            {
                // Any exception shows the same generic error text as title and message; the
                // finally block still runs and may schedule the no-connection page.
                Framework.Services.InteractionService().Alert(Resources.Error, Resources.Error, type: DialogMessageType.Error);
            }
            finally
            {
                // True after no network, a failed refresh or an exception, since only the
                // navigation paths above set the flag.
                if (this.IsConnectedAndReachable == false)
                {
                    // Deferred by two seconds on the UI context; ShowNoConnectionPage then checks
                    // the navigation stack itself.
                    Task.Delay(2000).ContinueWith(async t => await this.ShowNoConnectionPage(t), TaskScheduler.FromCurrentSynchronizationContext());
                }

                // EndWork runs on every path, including exceptions, so each BeginWork call above
                // is matched.
                this.EndWork();
            }

        }
 
        /// <summary>
        /// Verifies the status bar color for each theme
        /// </summary>
        private bool VerifyStatusBarColor()
        {
            // The result means a black status bar foreground: true for every theme except the two
            // listed below.
            var _result = true;

            // Case my-mivetia, score, citylights and my-mivetia, black status bar
            if (this.ContextDataVM.ThemeMobile == "sxo-360" || this.ContextDataVM.ThemeMobile == "inspirations-entreprise")
            {
                // ThemeMobile is compared by exact, case-sensitive string; any other value, null
                // included, keeps the result true.
                _result = false;
            }

            return _result;
        }
        /// <summary>
        /// Shows the no connection page when the navigation stack is empty.
        /// </summary>
        /// <returns>Task</returns>
        async Task ShowNoConnectionPage(Task t)
        {
            // True means the navigation stack is empty; the no-connection page is pushed only
            // then, so it never covers a page already shown.
            var _hasSessions = await Framework.Services.InteractionService().IsNavigationStackEmpty();
            if (_hasSessions)
            {
                Framework.Services.InteractionService().Set("INoConnectionView", this);
            }
        }
        /// <summary>
        /// Ensures the context.
        /// </summary>
        /// <returns></returns>
        public async Task EnsureContext(bool p_Force = false)
        {
            // Without p_Force, a context that is already loaded is left as is and no request is
            // made.
            if (this.IsLoaded == false || p_Force == true)
            {
                try
                {
                    var _currentQuery = Stopwatch.StartNew();
                    this.BeginWork();                
                    var _clientService = Framework.Services.Container().Resolve<IClientService>(lifeTime: true);
                    var _globalConfigService = Framework.Services.GlobalConfigService();

                    // Needs a favourite token, which AppStarter sets from the refreshed token
                    // list.
                    var _resultVision = await _clientService.GetVisionAsync(_globalConfigService.Data.TokenFavori.TokenVal);
                    if (_resultVision.Success)
                    {
                        // The fetched client data replaces the whole context model, which
                        // VerifyStatusBarColor and the theme switch below read.
                        this.ContextDataVM = new ClientViewModel().SetClientViewModelEncapsulation(_resultVision.Data);

                        // An unknown or null ThemeMobile falls back to the "My Mivetia" title.
                        // ChangeApplicationTheme still receives the raw value.
                        switch (this.ContextDataVM.ThemeMobile)
                        {
                            case "my-mivetia":
                                this.ThemeTitleName = "My Mivetia";
                                break;
                            case "inspirations-entreprise":
                                this.ThemeTitleName = "My Inspirations";
                                break;
                            case "sxo-360":
                                this.ThemeTitleName = "My 360";
                                break;
                            case "score":
                                this.ThemeTitleName = "Score";
                                break;
                            case "citylights":
                                this.ThemeTitleName = "citylights";
                                break;
                            case "so-happy-syronix":
                            case "so-happy-mivetia":
                                this.ThemeTitleName = "SoHappy";
                                break;
                            default:
                                this.ThemeTitleName = "My Mivetia";
                                break;
                        }
                        try
                        {
                            // The same rule as in AppStarter: black foreground except for the
                            // "sxo-360" and "inspirations-entreprise" themes.
                            var _isForegroundBlack = this.VerifyStatusBarColor();
                            Framework.Services.InteractionService().ChangeStatusBarStyle(_isForegroundBlack);

                            // If the status bar change or the theme change throws, the
                            // "my-mivetia" theme is applied instead.
                            this.ChangeApplicationTheme(this.ContextDataVM.ThemeMobile);
                        }
                        catch (Exception _ex)
                        {
                            // Applying the fallback also overwrites the saved Theme in the global
                            // config.
                            this.ChangeApplicationTheme("my-mivetia");
                        }
                    }
                    else
                    {
                        // A failed request leaves ContextDataVM and the theme unchanged, but
                        // IsLoaded is still set in the finally block.
                        await Framework.Services.InteractionService().Alert(SolvoVio.Common.ViewModels.Properties.Resources.Required, _resultVision.ExceptionMessage, type: DialogMessageType.Error);
                    }
                }
                catch (Exception _exception__)
                {
                    Framework.Services.InteractionService().Alert(Resources.Error, _exception__.Message, type: DialogMessageType.Error);
                }
                finally
                {
                    this.EndWork();
                    // Set even after a failure or exception, so later calls without p_Force do not
                    // retry.
                    this.IsLoaded = true;
                }

            }
        }

        /// <summary>
        /// Reloads the badge value.
        /// </summary>
        public async Task ReloadBadgeValue(String _envValue)
        {
            // Both view models are resolved with lifeTime: true, so the badge set below goes onto
            // the instance that the rest of the app resolves.
            var homeVM = Framework.Services.Container().Resolve<IHomeViewModel>(lifeTime: true);
            var secondBurgerVM = Framework.Services.Container().Resolve<ISecondBurgerViewModel>(lifeTime: true);

            // Get badge
            if (homeVM.BadgeVM != null && homeVM.BadgeVM.IsBadgeAffiche && homeVM.BadgeVM.IsBadgeValide)
            {
                // The value is fetched only for a badge that is both shown and valid; otherwise
                // the second burger view model keeps its previous badge.
                await homeVM.BadgeVM.GetBadgeValue();

                // Set badge
                secondBurgerVM.BadgeVM = homeVM.BadgeVM;
            }

        }
        /// <summary>
        /// Changes the application theme.
        /// </summary>
        /// <param name="theme">The theme.</param>
        public void ChangeApplicationTheme(string theme)
        {
            // Update global config with theme
            Framework.Services.GlobalConfigService().Data.Theme = theme;
            // ToolsBox.ThemeNameToImage maps the theme name to the value that the interaction
            // service uses.
            Framework.Services.InteractionService().ThemeNameValue = ToolsBox.ThemeNameToImage(theme);
            // The theme and its image value are saved before Apply runs, so they stay saved even
            // if Apply throws.
            Framework.Services.GlobalConfigService().SaveConfig();

            // Change application theme			
            IThemeService _service = Framework.Services.ThemeService();

            // Apply receives the same string that was saved, including unknown or null names.
            _service.Apply(theme);
        }
    }
}
