/*
 * Risk rating event kinds, each with an upper-case Description string.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    public enum RiskRatingEvent
    {
        [Description("DEPOSIT")]
        Deposit,

        [Description("PAYMENT")]
        Payment
    }
}
