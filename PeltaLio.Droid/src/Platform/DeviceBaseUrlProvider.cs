/*
 * Returns the fixed file URL root under which Android serves the app's bundled asset files.
 */
using PeltaLio.Shared.Providers.Device;

namespace PeltaLio.Droid.Platform
{
    public class DeviceBaseUrlProvider : IDeviceBaseUrlProvider
    {
        public string GetBaseUrl()
        {
            return "file:///android_asset/";
        }
    }
}
