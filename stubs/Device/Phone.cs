// Stands in for Android and 013's MainActivity: sets up the stand-in phone and starts the shared app on it against the bank's servers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using PeltaLio.Device.Platform;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.EventLog;
using PeltaLio.Shared.Providers.Redirects;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Notifications;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Views;
using PeltaLio.Shared.Views.SyvarenAuth;
using Xamarin.Forms;

namespace PeltaLio.Device
{
    public static class Phone
    {
        static UiThread _ui;
        static readonly HttpClient Http = new HttpClient();
        static int _lastText;
        static string _bank;
        static OtpNotificationProvider _sms;

        public static App App { get; private set; }

        /// <summary>Starts the bank stand-in in this process on a free loopback port and returns its address.</summary>
        public static string StartBank() => BankStandIn.BankServer.Start().BaseUrl;

        /// <summary>Starts the app with the phone's storage in dataDirectory, its servers at bankUrl and any other saved settings.</summary>
        public static void Start(string bankUrl, string dataDirectory, IDictionary<AppSettingName, string> settings = null)
        {
            Directory.CreateDirectory(dataDirectory);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataDirectory);
            // The app runs where the camera stand-in (MockDepositPhotoProvider) finds its check pictures; the phone stands in Portland, Maine.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            Xamarin.Essentials.Geolocation.DeviceLocation = new Xamarin.Essentials.Location(43.66, -70.25);
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("en-US");
            if (App != null)
            {
                Screen.WaitIdle();
                AppContainer.Resolve<ISession>().Reset();
                // The old app's deep-link handler goes with it (it would take the new app's links).
                MessagingCenter.Unsubscribe<object>(AppContainer.Resolve<IRedirectionProvider>(), Messages.DeeplinkReceived.ToString());
            }
            if (_ui == null)
            {
                _ui = new UiThread();
                DevicePlatform.Init(_ui);
                Screen.Start(_ui);
                Console.SetOut(new NoticeWriter());
                DependencyService.Register<IAdobeAnalytics, AdobeAnalytics>();
                Screen.BackPressed = OnBackPressed;
                Screen.OpenLink = OpenLink;
            }
            var bank = bankUrl.TrimEnd('/') + "/";
            if (bank != _bank) (_bank, _lastText) = (bank, 0);
            _lastText = Texts(bank).LastOrDefault()?["Id"]?.GetValue<int>() ?? _lastText;
            DependencyService.RegisterSingleton<IOtpNotificationProvider>(_sms = new OtpNotificationProvider());
            Screen.Poll = () => Receive(bank);
            var values = new Dictionary<AppSettingName, string>
            {
                [AppSettingName.MobileFabricBaseUrl] = bank + "services/", [AppSettingName.MuleSoftBaseUrl] = bank,
                [AppSettingName.RasBaseUrl] = bank + "ras/", [AppSettingName.SyvarenServerAddress] = bank + "signin/"
            };
            foreach (var setting in settings ?? new Dictionary<AppSettingName, string>()) values[setting.Key] = setting.Value;
            new AppSettingsProvider(new FileSystemProvider()).Update(values.Select(v => new AppSetting { Name = v.Key, Value = v.Value }).ToList());
            Syvaren.SyvarenSDK.Instance = new SyvarenStandIn();
            Caldeza.Sdk.Instance = new WalletSdk();
            _ui.Invoke(() =>
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
                // The old app closes as Android closes it (paused, its pages leave the screen) in the turn the new one starts.
                App.IsAppInBackground = true;
                Screen.Clear();
                App.IsAppInBackground = false;
                App.IsFirstLaunch = true;
                App = new App(new DeviceModule());
                AppContainer.StatusBarHeight = 24;
                App.ScreenHeight = DevicePlatform.ScreenHeight;
                App.ScreenWidth = DevicePlatform.ScreenWidth;
                App.SendStart();
                // The Firebase token of this install (MainActivity's OnSuccess).
                AppContainer.Resolve<NotificationHelper>().UpdateNotificationToken("fcm-" + AppContainer.Resolve<IDeviceInfoProvider>().Udid);
            });
            // The launch screen stays until the app has loaded its pre-login configuration.
            for (var i = 0; i < 100 && _ui.Invoke(() => App.MainPage is SplashPage); i++) Thread.Sleep(100);
        }

        /// <summary>The user leaves the app: it goes to sleep (saving its properties) before the process ends.</summary>
        public static void Stop() => _ui.Invoke(() => App.SendSleepAsync()).Wait();

        /// <summary>Texts and e-mails the bank sent since the last look arrive on the phone as received messages.</summary>
        static bool Receive(string bank)
        {
            var texts = Texts(bank);
            foreach (var text in texts)
            {
                _lastText = text["Id"].GetValue<int>();
                _ui.Post(_ => _sms.Receive((string)text["To"], (string)text["Body"]), null);
            }
            return texts.Count > 0;
        }

        static List<JsonNode> Texts(string bank) => Task.Run(async () =>
        {
            UiThread.Untracked.Value = true;
            return JsonNode.Parse(await Http.GetStringAsync(bank + "sms?after=" + _lastText)).AsArray().ToList();
        }).Result;

        /// <summary>MainActivity.OnBackPressed: dialogs close as CustomDialog does; on the login page the app goes to the background.</summary>
        static async void OnBackPressed()
        {
            Page dialog;
            lock (Screen.Dialogs) dialog = Screen.Dialogs.LastOrDefault();
            if (dialog is BusyPage)
                return;
            if (dialog != null)
                await AppContainer.Resolve<INavigationProvider>().CloseDialog<object>(null, null);
            else if (Application.Current.MainPage is NavigationPage navigationPage && navigationPage.RootPage is LoginPage)
            {
                App.IsAppInBackground = true;
                App.SendSleep();
                Screen.Notice("the app goes to the background; the next command brings it back");
                Screen.NextCommand = () =>
                {
                    App.IsAppInBackground = false;
                    App.IsFirstLaunch = true;
                    App.SendResume();
                };
            }
            else
            {
                AnalyticsServiceProvider.CurrentPage = AnalyticsServiceProvider.PreviousPage;
                Screen.FormsBack();
            }
        }

        /// <summary>NotificationTrampolineActivity: the link is queued for MainActivity, which comes to the front (pause, resume) and hands it to the app.</summary>
        static void OpenLink(string link)
        {
            App.IsAppInBackground = true;
            App.SendSleep();
            AppContainer.Resolve<IDeeplinkProvider>().Add(link);
            AppContainer.Resolve<IRedirectionProvider>().CloseDialogOnSignOn();
            AppContainer.Resolve<IEventLogProvider>().LogEvent(EventType.PushNotificationTapped, null, new PushNotificationEventData(link));
            App.IsAppInBackground = false;
            App.IsFirstLaunch = true;
            App.SendResume();
        }

        /// <summary>What the app writes to the console (links it opens through the Essentials stand-in) shows as lines on the screen.</summary>
        class NoticeWriter : TextWriter
        {
            readonly StringBuilder _line = new StringBuilder();
            public override Encoding Encoding => Encoding.UTF8;

            public override void Write(char value)
            {
                lock (_line)
                    if (value == '\n') { Screen.Notice(_line.ToString().TrimEnd('\r')); _line.Clear(); }
                    else _line.Append(value);
            }
        }
    }
}
