/*
 * Wraps the sign-on and single-sign-on server calls: signing on with credentials and device
 * details, answering a challenge question, and fetching or deleting single-sign-on data for the
 * notification center and other targets. Each method posts a request object to its own fixed
 * endpoint through the inherited HttpService and converts the typed reply into an app model. The
 * methods keep no state of their own, so they can be called in any order.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Authentication
{
    public class AuthService : BaseService, IAuthService
    {
        private readonly Endpoint _getNotificationCenterSsoUrl = new Endpoint("NotificationCenterService/getNotificationCenterSso", "1.0");
        private readonly Endpoint _deleteNotificationCenterSessionUrl = new Endpoint("NotificationCenterService/deleteNotificationCenterSession", "1.0");
        private readonly Endpoint _getSsoEndpoint = new Endpoint("MMIS/getSsoData", "2.1");
        private readonly Endpoint _signOnEndpoint = new Endpoint("SignOnService/signOn", "1.0");
        private readonly Endpoint _answerChallengeEndpoint = new Endpoint("ChallengeService/answerChallenge", "1.0");

        public AuthService(HttpService httpService) : base(httpService)
        {
        }

        /// <summary>
        /// Builds the request from the deep link and returns the converted SingleSignOnResult, or
        /// null if the reply is null.
        /// </summary>
        public async Task<SingleSignOnResult> GetNotificationCenterSso(NotificationCenterDeepLink deepLink)
        {
            var response = await HttpService.PostAsync<GetNotificationCenterSsoRequest, GetNotificationCenterSsoResponse>(
                     _getNotificationCenterSsoUrl, new GetNotificationCenterSsoRequest(deepLink));
            var getNotifiSso = response?.Convert();
            return getNotifiSso;
        }

        /// <summary>
        /// Returns the posting task itself, so callers await only completion; the BaseResponse
        /// reply is not converted or returned.
        /// </summary>
        public Task DeleteNotificationCenterSession(string token)
        {
            return HttpService.PostAsync<DeleteNotificationCenterSessionRequest, BaseResponse>(
                     _deleteNotificationCenterSessionUrl, new DeleteNotificationCenterSessionRequest(token));
        }

        /// <summary>
        /// accountAliasId is optional and defaults to null, so calls that only name an Sso type
        /// still build a GetSSORequest.
        /// </summary>
        public async Task<SingleSignOnResult> GetSsoUrlAsync(Sso ssoType, string accountAliasId = null)
        {
            
            // The reply is converted straight after the await, with no null-conditional step in
            // between.
            return (await HttpService.PostAsync<GetSSORequest, GetSSOResponse>(
                 _getSsoEndpoint, new GetSSORequest(ssoType, accountAliasId))).Convert();
        }

        /// <summary>
        /// All ten arguments go unchanged into SignonRequest in the same order, so the parameter
        /// order here must match that constructor.
        /// </summary>
        public async Task<User> SignOnAsync(string userId, string password, string touchIdKey, string deviceName, string udid, string deviceType,
            string appVersion, string osVersion, string isRootedEncrypted, string userAgent)
        {
            var response = await HttpService.PostAsync<SignonRequest, SignonResponse>(_signOnEndpoint,
                new SignonRequest(userId, password, touchIdKey, deviceName, udid, deviceType, appVersion, osVersion, isRootedEncrypted, userAgent));
            return response?.Convert();
        }

        /// <summary>
        /// The answer arrives already encrypted and is forwarded as given; nothing in this method
        /// encrypts it.
        /// </summary>
        public async Task<MfaValidationResult> ValidateAnswer(string questionId, string encryptedAnswer, string deviceName, string udid)
        {
            var response = await HttpService.PostAsync<ChallengeRequest, ChallengeResponse>(_answerChallengeEndpoint,
                new ChallengeRequest(questionId, encryptedAnswer, deviceName, udid));
            return response?.Convert();
        }

    }
}
