/*
 * Its one member's Description equals that of AccountsFilter.DepositToEligible.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
	public enum DepositsFilter
	{
        [Description("rdcFromAccts")] DepositToEligible
    }
}
