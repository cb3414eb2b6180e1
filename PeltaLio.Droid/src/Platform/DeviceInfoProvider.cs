/*
 * Supplies device identity and environment details, mostly read live from Xamarin.Essentials. The
 * constructor reads and keeps the device id, major OS version and a rooted flag. The id is the
 * Android ID, or the build serial if that read throws or returns null. Rooted detection uses build
 * tags, a Superuser APK and su binaries, and callers can override it later.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Plugin.CurrentActivity;
using PeltaLio.Shared.Providers.Device;
using Xamarin.Forms;
using Xamarin.Essentials;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Droid.Platform;
using System.Net.NetworkInformation;

namespace PeltaLio.Droid.Platform
{
    public class DeviceInfoProvider : IDeviceInfoProvider
    {
        /// <summary>
        /// Fixed at construction.
        /// </summary>
        public string Udid { get; }
        public string DeviceManufacturer => Xamarin.Essentials.DeviceInfo.Manufacturer;
        public string DeviceCategory => Xamarin.Essentials.DeviceInfo.Platform.ToString();
        public string DeviceType => "Android";
        public string AppVersion => Xamarin.Essentials.AppInfo.VersionString;
        public string DeviceOsVersion { get; }
        /// <summary>
        /// Backslashes are escaped before quotes so the quotes' new backslashes are not doubled.
        /// For example, the name My"Phone becomes My\"Phone.
        /// </summary>
        public string DeviceName => Xamarin.Essentials.DeviceInfo.Name.Replace("\\", "\\\\").Replace("\"", "\\\"");
        public string DeviceModel => Xamarin.Essentials.DeviceInfo.Model;
        public string OsName => "androidgcm";
        public bool IsGcm => true;
        public bool IsMockingGps => false;
        public bool IsRooted { get; private set; }
        public string AppId => "YOUR_APP_ID";
        public string Channel => "RC";
        public Shared.Enums.DeviceIdiom Idiom => Device.Idiom == TargetIdiom.Tablet ? Shared.Enums.DeviceIdiom.Tablet : Shared.Enums.DeviceIdiom.Phone;
        /// <summary>
        /// Joins category, major OS version, idiom description, model and app version, separated by
        /// semicolons.
        /// </summary>
        public string UserAgent => $"{DeviceCategory};{DeviceOsVersion};{Idiom.GetDescription()};{DeviceModel};{AppVersion}";
        /// <summary>
        /// Converts pixels to density-independent units. For example, 1080 pixels at density 3
        /// gives 360.
        /// </summary>
        public double DisplayWidth => DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
        /// "Installation Id/ DeviceId / AndroidId"
        /// 
        public DeviceInfoProvider()
        {
            try
            {
                Udid = Settings.Secure.GetString(
                           Plugin.CurrentActivity.CrossCurrentActivity.Current.AppContext.ContentResolver,
                           Settings.Secure.AndroidId);
            }
            catch (Exception)
            {
                // Treating a failed read like a null read sends both cases to the serial fallback
                // below.
                Udid = null;
            }

            // Default for android 8->10
            if (Udid == null)
            {
                // Used only when the Android ID is null.
                Udid = Build.GetSerial();
            }
            DeviceOsVersion = GetDeviceVersion();
            // Computed once here. Later changes come only through SetIsRooted and SetIsNotRooted.
            IsRooted = IsDeviceInsecure();
        }
        
        /// <summary>
        /// Returns the major version only. For example, "13.1.2" gives "13", and a blank version
        /// string gives an empty string.
        /// </summary>
        public static string GetDeviceVersion()
        {
            if (string.IsNullOrWhiteSpace(DeviceInfo.VersionString))
                return string.Empty;

            return DeviceInfo.VersionString.Split('.')[0];
        }
                        
        /// <summary>
        /// Any one of the three checks is enough to report the device as insecure, and later checks
        /// are skipped.
        /// </summary>
        private bool IsDeviceInsecure()
        {
            if (Build.Tags != null && Build.Tags.Contains("test-keys"))
                return true;
            if (System.IO.File.Exists("/system/app/Superuser.apk"))
                return true;
            if (this.FindSuBinary())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks for a file named su in each listed directory and stops at the first match.
        /// </summary>
        private bool FindSuBinary()
        {
            var found = false;

            string[] places = {
                "/sbin/",
                "/system/bin/",
                "/system/xbin/",
                "/data/local/xbin/",
                "/data/local/bin/",
                "/system/sd/xbin/",
                "/system/bin/failsafe/",
                "/data/local/"
            };

            foreach (string where in places)
            {
                if (System.IO.File.Exists(where + "su"))
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Replaces the value detected at construction.
        /// </summary>
        public void SetIsRooted(bool rooted)
        {
            IsRooted = rooted;
        }

        public void SetIsNotRooted()
        {
            IsRooted = false;
        }
    }
}
