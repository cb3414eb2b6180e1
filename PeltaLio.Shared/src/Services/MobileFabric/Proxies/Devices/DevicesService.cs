/*
 * Wraps three device endpoints: listing a user's devices, registering a device for push
 * notifications and unregistering it. Each method builds a request object from its arguments,
 * posts it through the shared HttpService and turns the typed response into a model with Convert.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Devices;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Devices;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Devices;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Devices
{
    public class DevicesService : BaseService, IDevicesService
    {
        /// <summary>
        /// Each Endpoint pairs a service path with a version string, and all three here use version
        /// 1.1.
        /// </summary>
        private readonly Endpoint _getDevicesUrl = new Endpoint("ManageDeviceListService/getManageDeviceList", "1.1");
        private readonly Endpoint _registerDeviceUrl = new Endpoint("PushRegisterDeviceService/RegisterDeviceForPushNotification", "1.1");
        private readonly Endpoint _removeDeviceUrl = new Endpoint("PushUnregisterDeviceService/UnregisterDeviceForPushNotifications", "1.1");

        public DevicesService(HttpService httpService) : base(httpService)
        {
        }
        
        public async Task<DevicesList> GetDevices(string udid)
        {
            var request = new GetDevicesRequest(udid);
            var response = await HttpService
                .PostAsync<GetDevicesRequest, GetDevicesResponse>(_getDevicesUrl, request);
            // A null response gives a null list instead of an exception.
            return response?.Convert();
        }
        
        /// <summary>
        /// All eleven arguments pass unchanged, in the same order, into RegisterDeviceRequest; a
        /// null response yields null.
        /// </summary>
        public async Task<RegisterDevice> RegisterDevice(string pushNotificationToken, string udid, string deviceName,
            string deviceType, string deviceCategory, string isRootedEncrypted, string deviceOsVersion,
            string userAgent, string appVersion, string osName, bool isGcm)
        {
            var request = new RegisterDeviceRequest(pushNotificationToken, udid, deviceName, deviceType, deviceCategory,
                isRootedEncrypted, deviceOsVersion, userAgent, appVersion, osName, isGcm);
            var response = await HttpService
                .PostAsync<RegisterDeviceRequest, RegisterDeviceResponse>(_registerDeviceUrl, request);
            return response?.Convert();
        }
        
        public async Task<bool> RemoveDevice(string udid)
        {
            var request = new RemoveDeviceRequest(udid);
            var response = await HttpService
                .PostAsync<RemoveDeviceRequest, RemoveDeviceResponse>(_removeDeviceUrl, request);
            // A null response counts as failure and returns false.
            return response?.Convert() ?? false;
        }
    }
}
