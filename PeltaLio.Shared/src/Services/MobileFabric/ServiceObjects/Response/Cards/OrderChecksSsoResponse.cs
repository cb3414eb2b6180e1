/*
 * Adapts the single sign-on reply inherited from GetSSOResponse into an OrderCheckResult for
 * ordering checks.
 */
#region Using Directives
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Cards;
using PeltaLio.Shared.Models.Sso;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
    public class OrderChecksSsoResponse : GetSSOResponse
    {
        /// <summary>
        /// A StatusCode of "NotEligible" marks the user ineligible yet successful, whatever the
        /// base Convert reports. Any other code counts as eligible, with success and URL taken from
        /// the base result.
        /// </summary>
        public OrderCheckResult ConvertToOrderChecksResult()
        {
            var result = Convert();
            return new OrderCheckResult
            {
                IsEligibleToOrderChecks = StatusCode != "NotEligible",
                IsSuccessful = (StatusCode == "NotEligible" || result.IsSuccessful),
                Url = result.Url
            };
        }
    }
}
