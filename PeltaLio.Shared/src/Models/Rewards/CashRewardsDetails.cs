/*
 * BaseModel result with a transaction date, a decimal CashRewardsBalance and a TsysAccountId
 * string.
 */
using System;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashRewardsDetails : BaseModel
    {
        public DateTime TransactionDate { get; set; }

        public decimal CashRewardsBalance { get; set; }

        public string TsysAccountId { get; set; }
    }
}
