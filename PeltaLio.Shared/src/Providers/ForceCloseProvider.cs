/*
 * When the app is force closed while a session is alive, records an analytics page-load event,
 * resets the session and asks the Syvaren provider to log out. The logout callback reports the
 * sign-off outcome and device details through the reporting service. The calling thread then
 * blocks for one second so that report request has time to go out. Any exception is sent to the
 * crash logger rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers.Analytics;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Providers.Syvaren;
using PeltaLio.Shared.Services.Contracts;
using Syvaren;

namespace PeltaLio.Shared.Providers
{
    public class ForceCloseProvider : IForceCloseProvider
    {
        private readonly ISession _session;
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly IReportingService _reportingService;
        private readonly ICryptoProvider _cryptoProvider;
        private readonly ISyvarenProvider _syvarenProvider;

        public ForceCloseProvider(ISession session,
            IDeviceInfoProvider deviceInfoProvider,
            IReportingService reportingService,
            ICryptoProvider cryptoProvider,
            ISyvarenProvider syvarenProvider)
        {
            _session = session;
            _deviceInfoProvider = deviceInfoProvider;
            _reportingService = reportingService;
            _cryptoProvider = cryptoProvider;
            _syvarenProvider = syvarenProvider;
        }

        public void LogoutOnForceClose()
        {
            try
            {
                // A null session counts as not alive, so nothing is tracked, reset or logged out.
                if (_session?.IsAlive ?? false)
                {
                    AnalyticsServiceProvider.TrackStateForPageLoad("mob|force close|active", "logout", null, null);
                    // The local session is reset before the logout request is sent, so it ends
                    // whatever the logout result turns out to be.
                    _session?.Reset();
                    _syvarenProvider?.Logout((result, error) =>
                    {
                        // A true result is reported as "Success"; otherwise the error is sent as
                        // JSON, or null when there is no error object. The rooted flag goes out as
                        // lowercase "true" or "false", encrypted by the crypto provider.
                        _reportingService?.ReportingServiceMoreInfo(EventType.AppTerminatedSignOffInitiated,
                                      null,
                                      result ? "Success" : error?.ToJsonString(),
                                      _deviceInfoProvider.Udid,
                                      _deviceInfoProvider.AppVersion,
                                      _deviceInfoProvider.DeviceType,
                                      _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                      _deviceInfoProvider.UserAgent,
                                      _deviceInfoProvider.DeviceOsVersion);
                    });
                    // Force close is tracked through reporting service, therefore this delay is necessary to wait for the request
                    Thread.Sleep(1000);
                }
            }
            catch (Exception e)
            {
                // The exception is logged with this method's full name as caller and is not
                // rethrown.
                CrashLogger.TrackError(e, new Dictionary<string, string>() { { "Caller", "PeltaLio.Shared.Providers.ForceCloseProvider.LogoutOnForceClose" } });
            }
        }
    }
}
