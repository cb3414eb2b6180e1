using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.TransactionImages
{
    /// <summary>
    /// Transaction detail model class for updating the detail with merchant info and transaction images model data.
    /// </summary>
    public class TransactionDetailModel
    {
        /// <summary>
        /// Gets or sets the current account.
        /// </summary>
        /// <value>The current account.</value>
        public Account CurrentAccount { get; set; }

        /// <summary>
        /// Gets or sets the current transaction.
        /// </summary>
        /// <value>The current transaction.</value>
        public Transaction CurrentTransaction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is from transactions search page.
        /// </summary>
        /// <value><c>true</c> if this instance is from transactions search page; otherwise, <c>false</c>.</value>
        public bool IsFromTransactionsSearchPage { get; set; }
    }
}
