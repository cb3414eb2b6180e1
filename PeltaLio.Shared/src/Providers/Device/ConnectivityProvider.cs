/*
 * Reports WiFi whenever a WiFi profile is present and Cellular otherwise, even when there is no
 * connection at all.
 */
using System;
using System.Linq;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Providers.Device
{
    public class ConnectivityProvider : IConnectivityProvider
    {
        public string GetConnectionType()
        {
            if (Connectivity.ConnectionProfiles.Contains(ConnectionProfile.WiFi))
                return ConnectionProfile.WiFi.ToString();

            return ConnectionProfile.Cellular.ToString();
        }
    }
}
