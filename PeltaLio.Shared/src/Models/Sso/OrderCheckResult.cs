/*
 * SingleSignOnResult extended with an IsEligibleToOrderChecks flag.
 */
using PeltaLio.Shared.Models.Authentication;

namespace PeltaLio.Shared.Models.Sso
{
    public class OrderCheckResult : SingleSignOnResult
    {
        public bool IsEligibleToOrderChecks { get; set; }
    }
}
