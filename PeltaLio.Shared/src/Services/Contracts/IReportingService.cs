/*
 * Declares event reporting through several methods: a short overload with event, transaction type
 * and data, a long overload that adds device and app details, a prefixed form, and additional
 * logging by AdditionalLoggingType.
 */
using PeltaLio.Shared.Enums;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IReportingService
    {
        /// <summary>
        /// eventType and transType are nullable, so an event can be reported without either of
        /// them.
        /// </summary>
        public Task ReportingServiceMoreInfo(EventType? eventType, TransactionType? transType, string eventData);

        public Task ReportingServiceMoreInfo(EventType? eventType, TransactionType? transType, string eventData,
                                             string udid,
                                             string appVersion,
                                             string deviceType,
                                             string isRootedEncrypted,
                                             string userAgent,
                                             string deviceOsVersion);

        /// <summary>
        /// Takes everything the long overload does, plus a prefix string, a logging type and an
        /// additionalLog flag that defaults to false.
        /// </summary>
        public Task ReportEventWithPrefix(EventType? eventType, string eventTypePrefix, TransactionType? transType, string eventData,
                                             string udid,
                                             string appVersion,
                                             string deviceType,
                                             string isRootedEncrypted,
                                             string userAgent,
                                             string deviceOsVersion, AdditionalLoggingType loggingType, bool additionalLog = false);
        /// <summary>
        /// Leaves out the device details, and eventTypePrefix is optional here.
        /// </summary>
        public Task ReportAdditionalLogging(EventType? eventType, AdditionalLoggingType loggingType, TransactionType? transType, string eventData, string eventTypePrefix = "");
    }
}
