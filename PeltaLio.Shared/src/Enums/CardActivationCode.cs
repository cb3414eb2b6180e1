/*
 * Activation codes with explicit hex values 0 to 3; Unknown is 0 and the default.
 */
namespace PeltaLio.Shared.Enums
{
	public enum CardActivationCode
	{
		Unknown = 0x00,
		ReissueCard = 0x01,
		CardStolenReplace = 0x02,
		CardStolenDoNotReplace = 0x03,
	}
}
