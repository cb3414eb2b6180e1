/*
 * Hosts the Xamarin.Forms app as the single Android launcher activity and wires platform services
 * around its lifecycle. OnCreate sets the culture and theme, registers the LivePerson receiver,
 * initialises the SDKs and Forms, builds App, and subscribes to the configuration-loaded message
 * so Adobe Analytics starts only when its feature flag is on. The static Instance and DeepLinks
 * are shared with other code; OnPause and OnResume use Instance to start and stop the force-close
 * service. Activity results send MiSnap camera captures (request code 3) and SMS results
 * (NOTIFICATION_ID) back to their consumers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using File = Java.IO.File;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Common;
using Android.Gms.Tasks;
using Android.Hardware.Fingerprints;
using Android.Media;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.App;
using Firebase.Messaging;
using Java.IO;
using Microsoft.AppCenter.Crashes;
using Plugin.CurrentActivity;
using Plugin.Fingerprint;
using Xamarin.Forms;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using PeltaLio.Droid.BroadcastReceivers;
using PeltaLio.Droid.Platform;
using PeltaLio.Droid.SmsOtp;
using PeltaLio.Shared;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.DepositPhotoProvider;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services;
using PeltaLio.Shared.Views.SyvarenAuth;
using SyvarenAPI.Android;
using TalreRex.Android;
using Xamarin.Essentials;
using Application = Android.App.Application;
using Environment = Android.OS.Environment;
using Message = PeltaLio.Shared.Enums.Messages;
using Android;
using AndroidX.Annotations;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Android.Webkit;
using Android.Net;
using System.Net.NetworkInformation;

namespace PeltaLio.Droid
{
    /// <summary>
    /// SingleTop reuses a running instance for new intents, and the declared configuration changes
    /// keep rotation from recreating the activity; the intent filter opens this activity for
    /// browsable links using the peltaliobanking scheme.
    /// </summary>
    [Activity(Icon = "@mipmap/ic_launcher", Theme = "@style/MyTheme.Launcher", LaunchMode = LaunchMode.SingleTop, MainLauncher = true, 
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    [IntentFilter(new[] { Android.Content.Intent.ActionView}, DataScheme = "peltaliobanking", Categories = new[] { Android.Content.Intent.CategoryDefault, Android.Content.Intent.CategoryBrowsable })]
    public class MainActivity : FormsAppCompatActivity, IOnSuccessListener, IOnFailureListener
    {
        // Filled by an as-cast in OnCreate, so it is null when the registered deposit photo
        // provider is another type; OnActivityResult checks for that null.
        private MiSnapProvider _miSnapProvider;
        // Gets its LivePerson actions from RegisterLivePersonEvents, which must run before the
        // receiver is registered with this filter.
        private IntentFilter _filter = new IntentFilter();
        private LivePersonBroadcastReceiver _livePersonBroadcastReceiver;
        private IFeatureFlagsProvider _configurationProvider;
        private IAppSettingsProvider _appSettingsProvider;
        // True between OnResume and OnPause, false after OnPause.
        public static bool IsOnForeground { get; set; }
        private static Queue<string> _deeplinks;
        private const string POSTNOTIFICATION_PERMISSION = "android.permission.POST_NOTIFICATIONS";
        // Built in OnCreate after Instance is set; started on pause and stopped on resume.
        Intent ForceCloseServiceProvider { get; set; }


        // Creates the queue on first access, so callers never get null.
        public static Queue<string> DeepLinks
        {
            get
            {
                if (_deeplinks == null)
                {
                    _deeplinks = new Queue<string>();
                }
                return _deeplinks;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Sets both the .NET and Java locales before anything else in OnCreate runs.
            SetLocale("en-US");

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
            App.IsFirstLaunch = true;

            // Only phones are locked to portrait; other idioms keep rotating.
            if (DeviceInfo.Idiom == Xamarin.Essentials.DeviceIdiom.Phone)
            {
                RequestedOrientation = ScreenOrientation.Portrait;
            }

            // FormsAppCompatActivity reads these layouts during base.OnCreate, so they must be
            // assigned before it.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            // Replaces the launcher theme declared in the attribute with the main theme before the
            // base view is created.
            SetTheme(Resource.Style.MyTheme);

            base.OnCreate(savedInstanceState);
            _livePersonBroadcastReceiver = new LivePersonBroadcastReceiver();
            // Actions are added to the filter first; registering with an empty filter would
            // deliver no LivePerson broadcasts.
            RegisterLivePersonEvents();
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(_livePersonBroadcastReceiver, _filter);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            SyvarenPlatformSDK.Init(this);
            PlatformSdk.Init(Application.Context);
            CrossCurrentActivity.Current.Activity = this;
            // The lambda is evaluated on each use, so the fingerprint plugin always sees whatever
            // activity CrossCurrentActivity currently holds.
            CrossFingerprint.SetCurrentActivityResolver(() => CrossCurrentActivity.Current.Activity);

            Forms.Init(this, savedInstanceState);
            Xamarin.FormsMaps.Init(this, savedInstanceState);
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            // Looks up the platform status_bar_height dimension by name and stores its pixel size
            // for shared code.
            var statusBarHeight = Resources.GetDimensionPixelSize(Resources.GetIdentifier("status_bar_height", "dimen", "android"));
            var app = new App(new DIRegistrationModule());
            // Resolved after App is built with the registration module; OnConfigLoadFinish,
            // OnPause and OnResume all dereference it.
            _configurationProvider = AppContainer.Resolve<IFeatureFlagsProvider>();
            AppContainer.StatusBarHeight = statusBarHeight;
            // Subscribed before LoadApplication so a ConfigurationsDidLoad message sent while the
            // app loads is not missed.
            MessagingCenter.Subscribe<object>(this, Message.ConfigurationsDidLoad.ToString(), sender => { OnConfigLoadFinish(); });
            LoadApplication(app);
            // Converts pixels to density-independent units and truncates, e.g. 1920 px at density
            // 3.0 gives 640.
            app.ScreenHeight = (int)(Resources.DisplayMetrics.HeightPixels / Resources.DisplayMetrics.Density);
            app.ScreenWidth = (int)(Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density);
            _miSnapProvider = AppContainer.Resolve<IDepositPhotoProvider>() as MiSnapProvider;

            // The channel has to exist before notifications posted to CHANNEL_ID can show on API
            // 26 and later.
            CreateNotificationChannel();

            try
            {
                // Only a success listener is added, and this activity implements it, so the token
                // arrives in OnSuccess.
                Firebase.Iid.FirebaseInstanceId.Instance.GetInstanceId().AddOnSuccessListener(this);
            }
            catch (Java.Lang.IllegalStateException e)
            {
                // Tags the tracked error with the call site so it can be told apart in crash
                // reports.
                var p = new Dictionary<string, string>()
                {
                    ["Caller"] = "MainActivity.OnCreate_FirebaseAddListeners"
                };
                Crashes.TrackError(e, p);
            }

            // POST_NOTIFICATIONS is a runtime permission only from API 33, so older devices skip
            // the request.
            if ((int)Build.VERSION.SdkInt >= 33)
            {
                if (CheckSelfPermission(POSTNOTIFICATION_PERMISSION) != Android.Content.PM.Permission.Granted)
                {
                    RequestPostNotificationsPermission();
                }
            }

            Window?.DecorView?.RootView?.SetAccessibilityDelegate(new IxtavoAccessibilityDelegate());
            // Instance must be set before the service intent is built, because that intent and
            // OnPause/OnResume use it.
            Instance = this;
            ForceCloseServiceProvider = new Intent(Instance , typeof(ForceCloseServiceProvider));

            Window.SetStatusBarColor(new Android.Graphics.Color(91, 145, 21, 128));
        }
        private void cp(object sender)
        {
            OnConfigLoadFinish();
        }
        // Runs when ConfigurationsDidLoad arrives; nothing happens unless the AdobeAnalytics
        // feature is available.
        private void OnConfigLoadFinish()
        {
            if (_configurationProvider.IsFeatureAvailable(Feature.AdobeAnalytics))
            {
                try
                {
                    // The flag is raised before the settings are parsed and the SDK starts, so
                    // analytics code sees the feature as on throughout setup.
                    AnalyticsServiceProvider.IsFeatureFlagOn = true;
                    GetClientAppSettingsOn();
                    DependencyService.Get<IAdobeAnalytics>().InitializeAnalytics();
                    Com.Adobe.Marketing.Mobile.ACPCore.LifecycleStart(null);
                }
                catch (System.Exception e)
                {
                    Crashes.TrackError(e);
                }
                finally
                {
                    // Sent in finally so listeners learn that initialisation ended even if it
                    // threw, though only when the feature flag is on.
                    MessagingCenter.Send<object>(this, Message.AnalyticsInitialized.ToString());
                }
            }
        }
        // Turns the client app setting into a lowercase array, e.g. "{ Foo, Bar }" becomes
        // "{foo,bar}", then "foo,bar", then ["foo","bar"]; a trailing comma yields an empty last
        // entry.
        private void GetClientAppSettingsOn()
        {
            _appSettingsProvider = AppContainer.Resolve<IAppSettingsProvider>();
            string s = _appSettingsProvider.GetSetting<string>(AppSettingName.ClientAppSetting).ToLower();           
            if (!string.IsNullOrWhiteSpace(s))
            {
                // Removes every whitespace run, including spaces inside a name, so "my app"
                // becomes "myapp".
                s = Regex.Replace(s, @"\s+", "");
                AnalyticsServiceProvider.ClientAppSettings = (s
                    .Replace("{", string.Empty)
                    .Replace("}", string.Empty))
                    .Split(',')
                    .Select(setting => setting.ToLowerInvariant()).ToArray();               
            }
        }

        // Sets the current thread's .NET culture and UI culture together with the Java default
        // locale, so formatting agrees across both runtimes.
        private void SetLocale(string cultureName)
        {
            var ci = new System.Globalization.CultureInfo(cultureName);
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
            Java.Util.Locale.Default = new Java.Util.Locale(cultureName);
        }
        // With LoginPage as the navigation root, back sends the whole task to the background
        // instead of leaving the page; otherwise the analytics current page is restored to the
        // previous one before normal back handling.
        public override void OnBackPressed()
        {
            var navigatonPage = Xamarin.Forms.Application.Current.MainPage as NavigationPage;

            if (navigatonPage != null && navigatonPage.RootPage is LoginPage)
            {
                MoveTaskToBack(true);
            }
            else
            {
                AnalyticsServiceProvider.CurrentPage = AnalyticsServiceProvider.PreviousPage;
                base.OnBackPressed();
            }
        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials gets the result first so its own pending permission requests
            // complete.
            global::Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // Request code 0 belongs to MiSnap, which receives the first grant result, or null
            // when the array is null or empty.
            if (requestCode == 0)
            {
                var mResult = (MiSnapProvider)AppContainer.Resolve<IDepositPhotoProvider>();
                mResult.OnRequestPermissionsResult(grantResults?.FirstOrDefault());
            }
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Any exception while handling a result is logged rather than thrown back into the
            // activity.
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                if (requestCode == 3)
                {
                    if (resultCode == Result.Ok && data != null && _miSnapProvider != null)
                    {
                        var miSnapResultCode = data.Extras.GetString("com.miteksystems.misnap.ResultCode");
                        // Only the three listed MiSnap result codes are handled; any other value
                        // is ignored.
                        switch (miSnapResultCode)
                        {
                            case "Cancelled":
                                _miSnapProvider.InvokeImageCaptureCancelled();
                                break;
                            case "SuccessVideo":
                            case "SuccessStillCamera":
                                var image = data.GetByteArrayExtra("com.miteksystems.misnap.PICTURE");
                                // A success result without picture bytes raises no event.
                                if (image != null)
                                {
                                    _miSnapProvider.InvokeImageCaptured(image);
                                }
                                break;
                        }
                    }
                }

                // NOTIFICATION_ID (100) also serves as the request code for the SMS result; only
                // the first digit run is passed on, e.g. "Your code is 482913." gives "482913".
                if (requestCode == NOTIFICATION_ID)
                {
                    if (resultCode == Result.Ok && data != null)
                    {
                        var message = data.GetStringExtra("com.google.android.gms.auth.api.phone.EXTRA_SMS_MESSAGE");
                        SmsUtilities.Notify<string>(SmsEvents.Received, ExtractNumber(message));
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }


        /// <summary>
        /// Initialize broadcast receiver message...
        /// </summary>
        public void RegisterBroadcastMessageReceiver()
        {
            try
            {
                // Kept in a field so UnregisterBroadcastMessageReceiver can remove the same
                // instance later.
                smsBroadcastReceivers = new SmsBroadcastReceiver
                {
                    smsBroadcastReceiverListener = new SmsBroadcastReceiverListener(CrossCurrentActivity.Current.Activity)
                };
                var intentFilter = new Android.Content.IntentFilter("com.google.android.gms.auth.api.phone.SMS_RETRIEVED");
                // Requiring the SEND permission means only senders holding it can deliver
                // SMS_RETRIEVED broadcasts to this receiver.
                this.RegisterReceiver(smsBroadcastReceivers, intentFilter, "com.google.android.gms.auth.api.phone.permission.SEND", null);
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// Unregister boradcast message receiver.
        /// </summary>
        public void UnregisterBroadcastMessageReceiver()
        {
            try
            {
                // Failures are swallowed, e.g. when no receiver is registered.
                this.UnregisterReceiver(smsBroadcastReceivers);
            }
            catch { }
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            
        }

        private void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            
        } 

        /// <summary>
        /// This extracting the number 
        /// </summary>
        private static string ExtractNumber(string text)
        {
            // Returns only the first run of digits, e.g. "12 and 34" gives "12"; null, empty or
            // digit-free text gives an empty string.
            if (string.IsNullOrEmpty(text)) return "";
            return System.Text.RegularExpressions.Regex.Match(text, @"\d+").Value;
        }

        private void CreateNotificationChannel()
        {
            // Notification channels exist only from API 26, so older versions return without
            // creating one.
            if ((int)Android.OS.Build.VERSION.SdkInt < 26)
            {
                return;
            }

            var channel = new Android.App.NotificationChannel(CHANNEL_ID, "FCM Notifications", NotificationImportance.High)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };
            channel.EnableVibration(true);
            channel.LockscreenVisibility = NotificationVisibility.Public;
            channel.SetShowBadge(true);
            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // Creating a channel whose ID already exists updates it rather than making a second
            // one, so this runs safely on every OnCreate.
            notificationManager?.CreateNotificationChannel(channel);
        }

        // Request code sent with the POST_NOTIFICATIONS request.
        private static int REQUEST_POSTNOTIFICATIONS = 10023;
        private string[] reqestPermission = { POSTNOTIFICATION_PERMISSION };
        private void RequestPostNotificationsPermission()
        {
            if (AndroidX.Core.App.ActivityCompat.ShouldShowRequestPermissionRationale(this, POSTNOTIFICATION_PERMISSION))
            {
                AndroidX.Core.App.ActivityCompat.RequestPermissions(this, reqestPermission, REQUEST_POSTNOTIFICATIONS);
            }
            else
            {
                AndroidX.Core.App.ActivityCompat.RequestPermissions(this, reqestPermission, REQUEST_POSTNOTIFICATIONS);
            }
        }
        // Returns true only for ConnectionResult.Success; any other status code returns false.
        public bool IsPlayServicesAvailable()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                GoogleApiAvailability.Instance.IsUserResolvableError(resultCode);

                return false;
            }
            else
            {

                return true;
            }
        }

        public void OnSuccess(Java.Lang.Object result)
        {
            // Reads the token through Java reflection on the result object; a missing method or
            // value gives a null token, which is still passed to UpdateNotificationToken.
            var res = result.Class.GetMethod("getToken");
            var mToken = res?.Invoke(result)?.ToString();
            var notificationHelper = AppContainer.Resolve<NotificationHelper>();
            notificationHelper.UpdateNotificationToken(mToken);
        }

        public void OnFailure(Java.Lang.Exception e)
        {
        }

        protected override void OnPause()
        {
            IsOnForeground = false;
            // The Secure flag hides the window content from screenshots and the recent-apps
            // preview while the app is in the background; OnResume clears it.
            Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
            App.IsAppInBackground = true;
            base.OnPause();
            if (_configurationProvider.IsFeatureAvailable(Feature.AdobeAnalytics))
            {
                Com.Adobe.Marketing.Mobile.ACPCore.LifecyclePause();
            }
            try
            {
                // Starts the force-close service while backgrounded; OnResume stops it, and
                // failures are only logged.
                Instance.StartService(ForceCloseServiceProvider);
            }
            catch (Exception z)
            {
                Shared.Helpers.CrashLogger.TrackError(z);
            }
        }

        protected override void OnResume()
        {
            IsOnForeground = true;
            App.IsAppInBackground = false;
            // Resets the first-launch flag on every return to the foreground, not just on
            // creation.
            App.IsFirstLaunch = true;
            base.OnResume();
            Window.ClearFlags(WindowManagerFlags.Secure);
            if (_configurationProvider.IsFeatureAvailable(Feature.AdobeAnalytics))
            {
                Com.Adobe.Marketing.Mobile.ACPCore.LifecycleStart(null);
            }
            try
            {
                Instance.StopService(ForceCloseServiceProvider);
            }
            catch (Exception z)
            {
            Shared.Helpers.CrashLogger.TrackError(z);
            }
        }

        protected override void AttachBaseContext(Context @base)
        {
            // Works on a copy of the base configuration and fixes the font scale at 1, so the
            // system font-size setting does not enlarge text in the app.
            Configuration configuration = new Configuration(@base.Resources.Configuration);
            configuration.FontScale = 1f;

            base.AttachBaseContext(@base.CreateConfigurationContext(configuration));
        }

        // Adds the four LivePerson action names the receiver listens for; must run before
        // RegisterReceiver in OnCreate.
        private void RegisterLivePersonEvents()
        {
            _filter.AddAction("LP_ON_ERROR_TYPE_INTENT_ACTION");
            _filter.AddAction("LP_ON_TOKEN_EXPIRED_INTENT_ACTION");
            _filter.AddAction("LP_ON_CONNECTION_CHANGED_INTENT_ACTION");
            _filter.AddAction("LP_ON_CONVERSATION_FRAGMENT_CLOSED_INTENT_ACTION");
        }

        // Set at the end of OnCreate and read by the lifecycle methods to start and stop the
        // service.
        public static MainActivity Instance { get; private set; }
        private SmsBroadcastReceiver smsBroadcastReceivers;

        // Channel created in CreateNotificationChannel.
        internal static readonly string CHANNEL_ID = "MBank_notification_channel";
        internal static readonly int NOTIFICATION_ID = 100;

    }
}
