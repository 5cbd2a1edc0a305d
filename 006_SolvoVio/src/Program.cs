using System;
using Mivetia;
using SolvoVio.Common;
using Stubs;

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
            Phone.Run(() => CreateApp(args.Length > 0 ? args[0] : "my-mivetia"));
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
            return new App(theme, dataFromNotification);
        }
    }
}
