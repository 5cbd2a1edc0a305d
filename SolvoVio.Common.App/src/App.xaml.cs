/*
 * Starts the cross-platform app: the constructor shows a splash page and stores the theme and
 * notification data in static fields, and OnStart initialises the framework, registers services,
 * views and view models, and applies the theme and UI culture. OnStart then either logs in at once
 * with stored tokens or shows the connection view after a delay. OnSleep records when the app was
 * backgrounded. OnResume uses that time and the network flag to either restart through the splash
 * page or only refresh badge values.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using SolvoVio.Common.Services;
using SolvoVio.Common.Themes;
using SolvoVio.Common.ViewModels;
using SolvoVio.Common.ViewModels.Helper;
using SolvoVio.Common.Views;
using Xamarin.Forms;
using Mivetia;
using Mivetia.Themes;

namespace SolvoVio.Common
{
    public class App : Xamarin.Forms.Application
    {
        /// <summary>
        /// Compared with zero in OnResume to decide whether the page dimensions still need
        /// reporting.
        /// </summary>
        private double width;
        private double height;

        /// <summary>
        /// Shown on the splash label, while VersionForWs is what OnStart reports as AppVersion; the
        /// two values can differ.
        /// </summary>
        private static string Version = "3.9.1";
        private static string VersionForWs = "3.9.1";
        public static string DataFromNotification = null;

        /// <summary>
        /// Static so the delayed continuation in OnStart can read it after the constructor has
        /// returned.
        /// </summary>
        private static string Theme;

        public App(string sTheme, string dataFromNotification = null)
        {
            // Temporary splash page: a full-bleed image with the version label at the bottom,
            // shown until OnStart navigates elsewhere. OnResume rebuilds the same layout.
            this.MainPage = new ContentPage
            {
                Content = new Grid()
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0),
                    Children =
                    {
                        new Image
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            Aspect = Device.OS == TargetPlatform.Windows ? Aspect.Fill : Aspect.AspectFill,
                            Source = ImageSource.FromFile(Device.OS == TargetPlatform.Windows ? "SplashScreenImage.jpg" : "splash.png")
                        },
                        new Label()
                        {
                            TextColor = Color.Black,
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.End,
                            Text = "Version " + Version,
                            FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                        }
                    }
                }
            };

            // Keeps the splash free of back button and navigation bar if it ends up hosted inside
            // a NavigationPage.
            NavigationPage.SetHasBackButton(this.MainPage, false);
            NavigationPage.SetHasNavigationBar(this.MainPage, false);

            // Both values are only stored here and are used later by OnStart.
            Theme = sTheme;
            DataFromNotification = dataFromNotification;
        }

        protected override void OnStart()
        {
            //Integrating your app with the framework.
            Mivetia.Framework.Initialize();

            //Integrating your app with Xamarin.Forms.
            Mivetia.FrameworkXamarinForms.Initialize();

            // Registration has to follow framework initialisation and come before the Resolve
            // calls below, which look these types up in the container.
            Services.Initializer.RegisterAll();

            Views.Initializer.RegisterAll();

            ViewModels.Initializer.RegisterAll();

            IGlobalConfigService _globalConfigService = Mivetia.Framework.Services.GlobalConfigService();

            Mivetia.Framework.Services.InteractionService().ThemeNameValue = ToolsBox.ThemeNameToImage(Theme);
            _globalConfigService.ThemeName = Theme;
            // Any platform other than Android or iOS is reported as "WindowsPhone".
            _globalConfigService.Data.DeviceOs = (Device.OS == TargetPlatform.Android ? "Android" : (Device.OS == TargetPlatform.iOS ? "iOS" : "WindowsPhone"));
            _globalConfigService.Data.AppVersion = VersionForWs;

            // Configuration des themes
            var themeService = Mivetia.Framework.Services.ThemeService() as Mivetia.Themes.IThemeServiceXamarin;
            
            // Every callback is registered under its key before the switch below calls Apply with
            // one of these keys.
            themeService.Register("inspirations-entreprise", ThemeInspirationEntreprise.ThemeCallback);
            themeService.Register("so-happy-syronix", ThemeSoHappySyronix.ThemeCallback);
            themeService.Register("so-happy-mivetia", ThemeSoHappyMivetia.ThemeCallback);
            themeService.Register("sxo-360", ThemeSolvoVio360.ThemeCallback);
            themeService.Register("my-mivetia", ThemeSolvoVio.ThemeCallback);
            themeService.Register("score", ThemeScore.ThemeCallback); 
			themeService.Register("citylights", ThemeCityLights.ThemeCallback); 

            // Each case applies its theme and sets the app name. An unknown or null theme falls
            // back to my-mivetia, and citylights reuses the SolvoVio name.
            switch (Theme)
            {
                case "my-mivetia":
                    themeService.Apply("my-mivetia");
                    _globalConfigService.Data.AppName = GlobalConstants.SolvoVio;
                    break;

                case "sxo-360":
                    themeService.Apply("sxo-360");
                    _globalConfigService.Data.AppName = GlobalConstants.SolvoVio360;
                    break;

                case "inspirations-entreprise":
                    themeService.Apply("inspirations-entreprise");
                    _globalConfigService.Data.AppName = GlobalConstants.Inspirations;
                    break;

                case "so-happy-syronix":
                    themeService.Apply("so-happy-syronix");
                    _globalConfigService.Data.AppName = GlobalConstants.SoHappy;
                    break;
                case "score":
                    themeService.Apply("score");
                    _globalConfigService.Data.AppName = GlobalConstants.Score;
                    break;
                case "citylights":
                    themeService.Apply("citylights");
                    _globalConfigService.Data.AppName = GlobalConstants.SolvoVio;
                    break;
                case "so-happy-mivetia":
                    themeService.Apply("so-happy-mivetia");
                    _globalConfigService.Data.AppName = GlobalConstants.SoHappy;
                    break;
                default:
                    themeService.Apply("my-mivetia");
                    _globalConfigService.Data.AppName = GlobalConstants.SolvoVio;
                    break;
            }

            // The device culture picks the resource language. Any name containing "en" selects
            // en-US, for example "en-GB", and every other culture falls back to fr-FR, for example
            // "de-DE".
            CultureInfo cultureinfo = Mivetia.Framework.Services.Container().Resolve<ILocalizeService>().GetCurrentCultureInfo();

            if (cultureinfo.Name.Contains("en"))
            {
                Views.Properties.Resources.Culture = new CultureInfo("en-US");
                ViewModels.Properties.Resources.Culture = new CultureInfo("en-US");
            }
            else
            {
                Views.Properties.Resources.Culture = new CultureInfo("fr-FR");
                ViewModels.Properties.Resources.Culture = new CultureInfo("fr-FR");
            }

            // On iOS and Windows the batch configuration is fetched in the background. The task is
            // not awaited, so startup continues at once and the result is not read here.
            if (Device.OS == TargetPlatform.iOS || Device.OS == TargetPlatform.Windows || Device.OS == TargetPlatform.WinPhone)
            {
                // Recuperation de bacth
                var task = Task.Run(() => {
                    return GetbatchConfig();
                });
            }

            IBatchViewModel _batchViewModel;
            _batchViewModel = Mivetia.Framework.Services.Container().Resolve<IBatchViewModel>();
            // The notification payload is passed on before either start path below runs.
            _batchViewModel.DataFromNotification = DataFromNotification;

            // A forced login needs a stored favourite token and at least one token in the list;
            // otherwise the user is sent to the connection view.
            if (_globalConfigService.Data != null && _globalConfigService.Data.ListTokens != null
                && _globalConfigService.Data.TokenFavori != null && _globalConfigService.Data.ListTokens.Count > 0)
            {
                // On force la connexion
                Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>().AppStarter(true);
            }
            else
            {
                // After a two-second pause the connection view is opened. Because of the scheduler
                // argument, the continuation runs on the synchronization context captured here,
                // which is the UI thread when OnStart runs on it.
                Task.Delay(2000).ContinueWith(t => {
                    bool show = false;
                    // The second argument is true only for these five theme names. For sxo-360,
                    // inspirations-entreprise, or an unknown or null theme it is false, even
                    // though an unknown theme was displayed with the my-mivetia look.
                    if (Theme == "my-mivetia" || Theme == "score" || Theme == "citylights" || Theme == "so-happy-mivetia" || Theme == "so-happy-syronix")
                    {
                        show = true;
                    }

                    Mivetia.Framework.Services.InteractionService().Set<IConnexionView>(null, show);
                }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }

        /// <summary>
        /// Disables badge reloading while the app is in the background and stamps the sleep time
        /// that OnResume measures against.
        /// </summary>
        protected override void OnSleep()
        {
            var viewModel = Mivetia.Framework.Services.Container().Resolve<IHomeViewModel>();
            viewModel.ReloadBadgeValue = false;
            IGlobalConfigService _globalConfigService = Mivetia.Framework.Services.GlobalConfigService();
            _globalConfigService.Data.DateWhenOnSleep = DateTime.Now;
        }

        protected override async void OnResume()
        {
            // When both stored dimensions are zero, the current main page size is handed to the
            // interaction service.
            if( width == 0 && height == 0)
            {
                Mivetia.Framework.Services.InteractionService().SetPhoneDimensions(this.MainPage.Width, this.MainPage.Height);
            }

            bool retValue = false;

            IGlobalConfigService _globalConfigService = Mivetia.Framework.Services.GlobalConfigService();

            // Without network the app always takes the full restart path below.
            if (_globalConfigService.Data.NoNetwork)
            {
                retValue = true;
            }
            else
            {
                // With network, an absence of at least 30 minutes triggers a restart. For example,
                // sleeping at 10:00 and resuming at 10:29 gives 29 minutes and only refreshes
                // badges, while resuming at 10:30 restarts.
                retValue = (DateTime.Now - _globalConfigService.Data.DateWhenOnSleep).TotalMinutes >= 30 ? true : false;
            }

            if (retValue) {
                // The splash layout is identical to the constructor's, and it covers the screen
                // while AppStarter(false) reloads the context.
                var splashPage = new ContentPage
                {
                    Content = new Grid()
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(0),
                        Children =
                        {
                            new Image
                            {
                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                VerticalOptions = LayoutOptions.FillAndExpand,
                                Aspect = Device.OS == TargetPlatform.Windows ? Aspect.Fill : Aspect.AspectFill,
                                Source = ImageSource.FromFile(Device.OS == TargetPlatform.Windows ? "SplashScreenImage.jpg" : "splash.png")
                            },
                            new Label()
                            {
                                TextColor = Color.Black,
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.End,
                                Text = "Version " + Version,
                                FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label))
                            }
                        }
                    }
                };

                NavigationPage.SetHasBackButton(splashPage, false);
                NavigationPage.SetHasNavigationBar(splashPage, false);

                Mivetia.Framework.Services.InteractionService().Set(splashPage, null);
                // Awaited so the restart completes within this handler, unlike the forced login in
                // OnStart, which is not awaited.
                await Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>().AppStarter(false);
            }
            else
            {
                // After a short absence the existing state is kept: badge reloading, cleared in
                // OnSleep, is turned back on, and a refresh is requested with the tag "OnResume".
                var viewModel = Mivetia.Framework.Services.Container().Resolve<IHomeViewModel>();
                viewModel.ReloadBadgeValue = true;
                Mivetia.Framework.Services.Container().Resolve<IContextLogicViewModel>().ReloadBadgeValue("OnResume");
            }
        }

        /// <summary>
        /// Delegates to the batch view model and returns its result; the initial true is always
        /// replaced by the awaited value.
        /// </summary>
        public async static Task<bool> GetbatchConfig()
        {
            bool retValue = true;
            retValue = await Mivetia.Framework.Services.Container().Resolve<IBatchViewModel>().GetbatchConfig();

            return retValue;
        }

        public static void OpenNotificationVM(string dataFromNotification)
        {
        }
    }
}
