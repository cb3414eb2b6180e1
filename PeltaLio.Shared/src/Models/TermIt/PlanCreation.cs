/*
 * Data for a plan creation: the selected Account, transaction and plan ids, a payment count, and
 * decimal amounts, rate and estimated interest, none computed from the others.
 */
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.TermIt
{
    public class PlanCreation : BaseModel
    {
        public Account SelectedAccount { get; set; }

        public string TransactionId { get; set; }

        public string PlanId { get; set; }

        public int NumberOfPayments { get; set; }

        public decimal TransactionAmount { get; set; }

        public decimal Amount { get; set; }

        public decimal InterestRate { get; set; }

        public decimal TotalEstimatedInterest { get; set; }
    }
}
