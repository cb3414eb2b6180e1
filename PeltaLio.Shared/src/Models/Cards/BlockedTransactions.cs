/*
 * BaseModel result carrying a list of BlockedTransaction records; the list stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Cards
{
    public class BlockedTransactions : BaseModel
    {
        public List<BlockedTransaction> Transactions { get; set; }
    }
}
