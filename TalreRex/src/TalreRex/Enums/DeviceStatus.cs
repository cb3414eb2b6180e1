/*
 * Provisioning state of one device, held write-only on SupportedDevice; values start at 0.
 */
namespace TalreRex.Enums
{
    public enum DeviceStatus : int
    {
        AlreadyProvisioned,
        ReadyToProvision,
        AlreadyProvisionedAndSetAsDefault
    }
}
