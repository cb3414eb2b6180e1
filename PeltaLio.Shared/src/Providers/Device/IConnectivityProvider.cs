/*
 * Reports the current network connection type as a string.
 */
namespace PeltaLio.Shared.Providers.Device
{
    public interface IConnectivityProvider
    {
        string GetConnectionType();
    }
}
