/*
 * Holds a credit score reply and converts it into a FicoScore model. Convert copies the scalar
 * fields directly and passes the reason list through a private helper that maps each reason to a
 * score factor. Because of that helper, the model gets an empty list rather than null when the
 * reply carries no reasons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Fico;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Fico;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Fico
{
    public class CreditScoreResponse : BaseResponse
    {
        public int Score { get; set; }

        public string Description { get; set; }

        public IList<Reason> Reasons { get; set; }

        public string ScoreRange { get; set; }

        public DateTime AsOfDate { get; set; }

        /// <summary>
        /// Bound to the JSON field "creditScoreStatus" instead of a name taken from the property.
        /// </summary>
        [JsonProperty("creditScoreStatus")]
        public CreditScoreStatus Status { get; set; }

        public string TermsAndConditions { get; set; }

        public FicoScore Convert()
        {
            return new FicoScore
            {
                IsSuccessful = IsSuccessful,
                Score = Score,
                Description = Description,
                KeyFactors = ConvertToFicoReasonList(Reasons),
                ScoreRange = ScoreRange,
                AsOfDate = AsOfDate,
                Status = Status,
                TermsAndConditions=TermsAndConditions
            };
        }

        private IList<FicoScoreFactor> ConvertToFicoReasonList(IList<Reason> reasons)
        {
            // A null reasons list short-circuits to null here and is replaced by an empty list on
            // the next line; otherwise the factors keep the order in which the service sent the
            // reasons.
            var keyFacts = reasons?.Select(reason => ConvertToFicoReason(reason)).ToList();
            return keyFacts ?? new List<FicoScoreFactor>();
        }

        /// <summary>
        /// Copies the code and the three description texts of a reason one to one into a score
        /// factor.
        /// </summary>
        private FicoScoreFactor ConvertToFicoReason(Reason reason) =>
            new FicoScoreFactor
            {
                Code = reason.Code,
                FullDescription = reason.FullDescription,
                KeepInMindDescription = reason.KeepInMindDescription,
                StatementReason = reason.StatementReason
            };
    }
}
