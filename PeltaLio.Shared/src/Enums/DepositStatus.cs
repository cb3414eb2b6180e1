using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	/// <summary>
	/// Descriptions are the server status strings; e.g. "Approved" maps to PendingCustomerApproval
	/// and "Pending" to PendingIxtavoApproval.
	/// </summary>
	public enum DepositStatus
	{
        [Description("Pending")] PendingIxtavoApproval,
        [Description("Approved")] PendingCustomerApproval,
        [Description("Canceled")] Cancelled,
        [Description("Completed")] Completed,
        [Description("Declined")] Declined,
        /// <summary>
        /// An empty status string maps to Unknown.
        /// </summary>
        [Description("")] Unknown,
    }
}
