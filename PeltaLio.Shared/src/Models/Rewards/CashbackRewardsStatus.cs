/*
 * Opt-in state and Account for cashback rewards; IsInitialLoad starts true from the constructor
 * until a caller clears it.
 */
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackRewardsStatus
    { 
        public CashbackRewardsStatus()
        {
            IsInitialLoad = true;
        }

        public bool IsOptedIn { get; set; }

        public Account Account { get; set; }

        public bool IsInitialLoad { get; set; }
    }
}
