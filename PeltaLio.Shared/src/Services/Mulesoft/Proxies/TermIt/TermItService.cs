/*
 * Covers installment plans on card transactions through the TermIt API. It checks card
 * eligibility, pages through transactions, lists plan offers for one transaction, creates a plan
 * from an offer, renames a plan and lists plans. Every path is built under the versioned API_PATH
 * and the account alias. Reads and creation convert the reply and yield null when it is null,
 * while renaming treats an empty reply as success.
 */
using System.Collections.Specialized;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.TermIt;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.TermIt;
using PeltaLio.Shared.Services.MobileFabric;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.TermIt
{
    ///<Summary>
    /// Services related to TermIt api.
    ///</Summary>
    public class TermItService : BaseService, ITermItService
    {
        #region Constructors

        public TermItService(IDeviceInfoProvider deviceInfoProvider, ISession session, ILanguageProvider languageProvider, HttpService httpService) :
            base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        #endregion

        #region Constants

        private const string API_PATH = "northbank.termit.api/v1";

        #endregion

        #region Methods

        public async Task<CardEligilityResult> GetCardEligibility(string accountAliasId)
        {
            var response = await GetAsync<TermItCardEligibilityResponse>($"{API_PATH}/accounts/{accountAliasId}/cardEligibility");

            var result = response?.Convert();

            return result;
        }

        /// <summary>
        /// Pass the token from the previous page to get the next one. The first call leaves it
        /// null, and the null is still added to the query, leaving its handling to GetAsync.
        /// </summary>
        public async Task<TransactionsResult> GetTransactions(string accountAliasId, string nextPageToken = null)
        {
            var customerQueryParams = new NameValueCollection
            {
                { "nextPageToken", nextPageToken }
            };

            // For alias A1 the path is northbank.termit.api/v1/accounts/A1/transactions.
            var response = await GetAsync<TermItTransactionListResponse>($"{API_PATH}/accounts/{accountAliasId}/transactions", customerQueryParams);

            var result = response?.Convert();

            return result;
        }

        public async Task<PlanOffersResult> GetPlanOffers(string accountAliasId, string transactionId)
        {
            var response = await GetAsync<TermItPlanOffersResponse>($"{API_PATH}/accounts/{accountAliasId}/transactions/{transactionId}/offers");

            var result = response?.Convert();

            return result;
        }

        public async Task<PlanCreationResult> CreatePlan(string accountAliasId, string transactionId, string planId)
        {
            // transactionId and planId go in the request body, while the account alias goes in the
            // path.
            var request = new TermItCreatePlanRequest(transactionId, planId);

            var response = await PostAsync<TermItCreatePlanRequest, TermItCreatePlanResponse>($"{API_PATH}/accounts/{accountAliasId}/plans", request);

            var result = response?.Convert();

            return result;
        }

        public async Task<PlanNickNameResult> UpdatePlanNickName(string accountAliasId, string planId, PlanNickNameRequest planNickNameRequest)
        {
            // The caller's request object is sent unchanged as the PUT body to the plan's own
            // path.
            var response = await PutAsync<PlanNickNameRequest, TermItPlanNickNameResponse>($"{API_PATH}/accounts/{accountAliasId}/plans/{planId}", planNickNameRequest);
            if (response == null)
            {
                // An empty response means success
                return new PlanNickNameResult { IsSuccessful = true};
            }
            // Reached only with a non-null response, which is converted like the other replies.
            var result = response?.Convert();

            return result;
        }

        public async Task<PlansResult> GetPlans(string accountAliasId, bool activeOnly)
        {
            // bool.ToString sends activeOnly as True or False with a capital letter.
            var customerQueryParams = new NameValueCollection
            {
                { "activeOnly", activeOnly.ToString() }
            };

            var response = await GetAsync<TermItPlansResponse>($"{API_PATH}/accounts/{accountAliasId}/plans", customerQueryParams);

            var result = response?.Convert();

            return result;
        }
        #endregion
    }
}
