// Stands in for the MobileFabric push-device services: register, list and unregister the signed-in user's devices.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;

namespace BankStandIn
{
    public static class Devices
    {
        private record Device(string Udid, string Name, string PushToken);

        public static void Map(WebApplication app, Bank bank)
        {
            var devices = new ConcurrentDictionary<string, List<Device>>();
            List<Device> Of(Session s) => devices.GetOrAdd(s.User.UserId.ToLowerInvariant(), _ => new List<Device>());

            bank.MapFabric(app, "PushRegisterDeviceService/RegisterDeviceForPushNotification", (form, session) =>
            {
                var list = Of(session);
                lock (list)
                {
                    list.RemoveAll(d => d.Udid == form["udid"]);
                    list.Add(new Device(form["udid"], form["deviceName"], form["firebaseToken"]));
                }
                return new { opstatus = 0, registerDeviceStatus = "Success", statusCode = "SUCCESS", registrationStatus = true, isRegistered = true };
            });
            bank.MapFabric(app, "ManageDeviceListService/getManageDeviceList", (form, session) =>
            {
                var list = Of(session);
                lock (list)
                    return new { opstatus = 0, deviceStatus = true, isErrorCase = false, deviceList = list.Select(d => new { nickName = d.Name, duid = d.Udid, isChecked = d.Udid == form["deviceUDID"], isNotMyDeviceFlag = false, isNotMyDeviceId = d.Udid }).ToList() };
            });
            bank.MapFabric(app, "PushUnregisterDeviceService/UnregisterDeviceForPushNotifications", (form, session) =>
            {
                var list = Of(session);
                lock (list)
                    return new { opstatus = 0, registrationStatus = list.RemoveAll(d => d.Udid == form["udid"]) > 0 };
            });
        }
    }
}
