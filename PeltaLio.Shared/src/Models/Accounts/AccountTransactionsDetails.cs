using System;

namespace PeltaLio.Shared.Models.Accounts
{
    /// <summary>
    /// One page of an account's transactions with the account's amount and date due.
    /// </summary>
    public class AccountTransactionsDetails
    {
        public decimal AmountDue { get; set; }

        public DateTime DateDue { get; set; }

        public bool CardLinkLendingEligible { get; set; }

        public int NumberOfPages { get; set; }

        public TransactionList Transactions { get; set; }
    }
}
