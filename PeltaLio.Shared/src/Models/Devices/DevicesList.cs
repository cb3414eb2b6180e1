/*
 * Device records held in an ObservableCollection on top of BaseModel.
 */
using System.Collections.ObjectModel;

namespace PeltaLio.Shared.Models.Devices
{
    public class DevicesList : BaseModel
    {
        public ObservableCollection<Device> DeviceList { get; set; }
    }
}
