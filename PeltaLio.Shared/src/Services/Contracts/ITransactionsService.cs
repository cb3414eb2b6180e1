/*
 * Declares the transaction history fetch, memo updates and the account details lookup; the last
 * takes the same alias, type, subtype and bank type as the fetch.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ITransactionsService
    {
        /// <summary>
        /// Takes both a page number and a page token along with a page size; the tsys ids,
        /// isAccountDetailsRequired, criteria and cardRelationshipType are optional.
        /// </summary>
        public Task<CleansedTransactionsDetails> GetTransactions(string accountAliasId, AccountType type, AccountSubType subType, string bankType, int pageNumber, string pageToken, int pageSize, bool isRtrSystemAvailable, string tSysAccountId = null, string tSysCustomerId = null, bool isAccountDetailsRequired = false, SearchCriteria criteria = null, string cardRelationshipType = null);
        public Task<BaseModel> UpdateTransactionMemo(string transactionId, string memo, string postedDate, string accountType);
        public Task<CleansedTransactionsDetails> GetAccountDetails(string accountAliasId, AccountType type, AccountSubType subType, string bankType);
    }
}
