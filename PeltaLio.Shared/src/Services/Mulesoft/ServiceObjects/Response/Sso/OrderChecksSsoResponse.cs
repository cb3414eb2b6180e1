/*
 * Converts an order-checks sign-on reply either into a plain sign-on result or, through
 * ConvertToOrderChecksResult, into an eligibility result that is built on top of Convert.
 */
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Sso;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Sso
{
    public class OrderChecksSsoResponse : BaseResponse
    {
        private const string NotEligible = "NotEligible";
        public string SsoUrl { get; set; }
        public string StatusCode { get; set; }

        public SingleSignOnResult Convert()
        {
            // Both the inherited success flag and a non-empty URL are required; otherwise no URL
            // is returned.
            return !IsSuccessful || string.IsNullOrEmpty(SsoUrl)
                ? new SingleSignOnResult {IsSuccessful = false}
                : new SingleSignOnResult {Url = SsoUrl, IsSuccessful = true};
        }

        public OrderCheckResult ConvertToOrderChecksResult()
        {
            var result = Convert();
            return new OrderCheckResult
            {
                IsEligibleToOrderChecks = StatusCode != NotEligible,
                IsSuccessful = StatusCode == NotEligible || result.IsSuccessful,
                Url = result.Url
            };
        }
    }
}
