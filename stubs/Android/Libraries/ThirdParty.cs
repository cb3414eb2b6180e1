// Stands in for the Android SDKs and plugins of third parties (Adobe Experience Platform, LivePerson, MiSnap, Plugin.CurrentActivity/Fingerprint/StoreReview, the Syvaren Xamarin wrapper, Xamarin.Essentials' Android entry points).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Com.Adobe.Marketing.Mobile
{
    public interface IAdobeCallback : IJavaObject { void Call(Java.Lang.Object p0); }
    public sealed class LoggingMode : Java.Lang.Enum { public static readonly LoggingMode Error = new(); }
    public sealed class WrapperType : Java.Lang.Enum { public static readonly WrapperType Xamarin = new(); }
    public sealed class ACPCore : Java.Lang.Object
    {
        public static Application Application { get; set; }
        public static LoggingMode LogLevel { get; set; }
        public static void SetWrapperType(WrapperType wrapperType) { }
        public static void ConfigureWithAppID(string appId) { }
        public static void Start(IAdobeCallback completionCallback) { }
        public static void LifecycleStart(IDictionary<string, string> additionalContextData) { }
        public static void LifecyclePause() { }
        public static void TrackAction(string action, IDictionary<string, string> contextData) { }
        public static void TrackState(string state, IDictionary<string, string> contextData) { }
        /// <summary>
        /// This stub gives null, where the Adobe SDK returns its version string.
        /// </summary>
        public static string ExtensionVersion() => null;
    }
    public sealed class ACPAnalytics : Java.Lang.Object { public static void RegisterExtension() { } public static string ExtensionVersion() => null; }
    public sealed class ACPIdentity : Java.Lang.Object { public static void RegisterExtension() { } public static void GetExperienceCloudId(IAdobeCallback callback) { } }
    public sealed class ACPLifecycle : Java.Lang.Object { public static void RegisterExtension() { } }
    public sealed class ACPSignal : Java.Lang.Object { public static void RegisterExtension() { } }
}

namespace Com.Liveperson.Infra
{
    public interface ICallback : IJavaObject { void OnSuccess(Java.Lang.Object p0); void OnError(Java.Lang.Object p0); }
    public sealed class MonitoringInitParams : Java.Lang.Object { public MonitoringInitParams(string appInstallId) { } }
    public sealed class InitLivePersonProperties : Java.Lang.Object
    {
        public InitLivePersonProperties(string brandId, string appId, MonitoringInitParams monitoringInitParams, Callbacks.IInitLivePersonCallBack initCallBack) { }
    }
    public sealed class CampaignInfo : Java.Lang.Object { public CampaignInfo(Java.Lang.Long campaignId, Java.Lang.Long engagementId, bool isOutboundCampaign) { } }
    public sealed class ConversationViewParams : Java.Lang.Object
    {
        public Model.LPWelcomeMessage LpWelcomeMessage { get; set; }
        public ConversationViewParams SetCampaignInfo(CampaignInfo campaignInfo) => this;
    }
}
namespace Com.Liveperson.Infra.Callbacks
{
    public interface IInitLivePersonCallBack : IJavaObject { void OnInitSucceed(); void OnInitFailed(Java.Lang.Exception e); }
}
namespace Com.Liveperson.Infra.Auth
{
    public sealed class LPAuthenticationType : Java.Lang.Enum { public static readonly LPAuthenticationType Auth = new(); }
    public sealed class LPAuthenticationParams : Java.Lang.Object
    {
        public LPAuthenticationParams(LPAuthenticationType type) { }
        public LPAuthenticationParams SetHostAppJWT(string hostAppJWT) => this;
    }
}
namespace Com.Liveperson.Infra.Model
{
    public sealed class MessageOption : Java.Lang.Object { public MessageOption(string displayText, string value) { } }
    public sealed class LPWelcomeMessage : Java.Lang.Object
    {
        public LPWelcomeMessage(string welcomeMessage) { }
        public void SetMessageFrequency(MessageFrequency frequency) { }
        public void SetMessageOptions(IList<MessageOption> messageOptions) { }
        public sealed class MessageFrequency : Java.Lang.Enum { public static readonly MessageFrequency EveryConversation = new(); }
    }
}
namespace Com.Liveperson.Messaging.Sdk.Api.Callbacks
{
    public interface ILogoutLivePersonCallback : IJavaObject { void OnLogoutSucceed(); void OnLogoutFailed(); }
    public interface IShutDownLivePersonCallback : IJavaObject { void OnShutdownSucceed(); void OnShutdownFailed(); }
}
namespace Com.Liveperson.Messaging.Sdk.Api
{
    using Com.Liveperson.Infra;
    using Com.Liveperson.Infra.Auth;
    public sealed class LivePerson : Java.Lang.Object
    {
        public static void Initialize(Context context, InitLivePersonProperties initProperties) { }
        public static bool ShowConversation(Activity activity, LPAuthenticationParams lpAuthenticationParams, ConversationViewParams @params) => false;
        public static bool HideConversation(Activity activity) => false;
        public static void GetUnreadMessagesCount(string brandId, LPAuthenticationParams authenticationParams, ICallback callback) { }
        public static void RegisterLPPusher(string brandId, string appId, string deviceToken) { }
        public static void RegisterLPPusher(string brandId, string appId, string deviceToken, LPAuthenticationParams authenticationParams, ICallback registrationCompletedCallback) { }
        public static void Reconnect(LPAuthenticationParams lpAuthenticationParams) { }
        public static void LogOut(Context context, string brandId, string appId, Callbacks.ILogoutLivePersonCallback logoutCallback) { }
        public static void ShutDown(Callbacks.IShutDownLivePersonCallback shutdownCallback) { }
    }
}
namespace Com.Liveperson.Api
{
    public sealed class LivePersonIntents : Java.Lang.Object
    {
        public static bool GetConnectedValue(Intent intent) => false;
        public static Java.Lang.Enum GetErrorType(Intent intent) => null;
        public static string GetOnErrorMessage(Intent intent) => null;
    }
}

namespace Com.Miteksystems.Misnap.Misnapworkflow_UX2 { public class MiSnapWorkflowActivity_UX2 : Activity { } }

namespace Com.Syvarensecurity.Psdev.Xamarin.Wrapper
{
    public class Helpers : Java.Lang.Object { public Java.Lang.RuntimeException ObjectToRuntimeException(Java.Lang.Object obj) => null; }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        Context AppContext { get; }
        void Init(Activity activity, Bundle bundle);
    }
    /// <summary>
    /// Current is never assigned in this stub, so it is always null; the plugin returns a shared
    /// implementation.
    /// </summary>
    public static class CrossCurrentActivity { public static ICurrentActivity Current { get; } }
}

namespace Plugin.Fingerprint.Abstractions
{
    public enum FingerprintAvailability { Available, NoPermission, NoFingerprint, Denied }
    public enum AuthenticationType { None, Fingerprint, Face }
    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string reason) { }
        public string CancelTitle { get; set; }
        public string FallbackTitle { get; set; }
        public bool AllowAlternativeAuthentication { get; set; }
    }
    public class FingerprintAuthenticationResult { public FingerprintAuthenticationResultStatus Status { get; set; } }
    public interface IFingerprint
    {
        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig);
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication);
        Task<AuthenticationType> GetAuthenticationTypeAsync();
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication);
    }
}
namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        /// <summary>
        /// Always null in this stub; the plugin returns the platform's implementation.
        /// </summary>
        public static Abstractions.IFingerprint Current { get; }
        public static void SetCurrentActivityResolver(Func<Activity> resolver) { }
    }
}
namespace Plugin.Fingerprint.Dialog
{
    public class FingerprintDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public Android.Graphics.Color DefaultColor { get; set; }
        public Android.Graphics.Color PositiveColor { get; set; }
    }
}

namespace Plugin.StoreReview
{
    public interface IStoreReview { Task RequestReview(bool testMode); }
    /// <summary>
    /// Always null in this stub; the plugin returns the platform's implementation.
    /// </summary>
    public static class CrossStoreReview { public static IStoreReview Current { get; } }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle) { }
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}
