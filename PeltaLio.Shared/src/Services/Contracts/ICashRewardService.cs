/*
 * Declares a reward details lookup by account alias, type, subtype and bank type, and two single
 * sign-on URL requests that both take the alias and a tsys account id.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Rewards;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ICashRewardService
    {
        public Task<CashRewardsDetails> GetRewardsDetails(string accountAliasId, AccountType type, AccountSubType subType, string bankType);
        public Task<SingleSignOnResult> GetSsoUrl(string accountAliasId, string tsysAccountId);
        /// <summary>
        /// GetSsoUrlV2 has the same parameters and result type as GetSsoUrl.
        /// </summary>
        public Task<SingleSignOnResult> GetSsoUrlV2(string accountAliasId, string tsysAccountId);
    }
}
