/*
 * List of BlockedTransactionListItem rows with a GroupHeader string that is set separately after
 * construction.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Cards
{
    public class BlockedTransactionsGroup : List<BlockedTransactionListItem>
    {
        public BlockedTransactionsGroup(IEnumerable<BlockedTransactionListItem> items)
        {
            // A null sequence yields an empty group instead of throwing.
            if (items != null) AddRange(items);
        }

        public string GroupHeader { get; set; }
    }
}
