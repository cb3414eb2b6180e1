// Stands in for the smaller Android framework namespaces of Mono.Android (Android.OS, Locations, Net, Util).
using System;

namespace Android.OS
{
    public interface IInterface : Android.Runtime.IJavaObject { }
    public sealed class Looper : Java.Lang.Object { }
    public class Handler : Java.Lang.Object { }
}
namespace Android.Locations { public class Location : Java.Lang.Object { } }
namespace Android.Net { public class ConnectivityManager : Java.Lang.Object { } }
namespace Android.Util { public class Pair : Java.Lang.Object { } }
namespace Android.Preferences { public static class PreferenceManager { } }
namespace Android.Hardware { public class Camera : Java.Lang.Object { } }
namespace Android.Database { public interface ICursor : Android.Runtime.IJavaObject { } }
