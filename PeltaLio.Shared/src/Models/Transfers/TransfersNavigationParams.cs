using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// Initilize From account and to acount from navigation params in to transfers detail page.
    /// </summary>
    public class TransfersNavigationParams
    {
        /// <summary>
        /// Gets or sets the name of the account based on selection from.
        /// </summary>
        /// <value>From account.</value>
        public Account FromAccount { get; set; }

        /// <summary>
        /// Gets or sets the name of the account based on selection to.
        /// </summary>
        /// <value>To account.</value>
        public Account ToAccount { get; set; }
    }
}
