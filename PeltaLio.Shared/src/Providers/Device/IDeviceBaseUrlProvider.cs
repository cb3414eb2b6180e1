/*
 * Returns a base URL string supplied by the device platform.
 */
namespace PeltaLio.Shared.Providers.Device
{
    public interface IDeviceBaseUrlProvider
    {
        string GetBaseUrl();
    }
}
