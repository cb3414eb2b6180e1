/*
 * Converts the deposit submit reply into a DepositSubmissionResult. The result carries the date,
 * the three operation statuses, the error code, and the success and availability flags.
 */
using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Deposits;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class SubmitDepositResponse : BaseResponse
    {
        [JsonProperty("dateUI")]
        public DateTime DepositDate { get; set; }

        [JsonProperty("opstatus_reportingServiceMoreInfo")]
        public string ReportingOpstatus { get; set; }

        [JsonProperty("opstatus_rdcSendDepositNonImmed")]
        public string NonImmediateOpstatus { get; set; }

        [JsonProperty("opstatus_rdcSendDeposit")]
        public string ImmediateOpstatus { get; set; }

        [JsonProperty("errorCode")]
        public int ErrorCode { get; set; }

        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        /// <summary>
        /// Example of this rule: errorCode 0 with statusCode "fail" makes the reply fail, while any
        /// non-zero errorCode or a null statusCode leaves the result to the base check.
        /// </summary>
        public override bool IsSuccessful => base.IsSuccessful && !(ErrorCode == 0 && StatusCode != null && StatusCode.Equals("Fail", StringComparison.OrdinalIgnoreCase));

        public DepositSubmissionResult Convert()
        {
            // IsServiceUnavailable is true when the base flag says so or when OpStatus, from the
            // base reply, equals 500. StatusCode is used only in the success rule.
            return new DepositSubmissionResult
            {
                IsSuccessful = IsSuccessful,
                DepositDate = DepositDate,
                ReportingOpstatus = ReportingOpstatus,
                NonImmediateOpstatus = NonImmediateOpstatus,
                ImmediateOpstatus = ImmediateOpstatus,
                ErrorCode = ErrorCode,
                IsServiceUnavailable = IsServiceUnavailable || OpStatus == 500
            };
        }
    }
}
