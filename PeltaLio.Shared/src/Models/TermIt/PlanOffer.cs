/*
 * One plan offer: a PlanId, a payment count, and decimal amount, interest and interest amount,
 * each stored rather than derived.
 */
namespace PeltaLio.Shared.Models.TermIt
{
    public class PlanOffer : BaseModel
    {
        public string PlanId { get; set; }

        public int NumberOfPayments { get; set; }

        public decimal Amount { get; set; }

        public decimal Interest { get; set; }

        public decimal InterestAmount { get; set; }
    }
}
