/*
 * Gives three result codes (success, failure and locked out), numbered from zero.
 */
namespace PeltaLio.Shared.Enums
{
	public enum Status
	{
		Success = 0,
		Failure = 1,
		LockedOut = 2
	}
}
