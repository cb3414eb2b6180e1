/*
 * Turns a cash card single sign-on reply into a SingleSignOnResult whose success rests only on
 * having a URL.
 */
#region Using Directives
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Authentication;

#endregion

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Rewards
{
    public class GetCashCardSSOResponse : BaseResponse
    {
        #region Public Properties

        [JsonProperty]
        public string SsoUrl { get; set; }

        [JsonProperty]
        public string StatusCode { get; set; }

        #endregion
        
        #region Convert Methods

        public SingleSignOnResult Convert()
        {
            // Neither the inherited call status nor StatusCode is consulted; a null, empty or
            // whitespace URL gives failure, and any other value gives success.
            if (string.IsNullOrWhiteSpace(SsoUrl))
                return new SingleSignOnResult { IsSuccessful = false};

            return new SingleSignOnResult
            {
                Url = SsoUrl,
                IsSuccessful = true
            };
        }

        #endregion
    }
}
