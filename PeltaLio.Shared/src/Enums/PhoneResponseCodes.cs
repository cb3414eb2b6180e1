/*
 * Phone response outcomes whose Descriptions carry the response codes. Match by Description text,
 * because the implicit ordinals 0 to 8 do not follow those codes.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum PhoneResponseCodes
	{
		[Description("0001")]
		CustomerNotFound,

		[Description("0002")]
		InvalidAuthenticatedUser,

		[Description("0003")]
		InvalidPhoneType1,
		
		[Description("0004")]
		InvalidPhoneType2,
		
		[Description("0005")]
		InvalidPhoneNumber1,
		
		[Description("0006")]
		InvalidPhoneNumber2,
		
		[Description("9998")]
		SystemUnavailable,
		
		[Description("9999")]
		InvalidRequest,

		[Description("")]
		None,
	}
}
