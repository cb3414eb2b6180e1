/*
 * One earned reward; EarnedAmount and OfferState are strings, and CashbackRewardListItem later
 * parses EarnedAmount into a number.
 */
using System;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackReward
    {
        public DateTime EarnedDate { get; set; }

        public string MerchantName { get; set; }

        public string EarnedAmount { get; set; }

        public string ImageId { get; set; }

        public string OfferState { get; set; }

        public string RewardAda { get; set; }
    }
}
