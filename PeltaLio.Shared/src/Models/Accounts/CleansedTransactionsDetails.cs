/*
 * Bundles a transaction list with paging values (HasMoreTransactions, TotalTransactions,
 * PageToken) and the amount and date due. DateDue is a non-nullable DateTime, so when it is never
 * set it reads as DateTime.MinValue.
 */
using System;

namespace PeltaLio.Shared.Models.Accounts
{
    public class CleansedTransactionsDetails : BaseModel
    {
        public TransactionList Transactions { get; set; }

        public bool HasMoreTransactions { get; set; }

        public int TotalTransactions { get; set; }

        public string PageToken { get; set; }

        public bool IsRtrSystemAvailable { get; set; }

        public decimal AmountDue { get; set; }

        public DateTime DateDue { get; set; }

        public bool CardLinkLendingEligible { get; set; }
    }
}
