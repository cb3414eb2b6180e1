/*
 * Transaction screen tabs. Description gives each tab's label, and TermIt is shown as "Term It".
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum TransactionTabs
	{
		[Description(nameof(Transactions))]
		Transactions,

		[Description(nameof(Statements))]
		Statements,

		[Description("Term It")]
		TermIt,
	}
}
