using System;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Resources;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// Transfer.
    /// </summary>
    public class Transfer : BaseModel
    {
        /// <summary>
        /// Gets the name of the ada.
        /// </summary>
        /// <value>The name of the ada.</value>
        public string AdaName
        {
            get
            {
                // Null parts become empty text in the interpolation but keep their separators, so
                // the label can contain runs like ", ,".
                return $"{AdaTransferTypeText}, {Description}, {DisplayAmount}, {TransferStatus}";
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is scheduled transfer.
        /// </summary>
        /// <value><c>true</c> if this instance is scheduled transfer; otherwise, <c>false</c>.</value>
        public bool IsScheduledTransfer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is recent transfer.
        /// </summary>
        /// <value><c>true</c> if this instance is recent transfer; otherwise, <c>false</c>.</value>
        public bool IsRecentTransfer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is recent status visible.
        /// </summary>
        /// <value><c>true</c> if this instance is recent status visible; otherwise, <c>false</c>.</value>
        public bool IsRecentStatusVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is recurring flag enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is recurring flag enabled; otherwise, <c>false</c>.</value>
        public bool IsRecurringFlagEnabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is edit transfer.
        /// </summary>
        /// <value><c>true</c> if this instance is edit transfer; otherwise, <c>false</c>.</value>
        public bool IsEditTransfer { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets the transfer identifier.
        /// </summary>
        /// <value>The transfer identifier.</value>
        public string TransferId { get; set; }

        /// <summary>
        /// Gets or sets the transfer date.
        /// </summary>
        /// <value>The transfer date.</value>
        public DateTime TransferDate { get; set; }

        /// <summary>
        /// Gets or sets the transfer status.
        /// </summary>
        /// <value>The transfer status.</value>
        public string TransferStatus { get; set; }

        /// <summary>
        /// Gets or sets the name of the from account.
        /// </summary>
        /// <value>The name of the from account.</value>
        public string FromAccountName { get; set; }

        /// <summary>
        /// Gets or sets the name of the to account.
        /// </summary>
        /// <value>The name of the to account.</value>
        public string ToAccountName { get; set; }

        /// <summary>
        /// Gets or sets the reference no.
        /// </summary>
        /// <value>The reference no.</value>
        public string ReferenceNo { get; set; }

        /// <summary>
        /// Gets or sets from account.
        /// </summary>
        /// <value>From account.</value>
        public Account FromAccount { get; set; }

        /// <summary>
        /// Gets or sets to account.
        /// </summary>
        /// <value>To account.</value>
        public Account ToAccount { get; set; }

        /// <summary>
        /// Gets or sets the overpayment amount.
        /// </summary>
        /// <value>The overpayment amount.</value>
        public decimal OverpaymentAmount { get; set; }

        /// <summary>
        /// Gets or sets the monthly payment amount.
        /// </summary>
        /// <value>The monthly payment amount.</value>
        public decimal MonthlyPaymentAmount{ get; set; }

        /// <summary>
        /// Gets or sets the type of the overpayment.
        /// </summary>
        /// <value>The type of the overpayment.</value>
        public TransferOverpayment OverpaymentType { get; set; }

        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public TransferFrequency Frequency { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        public string Duration { get; set; }

        /// <summary>
        /// Gets or sets the frequency description.
        /// </summary>
        /// <value>The frequency description.</value>
        public string FrequencyDescription { get; set; }

        /// <summary>
        /// Gets or sets the single or recurring transfer.
        /// </summary>
        /// <value>The single or recurring transfer.</value>
        public string SingleOrRecurringTransfer { get; set; }

        /// <summary>
        /// Gets or sets the final transfer amount.
        /// </summary>
        /// <value>The final transfer amount.</value>
        public decimal? FinalTransferAmount { get; set; }

        /// <summary>
        /// Gets or sets the number of transfers.
        /// </summary>
        /// <value>The number of transfers.</value>
        public int? NumberOfTransfers { get; set; }

        /// <summary>
        /// Gets or sets the final transfer date.
        /// </summary>
        /// <value>The final transfer date.</value>
        public DateTime? FinalTransferDate { get; set; }

        /// <summary>
        /// Gets or sets the model number.
        /// </summary>
        /// <value>The model number.</value>
        public string ModelNumber { get; set; }

        /// <summary>
        /// Gets or sets the ada transfer type text for from and to account name.
        /// </summary>
        /// <value>The ada transfer type text.</value>
        public string AdaTransferTypeText {get;set;}

        /// <summary>
        /// Gets or sets a value indicating whether this instance is number of transfers.
        /// </summary>
        /// <value><c>true</c> if this instance is number of transfers; otherwise, <c>false</c>.</value>
        public bool IsNumberOfTransfers { get; set; }

        /// <summary>
        /// Gets or sets the type of transfer.
        /// </summary>
        /// <value>The transfer type.</value>
        public TransferType TransferType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is credit card fixed amount.
        /// </summary>
        /// <value><c>true</c> if this instance is credit card fixed amount; otherwise, <c>false</c>.</value>
        public bool IsCreditCardFixedAmount { get; set; }

        /// <summary>
        /// Gets or sets the type of the transfer.
        /// </summary>
        /// <value>The type of the transfer.</value>
        public string TransferTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets the display amount.
        /// </summary>
        /// <value>The display amount.</value>
        public string DisplayAmount { get; set; }

        ///<summary>
        ///Gets DisplayTransferStatus
        ///</summary>
        public string DisplayTransferStatus
        {
            get
            {
                // Returns empty text when TransferStatus is null. The match ignores case. Any status other
                // than cancelled shows nothing.
                return string.Equals(TransferStatus, "CANCELLED", StringComparison.InvariantCultureIgnoreCase) ? AppResources.TransferStatus_Text : string.Empty;
            }
        }
    }
}
