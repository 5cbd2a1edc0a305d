using System;
using Mivetia;
using SolvoVio.Common;
using Stubs;
using Xamarin.Forms;

namespace SolvoVio
{
    /// <summary>
    /// The start. On a phone the Android head creates the App and hands it to Xamarin.Forms'
    /// platform; here the phone stand-in (stubs/Phone) plays that platform, and the platform
    /// services are registered where the framework resolves them.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Phone.Run(() => CreateApp(args.Length > 0 ? args[0] : "my-mivetia", args.Length > 1 ? args[1] : null));
        }

        /// <summary>
        /// Registers the platform's services and creates the App with its theme.
        /// </summary>
        public static App CreateApp(string theme, string dataFromNotification = null)
        {
            var container = Framework.Services.Container();
            container.Register<IFileService, FileService>(new SingletonInstanceManager());
            container.Register<IBatchNotificationService, BatchNotificationService>(new SingletonInstanceManager());
            container.Register<INetworkService, NetworkService>(new SingletonInstanceManager());
            container.Register<IPhoneService, PhoneService>(new SingletonInstanceManager());
            container.Register<ISendMailService, SendMailService>(new SingletonInstanceManager());
            container.Register<IGeolocator, Geolocator>(new SingletonInstanceManager());
            container.Register<ILocalizeService, LocalizeService>(new SingletonInstanceManager());
            container.Register<IVersionService, VersionService>(new SingletonInstanceManager());
            var app = new App(theme, dataFromNotification);
            // App.OnStart fetches the push configuration only on iOS and Windows: on Android the
            // head asks for it once the app has started, as here.
            Device.BeginInvokeOnMainThread(() => App.GetbatchConfig());
            return app;
        }
    }
}
