/*
 * Turns a rewards single sign-on reply into a sign-on result carrying the URL and the token.
 */
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Authentication;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Rewards
{
    public class RewardsSSOResponse : BaseResponse
    {
        [JsonProperty]
        public string SsoUrl { get; set; }

        [JsonProperty]
        public string SsoToken { get; set; }

        [JsonProperty]
        public string StatusCode { get; set; }

        public SingleSignOnResult Convert()
        {
            // Success is decided only by SsoUrl being non-blank; the inherited IsSuccessful and
            // StatusCode are ignored, and on failure neither the URL nor the token is copied.
            return string.IsNullOrWhiteSpace(SsoUrl)
                ? new SingleSignOnResult {IsSuccessful = false}
                : new SingleSignOnResult {Url = SsoUrl, Token = SsoToken, IsSuccessful = true};
        }
    }
}
