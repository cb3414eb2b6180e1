/*
 * Transaction posting states with upper-case member names; PENDING is the default value 0.
 */
namespace PeltaLio.Shared.Enums
{
	public enum TransactionStatus
	{
		PENDING,
		POSTED
	}
}
