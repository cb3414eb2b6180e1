/*
 * Converts a plan offers reply, read from the "planOffers" JSON field, into a result holding the
 * transaction amount and a list of offers. Each offer is renamed field by field into a PlanOffer.
 * A missing list becomes an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt
{
    public class TermItPlanOffersResponse : BaseResponse
    {
        public decimal TransactionAmount { get; set; }

        [JsonProperty("planOffers")]
        public List<PlanOfferDetails> AvailablePlanOffers { get; set; }

        public PlanOffersResult Convert()
        {
            return new PlanOffersResult
            {
                TransactionAmount = TransactionAmount,
                PlanOffers = ConvertToTermItPlanOfferList(AvailablePlanOffers),
                IsSuccessful = IsSuccessful
            };
        }

        /// <summary>
        /// Keeps the service's order, and through the ?. and ?? pair a null input list gives an
        /// empty list, never null.
        /// </summary>
        internal List<PlanOffer> ConvertToTermItPlanOfferList(List<PlanOfferDetails> planOfferList)
        {
            var planOffers = planOfferList?.Select(planResponse => ConvertToPlan(planResponse))
                .Where(plan => plan != null).ToList();
            return planOffers ?? new List<PlanOffer>();
        }

        /// <summary>
        /// Renames the service fields onto the offer model, e.g. AvailablePlanId becomes PlanId,
        /// PlanApr becomes Interest, PaymentAmount becomes Amount and TotalEstimatedInterest
        /// becomes InterestAmount.
        /// </summary>
        private PlanOffer ConvertToPlan(PlanOfferDetails planOffer)
        {
            return new PlanOffer
            {
                PlanId = planOffer.AvailablePlanId,
                Interest = planOffer.PlanApr,
                Amount = planOffer.PaymentAmount,
                NumberOfPayments = planOffer.NumberOfPayments,
                InterestAmount = planOffer.TotalEstimatedInterest
            };
        }
    }
}
