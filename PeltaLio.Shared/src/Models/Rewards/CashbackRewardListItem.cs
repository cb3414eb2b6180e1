/*
 * Converts a CashbackReward into a list row: builds an image address from the reward's ImageId,
 * parses the earned amount to a double, and stores the group key as Id.
 */
using System;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackRewardListItem
    {
        public CashbackRewardListItem(CashbackReward reward, string groupKey)
        {
            // The ImageId is appended to a fixed address; a null ImageId concatenates as empty
            // text.
            RewardImage = "https://onlinebanking.bank.example/ops4/public/BankImages.ashx?ImageId=" + reward.ImageId;
            MerchantName = reward.MerchantName;
            // TryParse uses the current culture: with '.' as the decimal separator, "12.50" gives
            // 12.5, while null or "abc" leaves 0 instead of throwing.
            double.TryParse(reward.EarnedAmount, out var parsedValue);
            AmountEarned = parsedValue;
            EarnedDate = reward.EarnedDate;
            Id = groupKey;
            RewardAda = reward.RewardAda;
        }

        public DateTime EarnedDate { get; set; }

        public string RewardImage { get; set; }

        public string MerchantName { get; set; }

        public double AmountEarned { get; set; }

        public string Id { get; set; }

        public string RewardAda { get; set; }
    }
}
