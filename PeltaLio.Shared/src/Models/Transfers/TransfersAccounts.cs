using System.Collections.Generic;
using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// To manage Transfers accounts detail.
    /// </summary>
    public class TransfersAccounts
    {
        /// <summary>
        /// Gets or sets the accounts.
        /// </summary>
        /// <value>The accounts.</value>
        public List<Account> Accounts { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is recent transfer.
        /// </summary>
        /// <value><c>true</c> if this instance is recent transfer; otherwise, <c>false</c>.</value>
        public bool IsRecentTransfer { get; set; }
    }
}
