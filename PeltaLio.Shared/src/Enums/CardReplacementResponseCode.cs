/*
 * Card replacement outcomes; Success is 0, so an unset value reads as Success.
 */
namespace PeltaLio.Shared.Enums
{
	public enum CardReplacementResponseCode
	{
		Success,
		CardNotActive,
		SystemUnavailable,
		Unknown,
	}
}
