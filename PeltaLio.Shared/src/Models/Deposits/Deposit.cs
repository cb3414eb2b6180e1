/*
 * Mutable state of one check deposit: both check images as bytes and as encoded strings, the
 * target Account, amount, fees, limits, status and a Location. Three members are computed on read
 * rather than stored: EncodedAmount from Amount, and IsCancelled and IsDeclined from Status.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using Xamarin.Essentials;

namespace PeltaLio.Shared.Models.Deposits
{
    public class Deposit : BaseModel
    {
        public string AccessibilityTitle { get; set; }
        public byte[] CheckFrontImage { get; set; }
        public byte[] CheckBackImage { get; set; }
        public string CheckFrontEncodedImage { get; set; }
        public string CheckBackEncodedImage { get; set; }
        public Account Account { get; set; }
        public string DisplayAccountNum { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Recomputed from Amount through Base64Encoder on every read, so it follows the current
        /// Amount and has no setter.
        /// </summary>
        public string EncodedAmount => Base64Encoder.Encode(Amount);
        public string DisplayAmount { get; set; }
        public string CheckDate { get; set; }
        public string FundAvailabilityType { get; set; }
        public string FundAvailabilityFee { get; set; }
        public decimal DailyLimit { get; set; }
        public decimal MonthlyLimit { get; set; }
        public RDCFeeRecord FeeRecord { get; set; }
        public bool IsImmediate { get; set; }
        public string ItemId { get; set; }
        public string Id { get; set; }
        public string FeeItemId { get; set; }
        public string FeeInfo { get; set; }
        public bool IsPendingCustomerOrIxtavoApproval { get; set; }
        /// <summary>
        /// Location is a Xamarin.Essentials type and stays null until assigned.
        /// </summary>
        public Location CurrentLocation { get; set; }
        public bool IsPendingCustomerApproval { get; set; }
        public string Hash { get; set; }
        /// <summary>
        /// Both flags read Status each time, so assigning Status is the only way to change them.
        /// </summary>
        public bool IsCancelled => Status == DepositStatus.Cancelled;
        public bool IsDeclined => Status == DepositStatus.Declined;
        public bool IsDepositCustomerClarityFlagEnabled { get; set;  }
        public bool IsChevronIconVisible { get; set; }
        public DepositStatus Status { get; set; }
        public string FeeAmountRange { get; set; }
        public int PagePosition { get; set; }
    }
}
