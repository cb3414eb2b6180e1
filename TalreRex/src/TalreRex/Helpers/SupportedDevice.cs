/*
 * One device a wallet covers: type and token status are readable, DeviceStatus only settable.
 */
using TalreRex.Enums;

namespace TalreRex.Helpers
{
    public class SupportedDevice
    {
        private DeviceStatus _deviceStatus;

        public DeviceType DeviceType { get; set; }
        public DeviceStatus DeviceStatus { set { _deviceStatus = value; } }
        public TokenStatus TokenStatus { get; set; }
    }
}
