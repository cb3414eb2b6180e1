/*
 * Replacement reasons with explicit hex values 0 to 4; Unknown is 0 and the default.
 */
namespace PeltaLio.Shared.Enums
{
	public enum CardReplacementReasonCode
	{
		Unknown = 0x00,
		Stolen = 0x01,
		Damaged = 0x02,
		Cancel = 0x03,
		Lost = 0x04,
	}
}
