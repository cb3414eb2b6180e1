/*
 * Groups CashbackRewardListItem rows under a name and totals their earned amounts for a header.
 */
using System.Collections.Generic;
using System.Linq;

namespace PeltaLio.Shared.Models.Rewards
{
    public class RewardsGroup : List<CashbackRewardListItem>
    {
        public RewardsGroup(IEnumerable<CashbackRewardListItem> items)
        {
            // items must not be null, because AddRange rejects a null sequence.
            AddRange(items);
        }

        /// <summary>
        /// "C" formats with the current culture's currency: GroupName "Recent" with amounts 1.5 and
        /// 2.25 gives "Recent $3.75" under a US culture.
        /// </summary>
        public string GroupHeader => GroupName + " " + TotalEarned.ToString("C");

        public string GroupName { get; set; }

        /// <summary>
        /// Summed on every read, so it follows later adds and removals; an empty group totals 0.
        /// </summary>
        public double TotalEarned => this.Sum(x => x.AmountEarned);
    }
}
