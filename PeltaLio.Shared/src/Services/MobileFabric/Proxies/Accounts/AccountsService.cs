/*
 * Wraps the account-related server calls. Each method builds a request object, posts it through
 * the inherited HttpService.PostAsync to one endpoint, and converts the reply into an app model,
 * returning null when the reply is null. The two account-list calls also pass the session and
 * crypto provider into the conversion. SearchTransactions stamps a cache id taken from the current
 * session id onto the criteria, then sends page 1 as a typed search and later pages to a separate
 * pagination endpoint.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers.Security;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts;
using Xamarin.Forms;
using GetTrustRequest = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Accounts.GetTrustRequest;
using GetTrustResponse = PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts.GetTrustResponse;


namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Accounts
{
    public class AccountsService : BaseService, IAccountsService
    {
        /// <summary>
        /// Held only for conversion and searching: the account-list conversions receive it, and
        /// SearchTransactions reads its SessionId to build the cache id.
        /// </summary>
        private readonly ISession _session;
        /// <summary>
        /// Passed to AccountsResponse.Convert together with the filter and session; it is not used
        /// for any outgoing request here.
        /// </summary>
        private readonly ICryptoProvider _cryptoProvider;

        /// <summary>
        /// The reporting list and the plain list below share AccountsRequest and AccountsResponse,
        /// so GetAccountsReporting and GetAccounts differ only in which of these two endpoints they
        /// post to.
        /// </summary>
        private readonly Endpoint _getAccountsReportingEndpoint = new Endpoint("AccounstListAndAdsService/GetAccountListAndAdsComposite", "1.4");
        private readonly Endpoint _getAccountsEndpoint = new Endpoint("AccountsGetListService/getAccountList", "1.4");
        private readonly Endpoint _getAccountInfoActionUrl = new Endpoint("MMIS/GetAccountInformation", "2.1");
        private readonly Endpoint _getCardsEndpoint = new Endpoint("AccountsCardsByAccountService/getCardsByAccount", "1.0");
        private readonly Endpoint _annuityDetailsUrl = new Endpoint("AnnuitiesServiceJSON/getAnnuities", "1.0");
        private readonly Endpoint _getTrustUrl = new Endpoint("TrustsSEIServiceJSON/getTrustsSEI", "1.0");
        private readonly Endpoint _getInvestmentsUrl = new Endpoint("GetInvestmentsServiceJSON/getInvestments", "1.0");
        /// <summary>
        /// Used only for pages after the first; the first page goes to an endpoint whose path is
        /// built inside SearchTransactions.
        /// </summary>
        private readonly Endpoint _searchTransactionsPageUrl = new Endpoint("PaginationService/getPage", "1.0");

        public AccountsService(HttpService httpService, ICryptoProvider cryptoProvider, ISession session) : base(httpService)
        {
            _cryptoProvider = cryptoProvider;
            _session = session;
        }

        /// <summary>
        /// The filter is used twice: it goes into the request and is passed again to Convert, so
        /// the conversion can shape the returned AccountList with it.
        /// </summary>
        public async Task<AccountList> GetAccounts(AccountsFilter filter, string appVersion, string appId, string channel, string deviceCategory, string deviceType)
        {
            var response = await HttpService.PostAsync<AccountsRequest, AccountsResponse>(
                _getAccountsEndpoint,
                new AccountsRequest(filter: filter, appVersion: appVersion, appId: appId, channel: channel, deviceCategory: deviceCategory, deviceType: deviceType));

            // A null reply gives a null AccountList rather than an exception, so callers must
            // check the result.
            return response?.Convert(filter, _session, _cryptoProvider);
        }

        public async Task<AccountList> GetAccountsReporting(AccountsFilter filter, string appVersion, string appId, string channel, string deviceCategory, string deviceType)
        {
            var response = await HttpService.PostAsync<AccountsRequest, AccountsResponse>(
                _getAccountsReportingEndpoint,
                new AccountsRequest(filter: filter, appVersion: appVersion, appId: appId, channel: channel, deviceCategory: deviceCategory, deviceType: deviceType));

            return response?.Convert(filter, _session, _cryptoProvider);
        }

        public async Task<AccountInfo> GetAccountInformation(string accountId)
        {
            var response = await HttpService.PostAsync<AccountInfoRequest, AccountInfoResponse>(
                _getAccountInfoActionUrl, new AccountInfoRequest(accountId));

            return response?.Convert();
        }

        /// <summary>
        /// Posts to the same path as CardService.GetCardsByAccount with the same request type, but
        /// reads the reply as CardListResponse instead of UserCardsResponse.
        /// </summary>
        public async Task<CardsList> GetCards(Models.Accounts.Account account, string udid)
        {
            var response = await HttpService.PostAsync<TransactionOrCardRequest, CardListResponse>(
                _getCardsEndpoint, new TransactionOrCardRequest(account, udid));

            return response?.Convert();
        }

        public async Task<AnnuityAccount> GetAnnuity(Models.Accounts.Account account)
        {
            var response = await HttpService.PostAsync<AnnuityRequest, AnnuityResponse>(
                _annuityDetailsUrl, new AnnuityRequest(account));

            return response?.Convert();
        }

        public async Task<TrustAccount> GetTrust(Models.Accounts.Account account)
        {
            var response = await HttpService.PostAsync<GetTrustRequest, GetTrustResponse>(
                _getTrustUrl, new GetTrustRequest(account));

            return response?.Convert();
        }

        public async Task<InvestmentAccount> GetInvestments(Models.Accounts.Account account)
        {
            var response = await HttpService.PostAsync<GetInvestmentsRequest, GetInvestmentsResponse>(
                _getInvestmentsUrl, new GetInvestmentsRequest(account));

            return response?.Convert();
        }

        /// <summary>
        /// The caller's criteria object is changed in place: its CacheId is overwritten on every
        /// call, whatever page is asked for.
        /// </summary>
        public async Task<TransactionList> SearchTransactions(Models.Accounts.Account account, SearchCriteria criteria, int pageNumber)
        {
            // The server keeps the search results under the cache id taken from the session id.
            criteria.CacheId = ServiceHelper.GetCacheIdFromJSessionId(_session.SessionId);
            // Only page numbers of 2 and up use pagination; 1, 0 and negative numbers all run a
            // fresh typed search.
            if (pageNumber <= 1)
            {
                // The path ends in the criteria's SearchType text, so a SearchType rendering as
                // "Amount" posts to TransactionsSearchService/searchTransactionsByAmount with the
                // "1.0" argument.
                var response = await HttpService.PostAsync<TransactionSearchRequest, TransactionSearchResponse>(
                    new Endpoint("TransactionsSearchService/searchTransactionsBy" + criteria.SearchType, "1.0"), new TransactionSearchRequest(criteria));
                return response?.Convert(account);
            }

            // Later pages send the same criteria, cache id included, plus the page number, and
            // convert the reply against the same account as the first page.
            var pageResponse = await HttpService.PostAsync<TransactionSearchPaginationRequest, TransactionSearchPaginationResponse>(
                _searchTransactionsPageUrl, new TransactionSearchPaginationRequest(criteria, pageNumber));
            return pageResponse?.Convert(account);
        }
    }
}
