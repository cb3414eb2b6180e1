/*
 * Reads the JVM system properties http.proxyHost and http.proxyPort and builds a WebProxy from
 * "host:port". If either property is null or empty, it returns null instead.
 */
using PeltaLio.Shared.Providers;
using System.Net;

namespace PeltaLio.Droid.Platform
{
    public class ProxyInfoProvider : IProxyInfoProvider
    {
        public WebProxy GetWebProxy()
        {
            string host = Java.Lang.JavaSystem.GetProperty("http.proxyHost");
            string port = Java.Lang.JavaSystem.GetProperty("http.proxyPort");

            if (string.IsNullOrEmpty(host) || string.IsNullOrEmpty(port))
            {
                return null;
            }

            return new WebProxy($"{host}:{port}");
        }
    }
}
