/*
 * Phone number kinds, serialized through their EnumMember values rather than member names.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Enums
{
	public enum PhoneNumberType
	{
		[EnumMember(Value = "M")]
		Mobile = 0,

		[EnumMember(Value = "H")]
		Home = 1,

		[EnumMember(Value = "")]
		Other = 2,
	}
}
