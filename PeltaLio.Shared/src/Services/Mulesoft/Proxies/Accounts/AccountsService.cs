/*
 * Calls the MuleSoft account and transaction APIs for statement preferences, transaction memos,
 * transaction pages and account details. Paths are built under two API prefixes and sent through
 * the BaseService helpers. Write calls count as successful only on 204 No Content. GetTransactions
 * can fetch account details alongside a page of transactions and copy the due-date fields into the
 * transactions result.
 */
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Providers.Device;
using PeltaLio.Shared.Providers.Language;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Accounts;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Transactions;
using PeltaLio.Shared.Services.MobileFabric;
using PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Request.Transactions;
using System;

namespace PeltaLio.Shared.Services.Mulesoft.Proxies.Accounts
{
    public class AccountsService : BaseService, IStatementsService, ITransactionsService
    {
        private const string API_PATH = "bank.account.api";
        private const string TRANSACTIONS_API_PATH = "bank.transactions.api";
        /// <summary>
        /// AccountsService constructor
        /// </summary>
        /// <param name="deviceInfoProvider">Device information provider</param>
        /// <param name="session">Session information</param>
        /// <param name="languageProvider">Language information provider</param>
        public AccountsService(IDeviceInfoProvider deviceInfoProvider, ISession session,
            ILanguageProvider languageProvider, HttpService httpService)
            : base(deviceInfoProvider, session, languageProvider, httpService)
        {
        }

        public async Task<BaseModel> StatementsEnrollment(Account account, string email, bool isStatementOptIn)
        {
            // GPR product accounts are addressed by NWAccountAliasId and all others by
            // AccountAliasId; UpdateEmailForOnlineStatement repeats the same rule.
            string aaid = account.NolbAccountSubType != AccountSubType.GprProduct ? account.AccountAliasId : account.NWAccountAliasId;

            string path = $"{API_PATH}/v1/accounts/{aaid}/preferences/statement";
            var response = await PutAsyncWithNoContent<StatementPreferenceRequest, HttpResponseMessage>(path, new StatementPreferenceRequest(account, email, isStatementOptIn));

            // Any status other than 204, including a 200 with a body, reports failure.
            return new BaseModel { IsSuccessful = response.StatusCode == HttpStatusCode.NoContent };
        }

        public async Task<BaseModel> UpdateEmailForOnlineStatement(Account account, string email)
        {
            string aaid = account.NolbAccountSubType != AccountSubType.GprProduct ? account.AccountAliasId : account.NWAccountAliasId;

            string path = $"{API_PATH}/v1/accounts/{aaid}/preferences/email";
            var response = await PutAsyncWithNoContent<StatementEmailRequest, HttpResponseMessage>(path, new StatementEmailRequest(account, email));

            // The same 204-only success rule applies as for statement enrollment.
            return new BaseModel { IsSuccessful = response.StatusCode == HttpStatusCode.NoContent };
        }
        public async Task<CleansedTransactionsDetails> GetTransactions(string accountAliasId, AccountType type, AccountSubType subType, string bankType,
            int pageNumber, string pageToken, int pageSize, bool isRtrSystemAvailable, string tSysAccountId = null, string tSysCustomerId = null,
            bool isAccountDetailsRequired = false, SearchCriteria criteria = null, string cardRelationshipType = null)
        {
            // Both calls start before either is awaited, so they run at the same time. WhenAll
            // rethrows if either one fails, and no partial result is returned.
            if (isAccountDetailsRequired)
            {
                Task<CleansedTransactionsDetails> accountDetailsTask = GetAccountDetails(accountAliasId, type, subType, bankType);
                Task<CleansedTransactionsDetails> accountTransactionsTask = GetAccountTransactions(accountAliasId, type, subType, bankType,
                    pageNumber, pageToken, pageSize, isRtrSystemAvailable, tSysAccountId, tSysCustomerId, criteria, cardRelationshipType);
                CleansedTransactionsDetails[] details = await Task.WhenAll(accountDetailsTask, accountTransactionsTask);
                // WhenAll keeps argument order, so index 0 holds the details and index 1 the
                // transactions.
                CleansedTransactionsDetails transactions = details[1];
                // If the details are null, the transactions are returned without the due fields;
                // if the transactions are null, the result is null.
                if (details[0] != null && transactions != null)
                {
                    transactions.AmountDue = details[0].AmountDue;
                    transactions.CardLinkLendingEligible = details[0].CardLinkLendingEligible;
                    transactions.DateDue = details[0].DateDue;
                }
                    
                return transactions;
            }

            return await GetAccountTransactions(accountAliasId, type, subType, bankType, pageNumber, pageToken, pageSize, isRtrSystemAvailable,
                tSysAccountId, tSysCustomerId, criteria, cardRelationshipType);
        }

        public async Task<BaseModel> UpdateTransactionMemo(string id, string memo, string postedDate, string accountType)
        {
            var response = await PatchAsyncWithNoContent<MemoRequest, HttpResponseMessage>(
                $"{TRANSACTIONS_API_PATH}/v1/transactions/{id}/memo",
                new MemoRequest
                {
                    Memo = memo,
                    PostedDate = postedDate,
                    AccountType = accountType
                });
            // The null-conditional access makes a null response count as failure instead of
            // throwing.
            return new BaseModel { IsSuccessful = response?.StatusCode == HttpStatusCode.NoContent };
        }

        private async Task<CleansedTransactionsDetails> GetAccountTransactions(string accountAliasId, AccountType type, AccountSubType subType, string bankType,
            int pageNumber, string pageToken, int pageSize, bool isRtrSystemAvailable, string tSysAccountId = null, string tSysCustomerId = null,
            SearchCriteria criteria = null, string cardRelationshipType = null)
        {
            string transactionsPath = $"{TRANSACTIONS_API_PATH}/v2/transactions";
            // The search entries come from the optional criteria; when criteria or one of its
            // fields is null, that entry's value is null.
            var parameters = new NameValueCollection
            {
                { "bankId", bankType },
                { "pageNumber", pageNumber.ToString() },
                { "pageToken", pageToken },
                { "pageSize", pageSize.ToString() },
                { "accountId", accountAliasId },
                { "tSysAccountId", tSysAccountId },
                { "tSysCustomerId", tSysCustomerId },
                { "isRtrSystemAvailable", isRtrSystemAvailable.ToString()},
	            {"toDate", criteria?.ToDate?.ToString()},
                {"fromDate", criteria?.FromDate?.ToString()},
                {"minAmount", criteria?.LowAmount?.ToString()},
                {"maxAmount", criteria?.HighAmount?.ToString()},
                {"fromCheckNumber", criteria?.StartCheckNumber?.ToString()},
                {"toCheckNumber", criteria?.EndCheckNumber?.ToString()},
                {"Description", criteria?.Description},
                {"cardRelationshipType", cardRelationshipType}
            };
            // A null response from GetAsync makes this method return null.
            CleansedTransactionsResponse response = await GetAsync<CleansedTransactionsResponse>(transactionsPath, parameters);

            return response?.Convert(type, subType);
        }

        public async Task<CleansedTransactionsDetails> GetAccountDetails(string accountAliasId, AccountType type, AccountSubType subType, string bankType)
        {
            // Type and subtype are sent as their description text, not as numeric values.
            var parameters = new NameValueCollection
            {
                {"type", type.GetDescription()},
                {"subType", subType.GetDescription()},
                {"bankType", bankType}
            };

            string path = $"{API_PATH}/v1/accounts/{accountAliasId}";

            var cleansedResponse = await GetAsync<CleansedTransactionsResponse>(path, parameters);
            // Details go through the same CleansedTransactionsResponse conversion as transactions,
            // which is how GetTransactions can read AmountDue, CardLinkLendingEligible and DateDue
            // from this result.
            return cleansedResponse?.Convert(type, subType);
        }
    }
}
