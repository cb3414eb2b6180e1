/*
 * Declares cashback calls: listing cashback accounts, listing offers and earned rewards for each
 * account alias, activating one offer detail, and switching an account's opt-in.
 */
using PeltaLio.Shared.Models.Rewards;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ICashbackService
    {
        public Task<CashbackAccounts> GetCashbackAccountsAsync();
        public Task<CashbackOffers> GetCashbackOffersAsync(string accountAliasId, string userAgent);
        /// <summary>
        /// Reports the outcome only as a bool, with no result object.
        /// </summary>
        public Task<bool> ActivateRewardAsync(string offerId, string offerDetailId);
        public Task<CashbackRewards> GetMyRewardsAsync(string accountAliasId);
        public Task<CashbackStatus> ChangeOptInStatus(string accountAliasId, bool isOptedIn);
    }
}
