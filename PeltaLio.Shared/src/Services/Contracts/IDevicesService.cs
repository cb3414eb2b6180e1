/*
 * Declares listing, registering and removing devices, each keyed by udid; registration also sends
 * the push token, device and OS details, the app version and an isGcm flag.
 */
using PeltaLio.Shared.Models.Devices;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IDevicesService
    {
        public Task<DevicesList> GetDevices(string udid);
        /// <summary>
        /// isRootedEncrypted is a string, as in IAuthService.SignOnAsync, while isGcm is a bool.
        /// </summary>
        public Task<RegisterDevice> RegisterDevice(string pushNotificationToken,
                                                    string udid,
                                                    string deviceName,
                                                    string deviceType,
                                                    string deviceCategory,
                                                    string isRootedEncrypted,
                                                    string deviceOsVersion,
                                                    string userAgent,
                                                    string appVersion, string osName, bool isGcm);

        /// <summary>
        /// Removal reports its outcome only as a bool.
        /// </summary>
        public Task<bool> RemoveDevice(string udid);
    }
}
