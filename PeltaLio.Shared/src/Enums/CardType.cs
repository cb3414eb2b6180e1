/*
 * Card kinds; each Description holds an uppercase code, and Prepaid's code is NOW.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum CardType
	{
		[Description("DEBIT")] Debit,
		[Description("CREDIT")] Credit,
		[Description("NOW")] Prepaid,
		[Description("ATM")] ATM,
		[Description("EXPENSE")] Expense               
	}
}
