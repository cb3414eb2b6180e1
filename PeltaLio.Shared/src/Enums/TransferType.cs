/*
 * Transfer amount kinds with two-letter member names; each Description gives the full balance or
 * amount label.
 */
namespace PeltaLio.Shared.Enums
{
	public enum TransferType
	{
		[System.ComponentModel.Description("CurrentBalance")]
		CB,

		[System.ComponentModel.Description("StatementBalance")]
		SB,

		[System.ComponentModel.Description("MinimumPayment")]
		MP,

		[System.ComponentModel.Description("FixedAmount")]
		FX
	}
}
