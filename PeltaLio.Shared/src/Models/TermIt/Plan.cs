/*
 * One plan: identifiers and names, a creation date, decimal payment, rate and outstanding amounts,
 * payment counts, an expiry flag, a completion percentage and an APR.
 */
using System;

namespace PeltaLio.Shared.Models.TermIt
{
    public class Plan : BaseModel
    {
        public string PlanId { get; set; }

        public string PlanName { get; set; }

        public string PlanNickName { get; set; }

        public DateTime PlanCreated { get; set; }

        public decimal PaymentAmount { get; set; }

        public decimal RateAmount { get; set; }

        public decimal AmountOutstanding { get; set; }

        public int TotalPayments { get; set; }

        /// <summary>
        /// PaymentsRemaining and TotalPayments are stored independently; nothing here keeps the
        /// remaining count within the total.
        /// </summary>
        public int PaymentsRemaining { get; set; }

        public bool HasPlanExpired { get; set; }

        public decimal PercentageComplete { get; set; }

        public decimal PlanApr { get; set; }

        public decimal PlanTransactionAmount { get; set; }
    }
}
