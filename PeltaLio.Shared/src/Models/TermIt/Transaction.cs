/*
 * One transaction with id, card and account number strings, a DateTime date, a description and a
 * decimal amount.
 */
using System;

namespace PeltaLio.Shared.Models.TermIt
{
    public class Transaction : BaseModel
    {
        public string TransactionId { get; set; }

        public string CardNumber { get; set; }

        public DateTime TransactionDate { get; set; }

        public string Description { get; set; }

        public decimal TransactionAmount { get; set; }

        public string AccountNumber { get; set; }
    }
}
