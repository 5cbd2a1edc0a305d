// Stands in for the phone that runs the app: Xamarin.Forms' platform (set up here instead of
// Forms.Init), the screen (printed as text) and the finger (commands read from standard input,
// or given by tests through Do).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Stubs
{
    /// <summary>
    /// The phone. Start an app with <see cref="Run"/> (prints screens and reads commands from
    /// standard input) or <see cref="Start"/> (tests), then drive it with <see cref="Do"/>.
    /// Commands: tap N, type N text, pick N index, toggle N, back, menu, yes, no, quit.
    /// </summary>
    public static class Phone
    {
        public const double ScreenWidth = 360;
        public const double ScreenHeight = 640;

        /// <summary>How long the screen must stay the same, with nothing running, to count as settled.</summary>
        public static TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(300);

        /// <summary>The longest a command waits for the screen to settle.</summary>
        public static TimeSpan SettleTimeout { get; set; } = TimeSpan.FromSeconds(20);

        /// <summary>Where screens and device actions are printed.</summary>
        public static TextWriter Out
        {
            get { return _Out ?? Console.Out; }
            set { _Out = value; }
        }

        /// <summary>How many times faster than the clock the app's timers (Device.StartTimer) run. Tests may raise it.</summary>
        public static double TimerSpeed { get; set; } = 1;

        /// <summary>Whether the phone has a network (read by the network service). Tests may turn it off.</summary>
        public static bool IsConnected { get; set; } = true;

        static readonly object _Lock = new object();
        static readonly object _DoLock = new object();
        static readonly List<string> _Log = new List<string>();
        static readonly List<Exception> _Errors = new List<Exception>();
        static readonly List<AlertArguments> _Alerts = new List<AlertArguments>();
        static readonly List<ActionSheetArguments> _Sheets = new List<ActionSheetArguments>();
        static readonly object _Subscriber = new object();

        static TextWriter _Out;
        static UiThread _Ui;
        static Application _App;
        static List<Page> _Shown = new List<Page>();
        static Screen _Screen = new Screen();
        static int _Generation;
        static volatile bool _QuitRequested;
        static int _HttpInFlight;

        #region Public API

        /// <summary>The app running on the phone, or null.</summary>
        public static Application App => _App;

        /// <summary>Changes each time an app is started or stopped; timers of an older app stop.</summary>
        public static int Generation => Volatile.Read(ref _Generation);

        /// <summary>True once the app asked to close (Application.Quit, or the command quit).</summary>
        public static bool QuitRequested => _QuitRequested;

        /// <summary>What the phone did for the app (calls, SMS, mails, permissions, alerts...), in order.</summary>
        public static IReadOnlyList<string> Log
        {
            get { lock (_Lock) return _Log.ToList(); }
        }

        /// <summary>Exceptions that escaped the app's code on the UI thread (a phone would crash).</summary>
        public static IReadOnlyList<Exception> Errors
        {
            get { lock (_Lock) return _Errors.ToList(); }
        }

        public static void ClearLog()
        {
            lock (_Lock)
            {
                _Log.Clear();
                _Errors.Clear();
            }
        }

        /// <summary>The screen now (not waiting for it to settle).</summary>
        public static string Screen => Render();

        /// <summary>
        /// Sets up the phone once: Device.PlatformServices, the system resources, the device
        /// info, the UI thread, alerts. Start and Run call it.
        /// </summary>
        public static void Setup()
        {
            lock (_Lock)
            {
                if (_Ui != null)
                    return;

                _Ui = new UiThread();
                _Ui.Idle = OnIdle;
                _Ui.Crash = e =>
                {
                    lock (_Lock)
                        _Errors.Add(e);
                    Console.Error.WriteLine("[phone] the app failed: " + e);
                };

                // The app runs in the language the phone reports, as on a phone.
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new LocalizeService().GetCurrentCultureInfo();
                Device.PlatformServices = new PhonePlatformServices(_Ui);
                Device.Info = new PhoneDeviceInfo();
                Device.SetIdiom(TargetIdiom.Phone);
                Device.SetFlags(new string[0]);
                DependencyService.RegisterSingleton<ISystemResourcesProvider>(new PhoneSystemResources());

                MessagingCenter.Subscribe<Page, AlertArguments>(_Subscriber, Page.AlertSignalName, (page, alert) =>
                {
                    _Alerts.Add(alert);
                    Record("[alert] " + string.Join(": ", new[] { alert.Title, alert.Message }.Where(t => !string.IsNullOrWhiteSpace(t))));
                });
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(_Subscriber, Page.ActionSheetSignalName, (page, sheet) =>
                {
                    _Sheets.Add(sheet);
                    Record("[choose] " + sheet.Title);
                });

                DiagnosticListener.AllListeners.Subscribe(new HttpWatch());
            }
        }

        /// <summary>
        /// Starts an app: creates it on the UI thread (createApp runs there), makes it the current
        /// Application, sends its start, and returns once the screen has settled. A previous app
        /// is stopped first.
        /// </summary>
        public static string Start(Func<Application> createApp)
        {
            Setup();
            Stop();
            _QuitRequested = false;
            // A phone gives every app its documents folder ($HOME/Documents here).
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
            _Ui.Invoke(() =>
            {
                var app = createApp();
                Application.SetCurrentApplication(app);
                // Raised for each element added anywhere below the app, modal pages included.
                app.DescendantAdded += (s, e) =>
                {
                    if (e.Element is VisualElement visual)
                        visual.IsPlatformEnabled = true;
                };
                app.ModalPushing += (s, e) => EnableTree(e.Modal);
                if (app.MainPage != null)
                    EnableTree(app.MainPage);
                _App = app;
                app.SendStart();
                return 0;
            }, Timeout.InfiniteTimeSpan);
            return Settle();
        }

        /// <summary>Stops the app on the phone: its timers end and pending alerts are dropped.</summary>
        public static void Stop()
        {
            if (_Ui == null)
                return;
            Interlocked.Increment(ref _Generation);
            _Ui.Invoke(() =>
            {
                foreach (var alert in _Alerts)
                    alert.SetResult(false);
                foreach (var sheet in _Sheets)
                    sheet.SetResult(sheet.Cancel);
                _Alerts.Clear();
                _Sheets.Clear();
                _Shown = new List<Page>();
                _App = null;
                _Screen = new Screen();
                return 0;
            }, TimeSpan.FromSeconds(30));
        }

        /// <summary>
        /// Starts the app, prints its screen, then reads commands from standard input, printing the
        /// screen after each one and whenever it changes by itself, until quit or the end of input.
        /// </summary>
        public static void Run(Func<Application> createApp)
        {
            var screen = Start(createApp);
            string printed;
            lock (_Lock)
            {
                Out.WriteLine(screen);
                printed = screen;
            }

            var lines = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                    lines.Add(line);
                lines.CompleteAdding();
            }) { IsBackground = true, Name = "Phone keyboard" };
            reader.Start();

            bool echo = Console.IsInputRedirected;
            Prompt();
            while (!_QuitRequested)
            {
                if (!lines.TryTake(out var line, 250))
                {
                    if (lines.IsCompleted)
                        break;
                    // The screen changed by itself (an answer arrived, a timer ran): print it once settled.
                    if (Monitor.TryEnter(_DoLock))
                    {
                        try
                        {
                            if (!_Ui.IsBusy && DateTime.UtcNow - _Ui.LastActivity > Quiet && Render() != printed)
                            {
                                screen = Settle();
                                if (screen != printed)
                                {
                                    lock (_Lock)
                                        Out.WriteLine(Environment.NewLine + screen);
                                    printed = screen;
                                    Prompt();
                                }
                            }
                        }
                        finally
                        {
                            Monitor.Exit(_DoLock);
                        }
                    }
                    continue;
                }

                line = line.Trim();
                if (line.Length == 0)
                {
                    Prompt();
                    continue;
                }
                if (echo)
                    lock (_Lock)
                        Out.WriteLine(line);
                if (line == "quit")
                    break;

                screen = Do(line);
                lock (_Lock)
                    Out.WriteLine(screen);
                printed = _Screen.Text;
                Prompt();
            }
            Stop();
        }

        /// <summary>
        /// Runs one command (tap N, type N text, pick N index, toggle N, back, menu, yes, no, quit)
        /// against the numbers of the last screen, then returns the screen once settled. A refused
        /// command returns its reason (a line starting with "!") above the screen.
        /// </summary>
        public static string Do(string command)
        {
            if (_Ui == null || _Ui.IsCurrent)
                throw new InvalidOperationException("Phone.Do is for a started phone, from outside its UI thread.");
            lock (_DoLock)
            {
                string message;
                if (command.Trim() == "quit")
                {
                    Quit();
                    message = null;
                }
                else
                {
                    try
                    {
                        message = _Ui.Invoke(() =>
                        {
                            try
                            {
                                return Execute(command);
                            }
                            catch (Exception e)
                            {
                                _Ui.Crash(e);
                                return "! the app failed: " + e.Message;
                            }
                        }, TimeSpan.FromSeconds(30));
                    }
                    catch (TimeoutException e)
                    {
                        message = "! " + e.Message;
                    }
                }
                var screen = Settle();
                return message == null ? screen : message + Environment.NewLine + screen;
            }
        }

        /// <summary>
        /// Waits until the screen shows the text, and returns that screen (settled). Throws a
        /// TimeoutException holding the last screen when it does not come in time.
        /// </summary>
        public static string WaitFor(string text, TimeSpan timeout)
        {
            var watch = Stopwatch.StartNew();
            string screen = "";
            while (watch.Elapsed < timeout)
            {
                screen = Render();
                if (screen.Contains(text))
                {
                    lock (_DoLock)
                        screen = Settle();
                    if (screen.Contains(text))
                        return screen;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("\"" + text + "\" did not show in " + timeout + ". The screen:" + Environment.NewLine + screen);
        }

        /// <summary>The number of the first numbered line of the last screen that contains the text.</summary>
        public static int Number(string text)
        {
            var screen = _Screen;
            var action = screen.Actions.FirstOrDefault(a => a.Line.Contains(text));
            if (action == null)
                throw new InvalidOperationException("Nothing numbered shows \"" + text + "\". The screen:" + Environment.NewLine + screen.Text);
            return action.Number;
        }

        /// <summary>Runs the function on the UI thread (where the app's objects live) and returns its result.</summary>
        public static T OnUi<T>(Func<T> func)
        {
            Setup();
            return _Ui.Invoke(func, TimeSpan.FromSeconds(30));
        }

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public static void OnUi(Action action) => OnUi(() => { action(); return 0; });

        /// <summary>Prints a device action and records it in the Log (the device services use it).</summary>
        public static void Report(string line)
        {
            lock (_Lock)
            {
                _Log.Add(line);
                Out.WriteLine(line);
            }
        }

        /// <summary>The app asked to close; the command loop ends.</summary>
        public static void Quit()
        {
            if (!_QuitRequested)
                Report("[phone] the app is closed");
            _QuitRequested = true;
        }

        #endregion

        #region Screen and commands (UI thread)

        internal static void Record(string line)
        {
            lock (_Lock)
                _Log.Add(line);
        }

        static void Prompt()
        {
            lock (_Lock)
            {
                Out.Write("> ");
                Out.Flush();
            }
        }

        static string Render()
        {
            Setup();
            try
            {
                var screen = _Ui.Invoke(() => TextRenderer.Render(_App, _Alerts.FirstOrDefault(), _Sheets.FirstOrDefault()),
                    TimeSpan.FromSeconds(10), background: true);
                _Screen = screen;
                return screen.Text;
            }
            catch (TimeoutException)
            {
                return _Screen.Text;
            }
        }

        /// <summary>
        /// Waits until nothing runs on the UI thread, no web call is pending and the screen has
        /// stayed the same for Quiet (at most SettleTimeout), and returns that screen.
        /// </summary>
        static string Settle()
        {
            var watch = Stopwatch.StartNew();
            string last = null;
            var lastChange = watch.Elapsed;
            while (watch.Elapsed < SettleTimeout)
            {
                if (Volatile.Read(ref _HttpInFlight) > 0 || DateTime.UtcNow - _Ui.LastActivity < Quiet)
                {
                    lastChange = watch.Elapsed;
                    Thread.Sleep(20);
                    continue;
                }
                var screen = Render();
                if (screen != last)
                {
                    last = screen;
                    lastChange = watch.Elapsed;
                }
                else if (watch.Elapsed - lastChange >= Quiet)
                    break;
                Thread.Sleep(50);
            }
            return last ?? Render();
        }

        static string Execute(string command)
        {
            var parts = command.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return null;
            string verb = parts[0].ToLowerInvariant();
            string rest = parts.Length > 1 ? parts[1] : "";

            if (_App == null)
                return "! no app is running";

            var alert = _Alerts.FirstOrDefault();
            var sheet = _Sheets.FirstOrDefault();
            switch (verb)
            {
                case "yes":
                    if (alert != null)
                        return Answer(alert, alert.Accept != null);
                    return sheet != null ? "! choose with tap N, or no" : "! no question on the screen";
                case "no":
                    if (alert != null)
                        return Answer(alert, false);
                    if (sheet != null)
                        return AnswerSheet(sheet.Cancel);
                    return "! no question on the screen";
                case "back":
                    if (alert != null)
                        return Answer(alert, false);
                    if (sheet != null)
                        return AnswerSheet(sheet.Cancel);
                    return Back();
                case "menu":
                    return Menu();
                case "tap":
                case "type":
                case "pick":
                case "toggle":
                    break;
                default:
                    return "! unknown command \"" + verb + "\": tap N, type N text, pick N index, toggle N, back, menu, yes, no, quit";
            }

            var numberText = rest.Split(new[] { ' ' }, 2);
            if (!int.TryParse(numberText[0], out int number))
                return "! " + verb + " needs a number from the screen";
            string argument = numberText.Length > 1 ? numberText[1] : "";
            var action = _Screen.Actions.FirstOrDefault(a => a.Number == number);
            if (action == null)
                return "! nothing numbered " + number + " on the screen";
            if (alert != null || (sheet != null && action.Kind != "sheet"))
                return "! answer the question first (yes or no)";

            switch (verb)
            {
                case "tap":
                    if (action.Tap != null)
                        return action.Tap();
                    if (action.Toggle != null)
                        return action.Toggle();
                    return "! [" + number + "] is a " + action.Kind + ": " + (action.Type != null ? "type " + number + " text" : "pick " + number + " index");
                case "type":
                    return action.Type != null ? action.Type(argument) : "! [" + number + "] is a " + action.Kind + ", not a field";
                case "pick":
                    if (action.Pick == null)
                        return "! [" + number + "] is a " + action.Kind + ", not a list of choices";
                    if (!int.TryParse(argument.Trim(), out int index))
                        return "! pick " + number + " needs the index of a choice";
                    return action.Pick(index);
                default:
                    return action.Toggle != null ? action.Toggle() : "! [" + number + "] is a " + action.Kind + ", not a switch";
            }
        }

        static string Answer(AlertArguments alert, bool accept)
        {
            _Alerts.Remove(alert);
            alert.SetResult(accept);
            return null;
        }

        internal static string AnswerSheet(string button)
        {
            var sheet = _Sheets.FirstOrDefault();
            if (sheet == null)
                return "! no question on the screen";
            _Sheets.Remove(sheet);
            sheet.SetResult(button);
            return null;
        }

        /// <summary>Android's back key: closes an open menu, else the page on top handles it, else it pops.</summary>
        static string Back()
        {
            var app = _App;
            var modals = app.NavigationProxy.ModalStack;
            if (modals.Count > 0)
            {
                var modal = modals[modals.Count - 1];
                if (!modal.SendBackButtonPressed())
                    app.MainPage.Navigation.PopModalAsync();
                return null;
            }

            var flyout = TextRenderer.ShownPages(app.MainPage, true).OfType<FlyoutPage>().LastOrDefault(f => f.IsPresented);
            if (flyout != null)
            {
                flyout.IsPresented = false;
                return null;
            }

            if (app.MainPage == null || !app.MainPage.SendBackButtonPressed())
                return "! nothing to go back to";
            return null;
        }

        static string Menu()
        {
            var flyout = TextRenderer.ShownPages(TextRenderer.RootPage(_App), true).OfType<FlyoutPage>().LastOrDefault();
            if (flyout == null)
                return "! no menu on this page";
            flyout.IsPresented = !flyout.IsPresented;
            return null;
        }

        #endregion

        #region Platform (UI thread)

        /// <summary>
        /// Each time the UI thread runs out of work: pages that left the screen get Disappearing,
        /// pages that came get a size and Appearing, as a phone does.
        /// </summary>
        static void OnIdle()
        {
            var app = _App;
            if (app == null)
                return;

            var root = TextRenderer.RootPage(app);
            var shown = root == null ? new List<Page>() : TextRenderer.ShownPages(root, false);
            bool changed = false;

            foreach (var page in Enumerable.Reverse(_Shown).ToList())
            {
                if (!shown.Contains(page))
                {
                    page.SendDisappearing();
                    changed = true;
                }
            }

            var before = _Shown;
            _Shown = shown;
            var coming = shown.Where(p => !before.Contains(p)).ToList();
            foreach (var page in coming)
            {
                EnableTree(page);
                if (page is FlyoutPage flyout)
                {
                    // The platform gives the menu and the detail their places: here both take the screen.
                    var controller = (IFlyoutPageController)flyout;
                    controller.FlyoutBounds = controller.DetailBounds = new Rectangle(0, 0, ScreenWidth, ScreenHeight);
                }
            }
            foreach (var page in coming)
            {
                if (page.Width <= 0 || page.Height <= 0)
                    page.Layout(new Rectangle(0, 0, ScreenWidth, ScreenHeight));
                page.SendAppearing();
                changed = true;
            }

            if (changed)
                _Ui.Touch();
        }

        /// <summary>Marks the element and all below it as having a native view, as renderers do.</summary>
        static void EnableTree(Element element)
        {
            if (element == null)
                return;
            if (element is VisualElement visual && !visual.IsPlatformEnabled)
                visual.IsPlatformEnabled = true;
            foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                EnableTree(child);
        }

        /// <summary>Counts web calls in flight (HttpClient's diagnostics), so that the screen settles after the answers.</summary>
        sealed class HttpWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(this, name => name == "System.Net.Http.Request" || name == "System.Net.Http.Response");
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.Request")
                    Interlocked.Increment(ref _HttpInFlight);
                else if (e.Key == "System.Net.Http.Response" && Interlocked.Decrement(ref _HttpInFlight) < 0)
                    Interlocked.Exchange(ref _HttpInFlight, 0);
            }

            public void OnCompleted() { }

            public void OnError(Exception error) { }
        }

        #endregion
    }
}
