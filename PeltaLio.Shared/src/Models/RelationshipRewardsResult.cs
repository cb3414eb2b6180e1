/*
 * A rewards summary result: point balance as text, its as-of date, and enrolment and active flags.
 */
using System;

namespace PeltaLio.Shared.Models
{
    public class RelationshipRewardsResult : BaseModel
    {
        public string PointBalance { get; set; }
        public bool IsEnrolled { get; set; }
        public DateTime RewardPointsAsOfDate { get; set; }
        public bool IsActive { get; set; }
    }
}
