/*
 * BaseModel result of a deposit review: string status code and status, integer ErrorCode, a
 * DateTime, deposit and item identifiers, and a fee string.
 */
using System;

namespace PeltaLio.Shared.Models.Deposits
{
    public class DepositReviewResult : BaseModel
    {
        public string StatusCode { get; set; }

        public DateTime Date { get; set; }

        public string DepositId { get; set; }

        public int ErrorCode { get; set; }

        public string ItemId { get; set; }

        public string FeeAmount { get; set; }

        public string Status { get; set; }
    }
}
