/*
 * Device list entry with nickname, Udid and display strings; IsChecked and IsNotMyDeviceFlag are
 * independent bools, and IsNotMyDeviceId is a separate string.
 */
namespace PeltaLio.Shared.Models.Devices
{
    public class Device
    {
        public string Nickname { get; set; }
        public string Udid { get; set; }
        public bool IsChecked { get; set; }
        public bool IsNotMyDeviceFlag { get; set; }
        public string IsNotMyDeviceId { get; set; }
        public string RemoveButtonAda { get; set; }
        public string DisplayText { get; set; }
    }
}
