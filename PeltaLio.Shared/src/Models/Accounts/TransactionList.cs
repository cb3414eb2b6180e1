/*
 * List of transactions with value equality: two lists are equal when they have the same count and
 * each pair at the same index is equal by Transaction.Equals.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Accounts
{
    public class TransactionList : BaseModel
    {
        public List<Transaction> Transactions { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var temp = obj as TransactionList;

            if (temp == null)
            {
                return false;
            }

            if (Transactions.Count != temp.Transactions.Count)
            {
                return false;
            }
            // Element order matters, so the same transactions in a different order compare
            // unequal.
            for (var i = 0; i < Transactions.Count; i++)
            {
                if (!Transactions[i].Equals(temp.Transactions[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Lists that are equal have the same count, so it is a hash that agrees with Equals.
            return Transactions?.Count ?? 0;
        }
    }
}
