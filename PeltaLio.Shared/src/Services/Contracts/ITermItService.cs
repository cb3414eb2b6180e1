/*
 * Declares TermIt plan calls for each account alias: listing plans, renaming one, paging through
 * transactions, checking card eligibility, getting plan offers for a transaction, and creating a
 * plan from a transaction id and a plan id.
 */
using PeltaLio.Shared.Models.TermIt;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.TermIt;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ITermItService
    {
        /// <summary>
        /// activeOnly defaults to true, so callers must pass false to widen the list.
        /// </summary>
        public Task<PlansResult> GetPlans(string accountAliasId, bool activeOnly = true);
        public Task<PlanNickNameResult> UpdatePlanNickName(string accountAliasId, string planId, PlanNickNameRequest planNickNameRequest);
        /// <summary>
        /// Paging uses a token, and nextPageToken defaults to null.
        /// </summary>
        public Task<TransactionsResult> GetTransactions(string accountAliasId, string nextPageToken = null);
        public Task<CardEligilityResult> GetCardEligibility(string accountAliasId);
        public Task<PlanOffersResult> GetPlanOffers(string accountAliasId, string transactionId);
        public Task<PlanCreationResult> CreatePlan(string accountAliasId, string transactionId, string planId);
    }
}
