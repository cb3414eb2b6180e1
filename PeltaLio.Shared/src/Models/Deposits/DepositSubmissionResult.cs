/*
 * BaseModel result of a deposit submission: a date, three separate status strings, an integer
 * ErrorCode and a service-unavailable flag.
 */
using System;

namespace PeltaLio.Shared.Models.Deposits
{
    public class DepositSubmissionResult : BaseModel
    {
        public DateTime DepositDate { get; set; }
        public string ReportingOpstatus { get; set; }
        public string NonImmediateOpstatus { get; set; }
        public string ImmediateOpstatus { get; set; }
        public int ErrorCode { get; set; }
        public bool IsServiceUnavailable { get; set; }
    }
}
