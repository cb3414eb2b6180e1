/*
 * Pairs the account currently shown with the selected transaction tab.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Accounts
{
    public class TransactionsData
    {
        public Account CurrentAccount { get; set; }
        public TransactionTabs CurrentTab { get; set; }
    }
}
