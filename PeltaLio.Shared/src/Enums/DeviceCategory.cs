/*
 * Device platforms with Descriptions iOS and Android; IOS is zero.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum DeviceCategory
	{
		[Description("iOS")] IOS,
		[Description("Android")] Android
	}
}
