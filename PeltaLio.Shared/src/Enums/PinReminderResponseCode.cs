/*
 * PIN reminder outcomes. Match by Description text rather than by member name, since the two are
 * not always spelled alike.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum PinReminderResponseCode
	{
		[Description("SystemUnavailable")]
		SystemUnavailable,

		[Description("CardNotActiv")]
		CardNotActive,

		[Description("Success")]
		Success,

		[Description("")]
		Unknown,
	}
}
