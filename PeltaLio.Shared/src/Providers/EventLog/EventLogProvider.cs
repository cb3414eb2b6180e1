/*
 * Sends an event to the reporting service along with device details. The event data is serialized
 * as JSON, and the rooted flag is sent as encrypted lowercase text.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using System;

namespace PeltaLio.Shared.Providers.EventLog
{
    public class EventLogProvider : IEventLogProvider
    {
        IReportingService _reportingService;
        IDeviceInfoProvider _deviceInfoProvider;
        ICryptoProvider _cryptoProvider;

        public EventLogProvider(IReportingService reportingService, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider)
        {
            _reportingService = reportingService;
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
        }

        public void LogEvent(EventType? eventType, TransactionType? transactionType, object eventData)
        {
            // The returned task is discarded, so LogEvent returns without waiting and a failure
            // inside that task is not seen by the caller. For example, a rooted device sends
            // Encrypt("true").
            _ = _reportingService.ReportingServiceMoreInfo(eventType, transactionType, JsonHelpers.ToJsonString(eventData), _deviceInfoProvider.Udid,
                                                                   _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                                                                   _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                                                   _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
        }

    }
}
