/*
 * Kinds of extra logging; None is last, so Authentication is zero.
 */
namespace PeltaLio.Shared.Enums
{
	public enum AdditionalLoggingType
	{
		Authentication,
		RemoteDeposit,
		None,
	}
}
