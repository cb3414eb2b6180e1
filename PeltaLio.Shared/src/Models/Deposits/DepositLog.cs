/*
 * Flat BaseModel record of a logged deposit: a subset of Deposit's fields, using DepositId where
 * Deposit uses Id, and without images, limits or fee records.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Deposits
{
    public class DepositLog : BaseModel
    {
        public string DisplayAccountNum { get; set; }
        public decimal Amount { get; set; }
        public string FundAvailabilityType { get; set; }
        public string FundAvailabilityFee { get; set; }
        public bool IsImmediate { get; set; }
        public string ItemId { get; set; }
        public string DepositId { get; set; }
        public bool IsPendingCustomerOrIxtavoApproval { get; set; }
        public bool IsPendingCustomerApproval { get; set; }
        /// <summary>
        /// Uses the same DepositStatus enum as Deposit, but derives no IsCancelled or IsDeclined
        /// flags.
        /// </summary>
        public DepositStatus Status { get; set; }
    }
}
