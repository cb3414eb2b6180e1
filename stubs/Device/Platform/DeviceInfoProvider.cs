// Stands in for Android's device info: the stand-in phone's identity, read from the Xamarin.Essentials stand-in.
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers.Device;
using System;
using System.IO;
using AppInfo = Xamarin.Essentials.AppInfo;
using DeviceDisplay = Xamarin.Essentials.DeviceDisplay;
using DeviceInfo = Xamarin.Essentials.DeviceInfo;

namespace PeltaLio.Device.Platform
{
    public class DeviceInfoProvider : IDeviceInfoProvider
    {
        // The phone's id, made on its first start and kept in its data folder, so that a restart is the same device.
        public string Udid { get; } = Saved(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "udid"));
        public string DeviceManufacturer => DeviceInfo.Manufacturer;
        public string DeviceCategory => DeviceInfo.Platform.ToString();
        public string DeviceType => "Android";
        public string AppVersion => AppInfo.VersionString;
        public string DeviceOsVersion => DeviceInfo.VersionString.Split('.')[0];
        public string DeviceName => DeviceInfo.Name;
        public string DeviceModel => DeviceInfo.Model;
        public string OsName => "androidgcm";
        public bool IsGcm => true;
        public bool IsRooted { get; private set; }
        public string AppId => "PeltaLio.Device";
        public string Channel => "RC";
        public DeviceIdiom Idiom => DeviceIdiom.Phone;
        public string UserAgent => $"{DeviceCategory};{DeviceOsVersion};{Idiom.GetDescription()};{DeviceModel};{AppVersion}";
        public double DisplayWidth => DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;

        public void SetIsRooted(bool rooted) => IsRooted = rooted;

        static string Saved(string file)
        {
            if (!File.Exists(file)) File.WriteAllText(file, Guid.NewGuid().ToString("N")[..8]);
            return File.ReadAllText(file);
        }
    }
}
