/*
 * Sends telemetry events to one reporting endpoint, using device details either passed in by the
 * caller or read from the device-info provider. Events of an additional-logging type go out only
 * when the matching flag in the logging options is set. Those options start as defaults and are
 * reloaded from app settings each time the configuration-loaded message arrives. Every path ends
 * in ReportEvent, which starts the post without awaiting it.
 */
using System;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Providers;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Reporting;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Reporting
{
    public class ReportingService : BaseService, IReportingService
    {
        private readonly IDeviceInfoProvider _deviceInfoProvider;
        private readonly ICryptoProvider _cryptoProvider;
        /// <summary>
        /// Not readonly because GetLoggingOptions replaces it; until the first configuration
        /// message it holds a default instance.
        /// </summary>
        private AdditionalLoggingOptions _additionalLoggingOptions;

        private readonly Endpoint _reportingEndpoint = new Endpoint("KonyBankingService73/reportingServiceMoreInfo", "1.0");

        public ReportingService(HttpService httpService, IDeviceInfoProvider deviceInfoProvider, ICryptoProvider cryptoProvider) : base(httpService)
        {
            _deviceInfoProvider = deviceInfoProvider;
            _cryptoProvider = cryptoProvider;
            _additionalLoggingOptions = new AdditionalLoggingOptions();
            // The subscription is keyed by this instance and reloads the options whenever the
            // configuration-loaded message is published, so the flags change without building a
            // new service.
            Xamarin.Forms.MessagingCenter.Subscribe<object>(this, Messages.LoadConfigurationCompleted.ToString(), (sender) => { GetLoggingOptions(); });
        }

        public Task ReportingServiceMoreInfo(EventType? eventType, TransactionType? transType, string eventData, string udid,
            string appVersion, string deviceType, string isRootedEncrypted, string userAgent,
            string deviceOsVersion)
        {
            return ReportEvent(eventType, transType, eventData, udid, appVersion, deviceType, isRootedEncrypted, userAgent, deviceOsVersion);
        }
        
        /// <summary>
        /// Fills the device fields from the providers; the rooted flag is turned into lower-case
        /// text (True becomes true) and encrypted before sending.
        /// </summary>
        public Task ReportingServiceMoreInfo(EventType? eventType, TransactionType? transType, string eventData)
        {
            return ReportEvent(eventType, transType, eventData, _deviceInfoProvider.Udid,
                _deviceInfoProvider.AppVersion, _deviceInfoProvider.DeviceType,
                _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                _deviceInfoProvider.UserAgent, _deviceInfoProvider.DeviceOsVersion);
        }
        
        /// <summary>
        /// When additionalLog is true, the caller's device arguments are ignored: provider values
        /// are used, and the event is sent only if the options enable loggingType. Otherwise the
        /// event goes out at once with the given values and prefix.
        /// </summary>
        public Task ReportEventWithPrefix(EventType? eventType, string eventTypePrefix, TransactionType? transType, string eventData, string udid,
            string appVersion, string deviceType, string isRootedEncrypted, string userAgent,
            string deviceOsVersion, AdditionalLoggingType loggingType, bool additionalLog = false) 
        {
            if (additionalLog) 
            {
                return ReportAdditionalLogging(eventType, loggingType, transType, eventData, eventTypePrefix);
            }
            return ReportEvent(eventType, transType, eventData, udid, appVersion, deviceType, isRootedEncrypted, userAgent, deviceOsVersion, eventTypePrefix);
        }

        public async Task ReportAdditionalLogging(EventType? eventType, AdditionalLoggingType loggingType, TransactionType? transType, string eventData, string eventTypePrefix = "") 
        {
            // Checking first means a disabled logging type costs no request and no encryption
            // call.
            var loggingNeeded = DetermineAdditionalLoggigNeeded(loggingType);
            if (!loggingNeeded) {
                return;
            }

            await ReportEvent(eventType: eventType,
                                    transType: transType,
                                    eventData: eventData,
                                    udid: _deviceInfoProvider.Udid,
                                    appVersion: _deviceInfoProvider.AppVersion,
                                    deviceType: _deviceInfoProvider.DeviceType,
                                    isRootedEncrypted: _cryptoProvider.Encrypt(_deviceInfoProvider.IsRooted.ToString().ToLower()),
                                    userAgent: _deviceInfoProvider.UserAgent,
                                    deviceOsVersion: _deviceInfoProvider.DeviceOsVersion,
                                    eventTypePrefix: eventTypePrefix);
        }

        /// <summary>
        /// Authentication and RemoteDeposit each map to their own option flag; any other logging
        /// type returns false and so is never reported through this path.
        /// </summary>
        private bool DetermineAdditionalLoggigNeeded(AdditionalLoggingType loggingType) 
        {
            switch(loggingType) {
                case AdditionalLoggingType.Authentication:
                    return _additionalLoggingOptions.AuthenticationAdditionalLogging;
                case AdditionalLoggingType.RemoteDeposit:
                    return _additionalLoggingOptions.RemoteDepositAdditionalLogging;
                default:
                    return false;
            }
        }

        private Task ReportEvent(EventType? eventType, TransactionType? transType, string eventData, string udid,
            string appVersion, string deviceType, string isRootedEncrypted, string userAgent,
            string deviceOsVersion, string eventTypePrefix = "")
        {
            var request = new ReportingRequest(eventType, transType, eventData, udid, appVersion, deviceType,
                isRootedEncrypted, userAgent, deviceOsVersion, eventTypePrefix);
            // The post is started and not awaited, and the returned task is already complete, so
            // awaiting callers continue without waiting for the server or seeing its response.
            HttpService.PostAsync<ReportingRequest, BaseResponse>(_reportingEndpoint, request);
            return Task.CompletedTask;
        }

        private void GetLoggingOptions() 
        {
            try {
                // The setting is read as a JSON string and parsed into a fresh options object that
                // replaces the current one.
                var jsonOptions = AppContainer.Resolve<IAppSettingsProvider>().GetSetting<string>(AppSettingName.AdditionalLoggingOptions);
                _additionalLoggingOptions = Newtonsoft.Json.JsonConvert.DeserializeObject<AdditionalLoggingOptions>(jsonOptions);
            } catch(Exception ex) {
                _additionalLoggingOptions = new AdditionalLoggingOptions();
                CrashLogger.TrackError(ex);
            }
        }
    }
}
