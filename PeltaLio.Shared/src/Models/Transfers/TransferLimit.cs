using PeltaLio.Shared.Models.Accounts;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// Transfer limit.
    /// </summary>
    public class TransferLimit
    {
        /// <summary>
        /// Gets or sets the account.
        /// </summary>
        /// <value>The account.</value>
        public Account Account { get; set; }

        /// <summary>
        /// Gets or sets the loan details.
        /// </summary>
        /// <value>The loan details.</value>
        public LoanDetails LoanDetails { get; set; }

        /// <summary>
        /// Gets or sets the display balance.
        /// </summary>
        /// <value>The display balance.</value>
        public decimal DisplayBalance { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deposit only.
        /// </summary>
        /// <value><c>true</c> if this instance is deposit only; otherwise, <c>false</c>.</value>
        public bool IsDepositOnly { get; set; }

        /// <summary>
        /// Gets or sets the minimum from account amount.
        /// </summary>
        /// <value>The minimum amount.</value>
        public string FromAccountMinimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum from account amount.
        /// </summary>
        /// <value>The maximum amount.</value>
        public string FromAccountMaximum { get; set; }
        
         /// <summary>
        /// Gets or sets the minimum to account amount.
        /// </summary>
        /// <value>The minimum amount.</value>
        public string ToAccountMinimum { get; set; }

        /// <summary>
        /// Gets or sets the maximum to account amount.
        /// </summary>
        /// <value>The maximum amount.</value>
        public string ToAccountMaximum { get; set; }

    }
}
