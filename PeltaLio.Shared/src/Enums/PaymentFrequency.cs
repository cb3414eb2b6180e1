/*
 * Payment frequency choices; their Descriptions reuse the OneTime and Monthly strings in
 * TransferFrequency.
 */
namespace PeltaLio.Shared.Enums
{
	public enum PaymentFrequency
	{
		[System.ComponentModel.Description("OnetimeTransfer")]
		OneTime = 0,

		[System.ComponentModel.Description("MonthlyTransfer")]
		Monthly = 1,
	}
}
