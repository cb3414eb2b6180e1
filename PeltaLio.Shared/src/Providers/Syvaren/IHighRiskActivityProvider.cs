/*
 * Runs step-up authorization for high-risk actions through a named journey with callbacks. It
 * holds a ticket that SetTicketId sets, a settable in-session OTP expiry flag, event reporting,
 * and an ActivityCompleted event that carries a bool.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using Syvaren;

namespace PeltaLio.Shared.Providers.Syvaren
{
    public interface IHighRiskActivityProvider
    {
        bool IsInSessionOtpExpired { get; set; }

        /// <summary>
        /// Handlers receive a single bool argument.
        /// </summary>
        event System.Action<bool> ActivityCompleted;

        /// <summary>
        /// SyvarenTicket is read-only, and SetTicketId is the setter this contract offers.
        /// </summary>
        string SyvarenTicket { get; }

        /// <summary>
        /// Success receives a string, and failure receives an AuthenticationError. The cancel
        /// callback and both screen configurations are optional and default to null.
        /// </summary>
        void Authorize(string journeyName,
                       System.Collections.Generic.Dictionary<object, object> additionalJourneyParams,
                       string eventReportingPrefix,
                       string targetSelectionScreenAdobePageName,
                       string submitOtpScreenAdobePageName,
                       System.Action<string> successCallback,
                       System.Action<AuthenticationError> errorCallback,
                       System.Action cancelCallback = null,
                       ScreenConfigModel targetSelectionScreenConfig = null,
                       ScreenConfigModel submitOtpScreenConfig = null);

        void SetTicketId(string ticketId);

        /// <summary>
        /// optional defaults to false when not given.
        /// </summary>
        void ReportEvent(EventType eventType, bool optional = false, string data = "");
    }
}
