/*
 * Proxy for the cashback rewards endpoints: listing eligible accounts, fetching offers and earned
 * rewards for an account, activating an offer and switching an account's opt-in status. Each
 * method posts a request object through the shared HttpService and returns the converted response.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Rewards;
using PeltaLio.Shared.Providers.DateTime;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Rewards;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Rewards
{
    public class CashbackService : BaseService, ICashbackService
    {
        /// <summary>
        /// Passed only to the offers conversion; no other call here uses it.
        /// </summary>
        private readonly IDateTimeProvider _dateTimeProvider;

        private readonly Endpoint _optInUrl = new Endpoint("OptInService/optIn", "1.2");
        private readonly Endpoint _optOutUrl = new Endpoint("OptOutService/optOut", "1.2");

        private readonly Endpoint _getCashbackAccountsUrl =
            new Endpoint("OffersAccountsService/getOfferAccounts", "1.0");

        private readonly Endpoint _getCashbackOffersUrl = new Endpoint("OffersService/GetOffers", "1.2");
        private readonly Endpoint _getMyRewardsUrl = new Endpoint("RewardsSecurityService/GetMyRewards", "1.2");
        private readonly Endpoint _activateRewardUrl = new Endpoint("CardlyticsService/SummaryOfferExpanded", "1.2");

        public CashbackService(HttpService httpService, IDateTimeProvider dateTimeProvider) : base(httpService)
        {
            _dateTimeProvider = dateTimeProvider;
        }

        public async Task<CashbackAccounts> GetCashbackAccountsAsync()
        {
            // This endpoint takes no request fields, so null is posted as the body.
            var response =
                await HttpService
                    .PostAsync<GetCashbackAccountsRequest, GetCashbackAccountsResponse>(_getCashbackAccountsUrl,
                        null);
            return response.Convert();
        }

        public async Task<CashbackOffers> GetCashbackOffersAsync(string accountAliasId, string userAgent)
        {
            var request = new GetCashbackOffersRequest(accountAliasId, userAgent);
            var response = await HttpService
                .PostAsync<GetCashbackOffersRequest, GetCashbackOffersResponse>(_getCashbackOffersUrl, request);
            // The offers response is the only conversion here that receives the date-time
            // provider.
            return response.Convert(_dateTimeProvider);
        }

        /// <summary>
        /// Activation needs both the offer id and the offer detail id, which are posted together to
        /// the activation endpoint.
        /// </summary>
        public async Task<bool> ActivateRewardAsync(string offerId, string offerDetailId)
        {
            var request = new ActivateRewardRequest(offerId, offerDetailId);
            var response = await HttpService
                .PostAsync<ActivateRewardRequest, ActivateRewardResponse>(_activateRewardUrl, request);
            return response.Convert();
        }

        public async Task<CashbackRewards> GetMyRewardsAsync(string accountAliasId)
        {
            var request = new GetMyRewardsRequest(accountAliasId);
            var response = await HttpService
                .PostAsync<GetMyRewardsRequest, GetMyRewardsResponse>(_getMyRewardsUrl, request);
            return response.Convert();
        }

        public async Task<CashbackStatus> ChangeOptInStatus(string accountAliasId, bool isOptedIn)
        {
            // Opting in and opting out go to two different endpoints: isOptedIn true posts to
            // OptInService/optIn, and false posts to OptOutService/optOut. The same flag is also
            // carried inside the request.
            var url = isOptedIn ? _optInUrl : _optOutUrl;
            var request = new OptInStatusChangeRequest(accountAliasId, isOptedIn);
            var response =
                await HttpService.PostAsync<OptInStatusChangeRequest, OptInResponse>(url, request);
            return response.Convert();
        }
    }
}
