/*
 * BaseModel result holding a list of CashbackReward items.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackRewards : BaseModel
    {
        public List<CashbackReward> Rewards { get; set; }
    }
}
