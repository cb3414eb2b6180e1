/*
 * Converts a page of plan details into a PlansResult holding a list of Plan models and the
 * inherited success flag. Each detail is flattened into a Plan, and the transaction amount and
 * current APR are pulled from nested objects. The paging fields IsMoreAvailable and NextPageToken
 * are not copied into the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.TermIt;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt
{
    public class TermItPlansResponse : BaseResponse
    {
        public bool IsMoreAvailable { get; set; }
        public string NextPageToken { get; set; }

        public List<PlanDetails> PlanDetails { get; set; }

        public PlansResult Convert()
        {
            return new PlansResult
            {
                Plans = ConvertToTermItPlans(PlanDetails),
                IsSuccessful = IsSuccessful
            };
        }

        /// <summary>
        /// Keeps the input order and returns an empty list instead of null when planDetailList is
        /// null.
        /// </summary>
        internal List<Plan> ConvertToTermItPlans(List<PlanDetails> planDetailList)
        {
            var plans = planDetailList?.Select(plan => ConvertToTermItPlan(plan))
                .Where(termItPlan => termItPlan != null).ToList();
            return plans ?? new List<Plan>();
        }

        private Plan ConvertToTermItPlan(PlanDetails planDetails)
        {
            return new Plan
            {
                PlanId = planDetails.PlanId,
                PlanName = planDetails.PlanName,
                PlanNickName = planDetails.PlanNickName,
                PlanCreated = planDetails.PlanCreationDate,
                PaymentAmount = planDetails.PaymentAmount,
                RateAmount = planDetails.RateAmount,
                AmountOutstanding = planDetails.AmountOutstanding,
                TotalPayments = planDetails.TotalPayments,
                PaymentsRemaining = planDetails.PaymentsRemaining,
                HasPlanExpired = planDetails.HasPlanExpired,
                PercentageComplete = planDetails.PercentageComplete,
                PlanTransactionAmount = planDetails.Transaction.Amount,
                PlanApr = planDetails.AprInfo.CurrentApr
            };
        }
    }
}
