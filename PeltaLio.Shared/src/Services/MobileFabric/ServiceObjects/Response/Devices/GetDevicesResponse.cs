/*
 * Turns a deserialized device-list reply into a DevicesList model by copying each transport Device
 * field by field into a model Device held in an ObservableCollection. DeviceStatus and IsErrorCase
 * are read from the JSON but Convert does not carry them into the result.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Devices
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Models.Devices;

    [UsedImplicitly]
    public class GetDevicesResponse : BaseResponse
    {
        [JsonProperty("deviceStatus")]
        public bool DeviceStatus { get; set; }

        [JsonProperty("isErrorCase")]
        public bool IsErrorCase { get; set; }

        [JsonProperty("deviceList")]
        public List<Poco.Devices.Device> DeviceList { get; set; }

        [NotNull]
        public DevicesList Convert()
        {
            // A missing deviceList (null) yields an empty collection rather than null, so callers
            // can enumerate DeviceList without a null check.
            var cashbackAccounts = new DevicesList
            {
                IsSuccessful = IsSuccessful,
                DeviceList = new ObservableCollection<Device>(DeviceList?.Select(d => new Device
                {
                    Nickname = d.Nickname,
                    Udid = d.Udid,
                    IsChecked = d.IsChecked,
                    IsNotMyDeviceFlag = d.IsNotMyDeviceFlag,
                    IsNotMyDeviceId = d.IsNotMyDeviceId
                }) ?? new List<Device>())
            };

            return cashbackAccounts;
        }
    }
}
