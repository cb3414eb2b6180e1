/*
 * Names of custom parameters, with implicit values starting at ScreenName zero.
 */
namespace PeltaLio.Shared.Enums
{
	public enum CustomParameters
	{
		ScreenName,
		IsProd,
		AuthRcifid,
		ProfileType,
		CustomerSegment
	}
}
