/*
 * How long a recurring transfer runs. It uses values 0 to 2, the same numbering as
 * PaymentDuration, with different Description text.
 */
namespace PeltaLio.Shared.Enums
{
	public enum TransferDuration
	{
		[System.ComponentModel.Description("Transfer Until Further Notice")]
		UntilFurtherNotice = 0,

		[System.ComponentModel.Description("Number of Transfers to Complete")]
		NumberOfTransfers = 1,

		[System.ComponentModel.Description("Final Transfer Date")]
		FinalTransferDate = 2
	}
}
