/*
 * Deserializes the deposit put reply and converts it into a DepositReviewResult. The result
 * carries the item and deposit ids, fee, date, status fields and error code.
 */
using Newtonsoft.Json;
using System;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Deposits
{
    public class RDCPutDepositResponse : BaseResponse
    {
        [JsonProperty("itemId")]
        public string ItemId { get; set; }

        [JsonProperty("feeAmount")]
        public string FeeAmount { get; set; }

        [JsonProperty("depositId")]
        public string DepositId { get; set; }

        /// <summary>
        /// dateUI must be readable as a DateTime. A missing key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("dateUI")]
        public DateTime Date { get; set; }

        [JsonProperty("brkStatus")]
        public string Status { get; set; }

        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("errorCode")]
        public int ErrorCode { get; set; }

        [JsonProperty("putDepRes")]
        public string NcrResponse { get; set; }

        /// <summary>
        /// The reply fails when the base check fails, or when errorCode is 0 and statusCode equals
        /// "Fail" ignoring case. For example, 0 with "FAIL" fails, but 12 with "Fail" passes if the
        /// base check passes. A null statusCode never fails on this rule.
        /// </summary>
        public override bool IsSuccessful => base.IsSuccessful && !(ErrorCode == 0 && StatusCode != null && StatusCode.Equals("Fail", StringComparison.OrdinalIgnoreCase));


        public Models.Deposits.DepositReviewResult Convert()
        {
            return new Models.Deposits.DepositReviewResult
            {
                IsSuccessful = IsSuccessful,
                ItemId = ItemId,
                FeeAmount = FeeAmount,
                DepositId = DepositId,
                Date = Date,
                Status = Status,
                StatusCode = StatusCode,
                ErrorCode = ErrorCode
            };
        }
    }
}
