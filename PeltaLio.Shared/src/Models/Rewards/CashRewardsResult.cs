/*
 * Pairs a CashRewardsDetails object, exposed as CashRewadsDetails, with an Account.
 */
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashRewardsResult
    {
        public CashRewardsDetails CashRewadsDetails { get; set; }

        public Account Account { get; set; }
    }
}
