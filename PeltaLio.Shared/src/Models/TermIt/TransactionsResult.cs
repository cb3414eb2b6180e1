/*
 * One batch of transactions with a HasMore flag; Token can be assigned only inside this assembly.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.TermIt
{
    public class TransactionsResult : BaseModel
    {
        public bool HasMore { get; set; }

        public string Token { get; internal set; }

        public List<Transaction> Transactions { get; set; }
    }
}
