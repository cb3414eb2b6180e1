/*
 * Profile kinds, each mapped to a one-letter code in its Description.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum ProfileType
	{
		[Description("P")]
		Personal,

		[Description("B")]
		Business,

		[Description("M")]
		Mixed,
	}
}
