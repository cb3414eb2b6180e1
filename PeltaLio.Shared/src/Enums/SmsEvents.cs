/*
 * SMS event kinds; Received is the only member, with value 0.
 */
namespace PeltaLio.Shared.Enums
{
	public enum SmsEvents
	{
		Received,
	}
}
