/*
 * Ad failure classifications. Each Description holds a lowercase hyphenated tag such as
 * getads-timeout, and members have implicit values, with AdImageNodeMissing at zero.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum Classification
	{
		[Description("ad-image-node-missing")] AdImageNodeMissing,
		[Description("ad-image-404")] AdImage404,
		[Description("ad-in-json-not-in-page")] AdInJsonNotInPage,
		[Description("orphaned-ad-evergreen")] OrphanedAdEvergreen,
		[Description("orphaned-ad-evergreen-image-404")] OrphanedAdEvergreenImage404,
		[Description("getads-timeout")] GetadsTimeout,
		[Description("getads-null")] GetadsNull,
		[Description("getads-error")] GetadsError,
		[Description("unknown-error")] UnknownError
	}
}
