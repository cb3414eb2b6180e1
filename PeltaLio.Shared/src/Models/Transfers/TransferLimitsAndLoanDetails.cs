using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// Transfer limits and loan details.
    /// </summary>
    public class TransferLimitsAndLoanDetails : BaseModel
    {
        /// <summary>
        /// Gets or sets the transfer limits.
        /// </summary>
        /// <value>The transfer limits.</value>
        public IList<TransferLimit> TransferLimits { get; set; }
    }
}
