using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IAuthService
    {
        /// <summary>
        /// The accountAliasId scopes the single sign-on link to one account.
        /// </summary>
        public Task<SingleSignOnResult> GetSsoUrlAsync(Sso ssoType, string accountAliasId = null);
        public Task<SingleSignOnResult> GetNotificationCenterSso(NotificationCenterDeepLink deepLink);
        /// <summary>
        /// The token is the one from the notification center session that is to be ended.
        /// </summary>
        public Task DeleteNotificationCenterSession(string token);
    }
}
