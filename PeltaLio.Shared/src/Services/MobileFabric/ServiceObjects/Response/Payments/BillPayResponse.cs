/*
 * Turns a bill pay reply into an ExternalUrl holding the bill pay URL and the inherited call
 * status.
 */
#region Using Directives
using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Payments;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Payments
{
    public class BillPayResponse : PaymentsResponse
    {
        #region Public Properties

        public string QuareVoBillPayUrl { get; set; }

        public string QuareVoBillPayReversePingURL { get; set; }
        #endregion

        /// <summary>
        /// ErrorCode is null when StatusCode is "success" in any case, and otherwise is StatusCode
        /// itself, including null; "Failed" gives ErrorCode "Failed".
        /// </summary>
        public ExternalUrl Convert() =>
            new ExternalUrl
            {
                IsSuccessful = IsSuccessful,
                Url = QuareVoBillPayUrl,
                ErrorCode = StatusCode != null && StatusCode.Equals("Success", StringComparison.OrdinalIgnoreCase) ? null : StatusCode
            };
    }
}
