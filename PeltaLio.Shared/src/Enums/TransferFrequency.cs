/*
 * Transfer schedule choices, each carrying a backend frequency string in its Description. OneTime
 * and Monthly share their strings with PaymentFrequency.
 */
namespace PeltaLio.Shared.Enums
{
	//Map to backend values; DON'T CHANGE THEM.
	public enum TransferFrequency
	{
		/// <summary>
		/// Implicit values run from 0 for OneTime to 8 for Annually, so reordering members changes
		/// the numbers as well as the order.
		/// </summary>
		[System.ComponentModel.Description("OnetimeTransfer")]
		OneTime,

		[System.ComponentModel.Description("WeeklyTransfer")]
		Weekly,

		[System.ComponentModel.Description("BiweeklyTransfer")]
		EveryTwoWeeks,

		[System.ComponentModel.Description("MonthlyTransfer")]
		Monthly,

		[System.ComponentModel.Description("TwicemonTransfer")]
		SemiMonthly,

		[System.ComponentModel.Description("BimonthTransfer")]
		EveryTwoMonths,

		[System.ComponentModel.Description("QtrlyTransfer")]
		Quarterly,

		[System.ComponentModel.Description("SemiannTransfer")]
		SemiAnnualy,

		[System.ComponentModel.Description("AnnualTransfer")]
		Annually
	}
}
