// Stands in for the Google Play services and Firebase bindings (Gms.Tasks, Common, Auth SMS retriever, Maps, Firebase messaging and instance id).
using System.Collections.Generic;
using Android.Content;

namespace Android.Gms.Tasks
{
    public interface IOnSuccessListener : Android.Runtime.IJavaObject { void OnSuccess(Java.Lang.Object result); }
    public interface IOnFailureListener : Android.Runtime.IJavaObject { void OnFailure(Java.Lang.Exception e); }
    public abstract class Task : Java.Lang.Object
    {
        public abstract Task AddOnSuccessListener(IOnSuccessListener listener);
        public abstract Task AddOnFailureListener(IOnFailureListener listener);
    }
}

namespace Android.Gms.Common
{
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        /// <summary>
        /// This stub always answers Success, whatever the device; Play services reports whether it
        /// is actually available.
        /// </summary>
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
        public bool IsUserResolvableError(int errorCode) => false;
    }
    public sealed class ConnectionResult : Java.Lang.Object { public const int Success = 0; }
}

namespace Android.Gms.Common.Apis
{
    public sealed class Statuses : Java.Lang.Object { public int StatusCode => 0; }
    public class CommonStatusCodes : Java.Lang.Object { public const int Success = 0, Timeout = 15; }
}

namespace Android.Gms.Auth.Api.Phone
{
    public abstract class SmsRetrieverClient : Java.Lang.Object { public abstract Tasks.Task StartSmsUserConsent(string senderPhoneNumber); }
    public sealed class SmsRetriever : Java.Lang.Object
    {
        public const string SmsRetrievedAction = "com.google.android.gms.auth.api.phone.SMS_RETRIEVED",
            ExtraStatus = "com.google.android.gms.auth.api.phone.EXTRA_STATUS",
            ExtraConsentIntent = "com.google.android.gms.auth.api.phone.EXTRA_CONSENT_INTENT";
        /// <summary>
        /// This stub gives null, where Play services returns a client.
        /// </summary>
        public static SmsRetrieverClient GetClient(Context context) => null;
    }
}

namespace Android.Gms.Maps
{
    public sealed class GoogleMap : Java.Lang.Object { public UiSettings UiSettings => null; }
    public sealed class UiSettings : Java.Lang.Object { public bool ZoomControlsEnabled { get; set; } public bool MyLocationButtonEnabled { get; set; } }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object { public LatLng(double latitude, double longitude) { } }
    public sealed class BitmapDescriptor : Java.Lang.Object { }
    public sealed class BitmapDescriptorFactory : Java.Lang.Object { public static BitmapDescriptor FromResource(int resourceId) => null; }
    public sealed class MarkerOptions : Java.Lang.Object
    {
        public MarkerOptions SetPosition(LatLng latlng) => this;
        public MarkerOptions SetIcon(BitmapDescriptor iconDescriptor) => this;
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Android.App.Service
    {
        public override Android.OS.IBinder OnBind(Intent intent) => null;
        public virtual void OnMessageReceived(RemoteMessage message) { }
        public virtual void OnNewToken(string token) { }
    }
    public sealed class RemoteMessage : Java.Lang.Object
    {
        public IDictionary<string, string> Data => null;
        public Notification GetNotification() => null;
        public sealed class Notification : Java.Lang.Object { public string Title => null; public string Body => null; }
    }
}

namespace Firebase.Iid
{
    public sealed class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance => null;
        public Android.Gms.Tasks.Task GetInstanceId() => null;
    }
}
