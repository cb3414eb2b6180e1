// Stand-in for the Xamarin.Essentials package: the phone's identity, an Android handset by default, tablet when Xamarin.Forms says so.
using System;

namespace Xamarin.Essentials
{
    public enum DevicePlatform { Unknown, Android, iOS }

    public enum DeviceIdiom { Unknown, Phone, Tablet }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static DeviceIdiom Idiom => Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Tablet ? DeviceIdiom.Tablet : DeviceIdiom.Phone;

        public static string Manufacturer => "PeltaLio device stand-in";

        public static string Model => Environment.OSVersion.Platform.ToString();

        public static string Name => Environment.MachineName;

        public static string VersionString => Environment.OSVersion.Version.ToString();
    }
}
