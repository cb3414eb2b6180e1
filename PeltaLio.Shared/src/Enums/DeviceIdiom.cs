/*
 * Device form factors; their Descriptions are the lowercase strings phone and tablet.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum DeviceIdiom
	{
		[Description("phone")]Phone,
		[Description("tablet")]Tablet
	}
}
