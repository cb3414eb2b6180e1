// Stands in for the small Android platform services and vendor SDKs of 013's module; what the phone would show appears as a line on the text screen.
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Sso;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Providers.Messaging;
using PeltaLio.Shared.Providers.Obvetra;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace PeltaLio.Device.Platform
{
    // Stands in for the Firebase push-token registration (a no-op on Android too).
    public class NotificationProvider : INotificationProvider
    {
        public bool TokenChanged { get; set; }

        public void RegisterPushNotificationToken() { }
    }

    // Stands in for finishing the Android activity.
    public class CloseApplicationProvider : ICloseApplication
    {
        public void CloseApplication() => Screen.Notice("the app closes");
    }

    // Stands in for the activity's requested orientation: the text screen has one.
    public class OrientationProvider : IOrientationProvider
    {
        public void SetLandscape() { }

        public void SetPortrait() { }

        public void EnableOrientation() { }
    }

    // Stands in for the activity's deep-link queue (MainActivity.DeepLinks).
    public class DeeplinkProvider : IDeeplinkProvider
    {
        public static readonly Queue<string> Links = new Queue<string>();

        public Queue<string> Deeplinks => Links;

        public void Add(string link) => Deeplinks.Enqueue(link);
    }

    // Stands in for the store-review prompt plugin.
    public class AppRatingProvider : Shared.Providers.AppRating.IAppRatingProvider
    {
        public async Task RequestReviewAsync(int delay)
        {
            await Task.Delay(delay);
            Screen.Notice("the store review prompt opens");
        }
    }

    // Stands in for the SolviNia device-profiling SDK: a profiling session id per start.
    public class RiskRatingProvider : IRiskRatingProvider
    {
        public string SessionId { get; private set; }

        public void Init() => SessionId = Guid.NewGuid().ToString("N");

        public bool ProfileDevice() => SessionId != null;
    }

    // Stands in for the app's packaged web assets (file:///android_asset/ on Android).
    public class DeviceBaseUrlProvider : IDeviceBaseUrlProvider
    {
        public string GetBaseUrl() => new Uri(AppContext.BaseDirectory).AbsoluteUri;
    }

    // Stands in for saving a file and handing it to Android's share sheet: the file is saved and its place shown.
    public class DownloadProvider : IDownloadProvider
    {
        public async Task SaveAndOpenFile(string base64Content, string fileName)
        {
            if (string.IsNullOrEmpty(base64Content) || string.IsNullOrEmpty(fileName))
                return;
            var filePath = Path.Combine(FileSystem.CacheDirectory, string.Concat(fileName.Split(Path.GetInvalidFileNameChars())));
            await File.WriteAllBytesAsync(filePath, Convert.FromBase64String(base64Content));
            Screen.Notice("file saved to " + filePath);
        }
    }

    // Stands in for the LivePerson chat SDK: the conversation opens as a line; tokens come from the app's SSO service.
    public class MessagingProvider : IMessagingProvider
    {
        readonly ISsoService _ssoService;
        readonly ILanguageProvider _languageProvider;

        public MessagingProvider(ISsoService ssoService, ILanguageProvider languageProvider) => (_ssoService, _languageProvider) = (ssoService, languageProvider);

        public bool HasUnreadMessages => false;
        public bool IsConversationStarted { get; set; }
        public bool CanRegisterLPPusher { get; set; }

        public void Show(string welcomeMessage, string welcomeMessageOption, string token)
        {
            IsConversationStarted = true;
            Screen.Notice("chat opens: " + welcomeMessage + " [" + welcomeMessageOption + "]");
        }

        public void Hide() => IsConversationStarted = false;

        public Task<int> GetUnreadMessageCount(string token) => Task.FromResult(0);

        public Task RefreshUnreadCount() => Task.CompletedTask;

        public void Reconnect() { }

        public void Initialize() { }

        public void Logout() => IsConversationStarted = false;

        public Task<LivePersonDetails> GetToken() => _ssoService.GetSecureMessages();

        public void SetConversationParameters(string lpToken) => Show(_languageProvider["LivePerson_WelcomeMessage"], _languageProvider["LivePerson_WelcomeMessageOption"], lpToken);

        public void RegisterForPush(string lpDeviceToken) { }
    }

    // Stands in for the Obvetra feedback SDK: forms open as a line on the text screen.
    public class ObvetraProvider : IObvetraProvider
    {
        public Task Init(string token) => Task.CompletedTask;

        public void Stop(bool clearData) { }

        public void RevertStop() { }

        public void SetCustomParameter(string key, object value) { }

        public void SetCustomParameter(Dictionary<string, object> values) { }

        public void DisableIntercept() { }

        public void EnableIntercept() { }

        public Task CloseEngagement() => Task.CompletedTask;

        public Task UpdateCustomLocale(string locale) => Task.CompletedTask;

        public Task ShowForm(string formId)
        {
            Screen.Notice("feedback form " + formId + " opens");
            return Task.CompletedTask;
        }
    }

    // Stands in for the Obvetra API token the Android app carries.
    public class ObvetraTokenProvider : IObvetraTokenProvider
    {
        public Task<string> GetToken() => Task.FromResult("device");
    }

    // Stands in for the Adobe analytics SDK: tracked states and actions go nowhere.
    public class AdobeAnalytics : IAdobeAnalytics
    {
        public void InitializeAnalytics() { }

        public Task TrackAction(string message, Dictionary<string, string> contextData, string category = null) => Task.CompletedTask;

        public Task TrackState(string message, Dictionary<string, string> contextData, string category = null) => Task.CompletedTask;

        public void GetExperienceCloudId() { }

        public string GetExtensionVersion() => "device";
    }

    // Stands in for Android's SMS user consent: a message arriving while the app listens is offered to it, and its code goes to the app if the user allows.
    public class OtpNotificationProvider : IOtpNotificationProvider
    {
        bool _listening;

        public void ListenOtpCodeSms() => _listening = true;

        public void RemoveListenerOtpCodeSms() => _listening = false;

        public async void Receive(string to, string text)
        {
            Screen.Notice("message to " + to + ": " + text);
            if (_listening && !to.Contains('@') && await Screen.Ask("Allow the app to read this message?", text, "Deny", "Allow") == "Allow")
                SmsUtilities.Notify(SmsEvents.Received, Regex.Match(text, @"\d+").Value);
        }
    }
}
