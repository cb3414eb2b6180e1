/*
 * Declares sign-on with credentials and device details, validation of an encrypted answer for a
 * question id, and single sign-on URL requests, including opening and deleting a notification
 * center session by token.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IAuthService
    {
        /// <summary>
        /// accountAliasId is optional and defaults to null.
        /// </summary>
        public Task<SingleSignOnResult> GetSsoUrlAsync(Sso ssoType, string accountAliasId = null);
        public Task<SingleSignOnResult> GetNotificationCenterSso(NotificationCenterDeepLink deepLink);
        public Task DeleteNotificationCenterSession(string token);
        /// <summary>
        /// isRootedEncrypted is passed as a string, not a bool.
        /// </summary>
        public Task<User> SignOnAsync(string userId, string password, string touchIdKey, string deviceName, string udid, string deviceType,
            string appVersion, string osVersion, string isRootedEncrypted, string userAgent);
        /// <summary>
        /// A null udid answers without remembering the device.
        /// </summary>
        public Task<MfaValidationResult> ValidateAnswer(string questionId, string encryptedAnswer, string deviceName, string udid);
    }
}
