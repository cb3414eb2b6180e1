/*
 * Names account-list filters, each mapped by its Description to a separate string key.
 * AllAvailable is first and so is the zero default.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum AccountsFilter
	{
		[Description("Xamarin")] AllAvailable,
		[Description("acctSum")] SummaryView,
		[Description("alertAccounts")] AlertsEligible,
		[Description("TransfersSrc")] TransferFromEligible,
		[Description("TransfersDest")] TransferToEligible,
		[Description("rdcFromAccts")] DepositToEligible,
		[Description("recentTransfers")] RecentTransfer,
		[Description("scheduledTransfers")] ScheduledTransfer,
		[Description("addANewCheckCardAccount")] NewCheckCardEligible,
		[Description("orderChecksAccounts")] ChecksOrderEligible,
	}
}
