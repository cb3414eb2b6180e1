/*
 * Pairs the SelectedAccount with a TransactionsResult.
 */
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.TermIt
{
    public class OfferInfo : BaseModel
    {
        public Account SelectedAccount { get; set; }

        public TransactionsResult Transactions { get; set; }
    }
}
