/*
 * Ways to apply an overpayment, including ErrorNa, with implicit values 0 to 3.
 */
namespace PeltaLio.Shared.Enums
{
	public enum TransferOverpayment
	{
		ApplyToPrincipal,
		ApplyToNextStatement,
		NoOverpayment,
		ErrorNa,
	}
}
