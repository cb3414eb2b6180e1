/*
 * Device and app facts for the running install, such as identifiers, OS details, user agent, idiom
 * and display width, all exposed as get-only properties.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Providers.Device
{
    public interface IDeviceInfoProvider
    {
        string DeviceManufacturer { get; }

        string DeviceName { get; }

        string Udid { get; }

        string DeviceCategory { get; }

        string DeviceType { get; }

        string AppVersion { get; }

        string DeviceOsVersion { get; }

        string UserAgent { get; }

        string DeviceModel { get; }

        string OsName { get; }

        bool IsGcm { get; }

        bool IsRooted { get; }

        string AppId { get; }

        string Channel { get; }

        DeviceIdiom Idiom { get; }

        double DisplayWidth { get; }

        /// <summary>
        /// SetIsRooted is the only member of this contract that takes input.
        /// </summary>
        void SetIsRooted(bool rooted);
    }
}
