/*
 * Converts a redemption-history reply into CashbackRewards, parsing each reward's earned date
 * string into a DateTime.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Models.Rewards;

    [UsedImplicitly]
    public class GetMyRewardsResponse : BaseResponse
    {
        [JsonProperty("Redemption")]
        public List<Poco.Rewards.Reward> Rewards { get; set; }

        [NotNull]
        public CashbackRewards Convert()
        {
            if (!IsSuccessful)
            {
                return new CashbackRewards { IsSuccessful = false, };
            }

            // A missing Redemption array is treated as an empty history, and that still counts as
            // success.
            this.Rewards = this.Rewards ?? new List<Poco.Rewards.Reward>();

            // All or nothing: one unparsable EarnedDT fails the whole result instead of dropping
            // that reward, so DateTime.Parse below only sees strings that already parsed.
            if (this.Rewards.Any(x => !DateTime.TryParse(x.EarnedDT, out var _)))
            {
                return new CashbackRewards { IsSuccessful = false, };
            }

            // EarnedDT is parsed with the current culture both in the check above and here, so the
            // two agree.
            return new CashbackRewards
            {
                IsSuccessful = true,
                Rewards = this.Rewards.Select(x => new CashbackReward
                {
                    EarnedAmount = x.EarnedAmount,
                    EarnedDate = DateTime.Parse(x.EarnedDT),
                    ImageId = x.ImageId,
                    MerchantName = x.MerchantName,
                    OfferState = x.OfferState,
                }).ToList()
            };
        }
    }
}
