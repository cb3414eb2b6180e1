// Stands in for the smaller Android framework namespaces of Mono.Android (Android.OS, Net, Media, Provider, Util, Locations, Manifest, ...).
using System;

namespace Android.OS
{
    public interface IInterface : Android.Runtime.IJavaObject { }
    public interface IBinder : Android.Runtime.IJavaObject { }
    public sealed class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// GetString always gives null in this stub, while Android returns the value stored under
        /// the key.
        /// </summary>
        public string GetString(string key) => null;
        public Java.Lang.Object Get(string key) => null;
        public Java.Lang.Object GetParcelable(string key) => null;
    }
    public sealed class Looper : Java.Lang.Object { }
    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        public Handler(Looper looper) { }
    }
    public sealed class Message : Java.Lang.Object { public Java.Lang.Object Obj { get; set; } public void SendToTarget() { } }
    public enum BuildVersionCodes { S = 31, Tiramisu = 33 }
    public static class Build
    {
        public static string Tags => null;
        public static string GetSerial() => null;
        /// <summary>
        /// SdkInt is fixed at Tiramisu here, whereas Android reports the API level of the running
        /// device.
        /// </summary>
        public static class VERSION { public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu; }
    }
    public sealed class Environment : Java.Lang.Object { }
}
namespace Android.Locations { public class Location : Java.Lang.Object { } }
namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object { }
    /// <summary>
    /// Parse gives null in this stub, while Android returns a parsed Uri.
    /// </summary>
    public abstract class Uri : Java.Lang.Object { public static Uri Parse(string uriString) => null; public string GetQueryParameter(string key) => null; }
}
namespace Android.Util
{
    public class Pair : Java.Lang.Object { }
    public class DisplayMetrics : Java.Lang.Object { public float Density { get; set; } public int WidthPixels { get; set; } public int HeightPixels { get; set; } }
}
namespace Android.Media
{
    public enum RingtoneType { Notification = 2 }
    public class RingtoneManager : Java.Lang.Object { public static Net.Uri GetDefaultUri(RingtoneType type) => null; }
}
namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        public sealed class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";
            public static string GetString(Content.ContentResolver resolver, string name) => null;
        }
    }
}
namespace Android.Content { public abstract class ContentResolver : Java.Lang.Object { } }
namespace Android
{
    public static class Manifest { public static class Permission { public const string Camera = "android.permission.CAMERA", UseBiometric = "android.permission.USE_BIOMETRIC"; } }
    public static class Resource { public static class Color { public const int Transparent = 17170445; } }
}
namespace Android.AccessibilityServices { public enum FeedbackFlags { AllMask = -1 } }
namespace Android.Preferences { public static class PreferenceManager { } }
namespace Android.Hardware { public class Camera : Java.Lang.Object { } }
namespace Android.Hardware.Fingerprints { public sealed class FingerprintManager : Java.Lang.Object { } }
namespace Android.Hardware.Biometrics { public class BiometricPrompt : Java.Lang.Object { } }
namespace Android.Database { public interface ICursor : Android.Runtime.IJavaObject { } }
