// Stands in for Xamarin.Forms' Android platform (Forms.Init): the platform services, the system
// resources, the screen of the device and the animation ticker, with no Android underneath.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Stubs
{
    /// <summary>
    /// Device.PlatformServices of the phone: the UI thread, timers, named sizes and a rough text
    /// measure standing in for the native one.
    /// </summary>
    sealed class PhonePlatformServices : IPlatformServices
    {
        static readonly HttpClient _Http = new HttpClient();

        readonly UiThread _Ui;

        public PhonePlatformServices(UiThread ui)
        {
            _Ui = ui;
        }

        public bool IsInvokeRequired => !_Ui.IsCurrent;

        /// <summary>
        /// Always Light here, unlike Android's Forms, which reports the system's night mode.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => _Ui.Post(action);

        public Ticker CreateTicker() => new PhoneTicker(_Ui);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>Android's sizes for the named font sizes.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            // The element type and useOldSizes are ignored here, unlike Android's Forms, where
            // both change the answer.
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            => _Http.GetStreamAsync(uri);

        public IIsolatedStorageFile GetUserStoreForApplication() => new PhoneStore();

        /// <summary>
        /// The address is only reported here, unlike Android's Forms, which opens it in another
        /// app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Phone.Report("[phone] open " + uri);

        /// <summary>
        /// Runs the callback on the UI thread after each interval for as long as it returns true.
        /// Timers of an app that was stopped (Phone.Start again) end at their next tick.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            // Intervals are divided by Phone.TimerSpeed here, which Android's timers do not do:
            // one second at a speed of 4 fires every 250 ms.
            interval = TimeSpan.FromTicks((long)(interval.Ticks / Phone.TimerSpeed));
            int generation = Phone.Generation;
            Timer timer = null;
            timer = new Timer(_ =>
            {
                _Ui.Post(() =>
                {
                    if (generation != Phone.Generation)
                    {
                        timer.Dispose();
                        return;
                    }
                    bool again;
                    try
                    {
                        again = callback();
                    }
                    catch
                    {
                        timer.Dispose();
                        throw;
                    }
                    if (again)
                        timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else
                        timer.Dispose();
                }, background: true);
            }, null, Timeout.Infinite, Timeout.Infinite);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() => Phone.Quit();

        /// <summary>
        /// The native measure: text laid out at 8 units a character and 20 a line, fields and
        /// buttons 48 high. Good enough for layouts to get sizes.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            double width = double.IsInfinity(widthConstraint) || double.IsNaN(widthConstraint) ? Phone.ScreenWidth : widthConstraint;
            string text = null;
            double lineHeight = 20;

            switch (view)
            {
                case Label label:
                    text = label.Text ?? label.FormattedText?.ToString();
                    break;
                case Button button:
                    text = button.Text;
                    lineHeight = 48;
                    break;
                case Entry _:
                case Editor _:
                case SearchBar _:
                case Picker _:
                case DatePicker _:
                case TimePicker _:
                    return new SizeRequest(new Size(Math.Min(width, 200), 48));
                case Switch _:
                    return new SizeRequest(new Size(50, 30));
                case CheckBox _:
                case ActivityIndicator _:
                    return new SizeRequest(new Size(30, 30));
                case WebView _:
                    return new SizeRequest(new Size(width, double.IsInfinity(heightConstraint) ? Phone.ScreenHeight : heightConstraint));
            }

            if (string.IsNullOrEmpty(text))
                return new SizeRequest(new Size(0, text == null ? 0 : lineHeight));

            // With no width constraint the width is 360, so 45 characters fit on a line: a
            // 100-character label takes 3 lines, so it is 60 high and 360 wide.
            int perLine = Math.Max(1, (int)(width / 8));
            var lines = text.Split('\n');
            int count = lines.Sum(l => Math.Max(1, (l.Length + perLine - 1) / perLine));
            double textWidth = Math.Min(width, lines.Max(l => l.Length) * 8);
            return new SizeRequest(new Size(textWidth, count * lineHeight));
        }
    }

    /// <summary>The system resources Android gives Forms: the Device.Styles text styles.</summary>
    sealed class PhoneSystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            var resources = new ResourceDictionary();
            resources[Device.Styles.TitleStyleKey] = TextStyle(24);
            resources[Device.Styles.SubtitleStyleKey] = TextStyle(16);
            resources[Device.Styles.BodyStyleKey] = TextStyle(16);
            resources[Device.Styles.CaptionStyleKey] = TextStyle(12);
            resources[Device.Styles.ListItemTextStyleKey] = TextStyle(16);
            resources[Device.Styles.ListItemDetailTextStyleKey] = TextStyle(14);
            return resources;
        }

        static Style TextStyle(double fontSize)
        {
            var style = new Style(typeof(Label));
            style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = fontSize });
            return style;
        }
    }

    /// <summary>The screen: 360 x 640 units at 3 pixels a unit, held upright.</summary>
    sealed class PhoneDeviceInfo : DeviceInfo
    {
        public PhoneDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(Phone.ScreenWidth * 3, Phone.ScreenHeight * 3);

        public override Size ScaledScreenSize => new Size(Phone.ScreenWidth, Phone.ScreenHeight);

        public override double ScalingFactor => 3;
    }

    /// <summary>
    /// The app's private storage (where Forms keeps its cache of downloaded images): a folder under
    /// the local application data of $HOME.
    /// </summary>
    sealed class PhoneStore : IIsolatedStorageFile
    {
        static string Full(string path) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "IsolatedStorage", path);

        public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
            => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    /// <summary>The animation clock: a frame every 16 ms on the UI thread while animations run.</summary>
    sealed class PhoneTicker : Ticker
    {
        readonly UiThread _Ui;
        Timer _Timer;

        public PhoneTicker(UiThread ui)
        {
            _Ui = ui;
        }

        protected override void EnableTimer()
        {
            _Timer?.Dispose();
            // A fixed 16 ms thread timer stands in for Android's frame clock, so frames are not
            // tied to the display.
            _Timer = new Timer(_ => _Ui.Post(() => SendSignals(), background: true), null, 16, 16);
        }

        protected override void DisableTimer()
        {
            _Timer?.Dispose();
            _Timer = null;
        }
    }
}
