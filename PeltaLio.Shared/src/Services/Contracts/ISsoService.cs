/*
 * Declares single sign-on lookups: secure messages, a relationship rewards URL, budgeting widget
 * URLs with an enrollUser flag, and SAML data.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Sso;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ISsoService
    {
        public Task<LivePersonDetails> GetSecureMessages();
        public Task<SingleSignOnResult> GetRelationshipRewardsSsoUrl();
        public Task<BudgetAndPlanningDetails> GetBudgetAndPlanningWidgetUrl(string widgetName, bool enrollUser);
        /// <summary>
        /// Shares its name and Sso parameter with IAuthService.GetSsoUrlAsync, but here
        /// accountAliasId is required and the result is an OrderCheckResult.
        /// </summary>
        public Task<OrderCheckResult> GetSsoUrlAsync(Sso ssoType, string accountAliasId);
        public Task<CeteraSamlResult> GetCeteraSamlAsync();
    }
}
