/*
 * Converts a relationship-rewards reply from the service host into a RelationshipRewardsResult
 * with the point balance, enrollment and activity flags and the date the points are valid as of.
 * MaritzGlobalId, HostDateTime and CurrentDate are read but Convert does not use them.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards
{
    using System;
    using JetBrains.Annotations;
    using Newtonsoft.Json;
    using PeltaLio.Shared.Models;

    [UsedImplicitly]
    public class GetRewardsResponse : BaseServiceHostResponse
    {
        [JsonProperty("pointBalance")]
        public string PointBalance { get; set; }

        /// <summary>
        /// Arrives as a string, unlike the enrolled flag; Convert treats it as true only for "true"
        /// in any casing, and null as false.
        /// </summary>
        [JsonProperty("maritzCustActive")]
        public string IsActive { get; set; }

        [JsonProperty("maritzCustEnrolled")]
        public bool IsEnrolled { get; set; }

        [JsonProperty("maritzDate")]
        public string MaritzDate { get; set; }

        [JsonProperty("maritzGlobalId")]
        public string MaritzGlobalId { get; set; }

        [JsonProperty("hostDateTime")]
        public string HostDateTime { get; set; }

        [JsonProperty("currentDate")]
        public string CurrentDate { get; set; }

        [NotNull]
        public RelationshipRewardsResult Convert()
        {
            // A failed call and an unparsable maritzDate both yield an unsuccessful result with no
            // balance or flags.
            if (!IsSuccessful || !DateTime.TryParse(MaritzDate, out DateTime rewardPointsAsOfDate))
            {
                return new RelationshipRewardsResult { IsSuccessful = false };
            }

            return new RelationshipRewardsResult
            {
                PointBalance = PointBalance,
                IsEnrolled = IsEnrolled,
                IsActive = IsActive?.ToLower() == "true",
                RewardPointsAsOfDate = rewardPointsAsOfDate,
                IsSuccessful = true,
            };
        }
    }
}
