// Stands in for Xamarin.Forms.Platform.Android: platform services, screen info, ticker and system styles on the stand-in phone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PeltaLio.Device
{
    public class DevicePlatform : IPlatformServices
    {
        public const int ScreenWidth = 411, ScreenHeight = 891;
        readonly UiThread _ui;

        public DevicePlatform(UiThread ui) => _ui = ui;

        /// <summary>Sets up Xamarin.Forms as Forms.Init does on Android.</summary>
        public static void Init(UiThread ui)
        {
            Xamarin.Forms.Device.PlatformServices = new DevicePlatform(ui);
            Xamarin.Forms.Device.Info = new ScreenInfo();
            Xamarin.Forms.Device.SetIdiom(TargetIdiom.Phone);
            Ticker.SetDefault(new NoAnimationTicker());
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IDeserializer, PropertiesFile>();
        }

        public bool IsInvokeRequired => !_ui.IsCurrent;
        public string RuntimePlatform => Xamarin.Forms.Device.Android;
        /// <summary>
        /// Always Light, unlike Android's platform services, which follow the system's dark mode
        /// setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => _ui.Post(_ => action(), null);
        public void StartTimer(TimeSpan interval, Func<bool> callback) => _ui.StartTimer(interval, callback);
        /// <summary>
        /// This ticker has SystemEnabled false, so Xamarin.Forms animations jump straight to their
        /// end instead of running frame by frame as on Android.
        /// </summary>
        public Ticker CreateTicker() => new NoAnimationTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));
        public string GetMD5Hash(string input) => GetHash(input);
        public Color GetNamedColor(string name) => Color.Default;
        public IIsolatedStorageFile GetUserStoreForApplication() => new AppStorage();
        public void OpenUriAction(Uri uri) => Screen.Notice("browser opens " + uri);
        public void QuitApplication() => Screen.Notice("the app closes");

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            await new HttpClient().GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// Gives fixed sizes and ignores the element type and useOldSizes, which Android's platform
        /// services take into account.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Medium => 17, NamedSize.Large => 22, NamedSize.Header => 96,
            NamedSize.Title => 24, NamedSize.Subtitle => 16, NamedSize.Caption => 12, _ => 14
        };

        /// <summary>Sizes a view roughly as Android would: one line of text, or a square for images.</summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            // Estimates size from character count instead of measuring a native view; the height
            // is always 40 and heightConstraint is ignored.
            var text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as Entry)?.Placeholder ?? "";
            var width = Math.Min(Math.Max(text.Length * 8, 40), double.IsInfinity(widthConstraint) ? ScreenWidth : widthConstraint);
            return new SizeRequest(new Size(width, 40));
        }

        class ScreenInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(ScreenWidth * 2.625, ScreenHeight * 2.625);
            public override Size ScaledScreenSize => new Size(ScreenWidth, ScreenHeight);
            public override double ScalingFactor => 2.625;
        }

        /// <summary>The app's private storage (the image cache of UriImageSource), under the phone's data directory.</summary>
        class AppStorage : IIsolatedStorageFile
        {
            static string Full(string path) => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "isolated", path);
            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult((DateTimeOffset)File.GetLastWriteTimeUtc(Full(path)));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }

        class NoAnimationTicker : Ticker
        {
            public override bool SystemEnabled => false;
            protected override void DisableTimer() { }
            protected override void EnableTimer() { }
        }

        /// <summary>Keeps Application.Properties in the phone's storage across starts, as Android's platform does.</summary>
        class PropertiesFile : IDeserializer
        {
            static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PropertyStore.forms");
            static readonly DataContractSerializer Serializer = new DataContractSerializer(typeof(Dictionary<string, object>));

            public Task<IDictionary<string, object>> DeserializePropertiesAsync()
            {
                if (!File.Exists(FilePath)) return Task.FromResult<IDictionary<string, object>>(null);
                using var stream = File.OpenRead(FilePath);
                return Task.FromResult((IDictionary<string, object>)Serializer.ReadObject(stream));
            }

            public Task SerializePropertiesAsync(IDictionary<string, object> properties)
            {
                using var stream = File.Create(FilePath);
                Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
                return Task.CompletedTask;
            }
        }

        class SystemResources : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                // These styles have no setters, unlike Android's system styles, which set font
                // size and colour.
                var resources = new ResourceDictionary();
                foreach (var key in new[] { Xamarin.Forms.Device.Styles.TitleStyleKey, Xamarin.Forms.Device.Styles.SubtitleStyleKey, Xamarin.Forms.Device.Styles.BodyStyleKey,
                    Xamarin.Forms.Device.Styles.CaptionStyleKey, Xamarin.Forms.Device.Styles.ListItemTextStyleKey, Xamarin.Forms.Device.Styles.ListItemDetailTextStyleKey })
                    resources[key] = new Style(typeof(Label));
                return resources;
            }
        }
    }
}
