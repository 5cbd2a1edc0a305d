using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Backend;
using Microsoft.AspNetCore.Builder;
using Stubs;

namespace SolvoVio.Tests
{
    /// <summary>
    /// Drives the program as a user does: the web service stand-in in-process on a free port, the
    /// app started through the start's own code (Program.CreateApp) on the phone stand-in, then
    /// taps and typing found by the text on the screen.
    /// </summary>
    public static class AppDriver
    {
        static WebApplication _Backend;
        static readonly string Home = Path.Combine(Path.GetTempPath(), "solvovio-tests-" + Environment.ProcessId);

        public static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        /// <summary>The web service stand-in's state.</summary>
        public static BackendState State => BackendHost.State;

        /// <summary>
        /// Starts a fresh web service (a new state from the seed) and clears the saved session.
        /// </summary>
        public static void FreshBackend()
        {
            if (_Backend != null)
            {
                _Backend.StopAsync().GetAwaiter().GetResult();
                _Backend.DisposeAsync().AsTask().GetAwaiter().GetResult();
            }
            // One backend after another in one process: no file watcher each.
            Environment.SetEnvironmentVariable("DOTNET_hostBuilder__reloadConfigOnChange", "false");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string url = "http://127.0.0.1:" + port;
            _Backend = BackendHost.Start(url);
            Environment.SetEnvironmentVariable("SOLVOVIO_SERVER_URI", url + "/ws/");
            // The app keeps its session in the documents folder, which is $HOME here.
            if (Directory.Exists(Home))
                Directory.Delete(Home, true);
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
        }

        /// <summary>
        /// Starts the app as the start does; with a fresh backend and no saved session unless
        /// keepSession. Returns the first settled screen.
        /// </summary>
        public static string Start(bool keepSession = false, string theme = "my-mivetia", string dataFromNotification = null)
        {
            if (!keepSession || _Backend == null)
                FreshBackend();
            Phone.ClearLog();
            return Phone.Start(() => Program.CreateApp(theme, dataFromNotification));
        }

        /// <summary>Waits until the screen shows the text.</summary>
        public static string Wait(string text) => Phone.WaitFor(text, Timeout);

        /// <summary>Taps the first numbered element whose line holds the text.</summary>
        public static string Tap(string text) => Phone.Do("tap " + Phone.Number(text));

        /// <summary>Types into the first numbered field whose line holds the label.</summary>
        public static string Type(string label, string value) => Phone.Do("type " + Phone.Number(label) + " " + value);

        /// <summary>Signs in from the sign-in screen and waits for the home page.</summary>
        public static string SignIn(string login = "claire.martin@exemple.fr", string password = "Soleil2024!")
        {
            Wait("Me connecter");
            Tap("Me connecter");
            Type("Votre adresse e-mail", login);
            // Typing ends with the keyboard's return key, which on the password field already
            // signs in when both fields are filled.
            if (!Type("Votre mot de passe", password).Contains("==== HomeView"))
                Tap("Se connecter");
            return Wait("==== HomeView");
        }
    }
}
