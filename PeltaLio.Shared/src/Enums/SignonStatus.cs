/*
 * Gives three sign-on outcomes (success, failed and challenge), numbered zero to two.
 */
namespace PeltaLio.Shared.Enums
{
	public enum SignonStatus
	{
		Success = 0,
		Failed = 1,
		Challenge = 2
	}
}
