/*
 * Holds one account transaction's display values, mostly as strings, with value equality and a
 * matching hash so it can be found and deduplicated in hashed collections. Equals and GetHashCode
 * share the same core fields, and UpdateChevronAutomationId fills the chevron id from
 * TransactionType. Because Equals checks the chevron id only when this instance has one, calling
 * UpdateChevronAutomationId can change whether two transactions compare equal.
 */
using PeltaLio.Shared.Enums;
using System;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models
{
    public class Transaction
    {
        public string Id { get; set; }
        public bool CanEditMemo { get; set; }
        public string Memo { get; set; }
        public string Date { get; set; }
        public string PostedDate { get; set; }
        public string Description { get; set; }
        public string Amount { get; set; }
        public string AmountADA { get; set; }
        public string RunningBalance { get; set; }
        public string TransactionType { get; set; }
        public string TransactionAda { get; set; }
        public TransactionStatus TransStatus { get; set; }
        public bool IsRunningBalanceVisible { get; set; }
        public long SequenceNumber { get; set; }
        public bool IsTransactionEligibleToShowDetails { get; set; }
        public string ChevronAutomationId { get; set; }
        public MerchantInfo MerchantInfo { get; set; }

        //Used for smbDec misc debit transaction details
        public string LastFourOfCard { get; set; }
        public string CleansedDescription { get; set; }
        public string OriginalDescription { get; set; }
        public string TransactionDate { get; set; }
        public bool IsCheckTransactionType { get; set; }

        /// <summary>
        /// When this instance's chevron id is null, any id on the other side is accepted; otherwise
        /// both ids must match exactly.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or any non-Transaction object, so both
            // cases return false.
            Transaction tx = obj as Transaction;
            if (tx == null)
                return false;
            // String fields are compared by exact text, so an amount of "10.00" does not equal
            // "10.0".
            return this.Date == tx.Date
                && this.Amount == tx.Amount
                && this.Description == tx.Description
                && this.TransStatus == tx.TransStatus
                && this.SequenceNumber == tx.SequenceNumber
                && this.IsTransactionEligibleToShowDetails == tx.IsTransactionEligibleToShowDetails
                && (ChevronAutomationId == null || this.ChevronAutomationId == tx.ChevronAutomationId);
        }

        public override int GetHashCode()
        {
            // Hashing uses the fields that Equals always compares. The chevron id is left out
            // because Equals compares it only when this instance has one.
            unchecked
            {
                int hash = 17;
                // A null string adds 0, so null and missing values hash alike; unchecked lets the
                // running product wrap instead of throwing.
                hash = hash * 31 + (Date?.GetHashCode() ?? 0);
                hash = hash * 31 + (Amount?.GetHashCode() ?? 0);
                hash = hash * 31 + (Description?.GetHashCode() ?? 0);
                hash = hash * 31 + TransStatus.GetHashCode();
                hash = hash * 31 + SequenceNumber.GetHashCode();
                hash = hash * 31 + IsTransactionEligibleToShowDetails.GetHashCode();
                return hash;
            }
        }

        public void UpdateChevronAutomationId()
        {
            // A null or empty type leaves any existing chevron id as it is, and so does any type
            // other than check or deposit.
            if (!string.IsNullOrEmpty(TransactionType))
            {
                // The match ignores case, so "check" and "Check" both select the check image id.
                if (TransactionType.Equals("CHECK", StringComparison.InvariantCultureIgnoreCase))
                {
                    ChevronAutomationId = "ChevronImageForCheck";
                    return;
                }
                if (TransactionType.Equals("DEPOSIT", StringComparison.InvariantCultureIgnoreCase))
                {
                    ChevronAutomationId = "ChevronImageForDeposit";
                }
            }
        }
    }
}
