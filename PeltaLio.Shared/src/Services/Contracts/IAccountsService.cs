/*
 * Declares asynchronous account reads: a filtered account list, account information by id, cards,
 * annuity, trust and investment details, and a paged transaction search. Most calls take an
 * Account object rather than an id.
 */
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Accounts;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IAccountsService
    {
        /// <summary>
        /// GetAccounts and GetAccountsReporting take the same filter and client details (app
        /// version, app id, channel, device category and type) and return the same AccountList
        /// type.
        /// </summary>
        public Task<AccountList> GetAccounts(AccountsFilter filter, string appVersion, string appId, string channel, string deviceCategory, string deviceType);
        public Task<AccountList> GetAccountsReporting(AccountsFilter filter, string appVersion, string appId, string channel, string deviceCategory, string deviceType);
        public Task<AccountInfo> GetAccountInformation(string accountId);
        public Task<CardsList> GetCards(Account account, string udid);
        public Task<AnnuityAccount> GetAnnuity(Account account);
        public Task<TrustAccount> GetTrust(Account account);
        public Task<InvestmentAccount> GetInvestments(Account account);
        /// <summary>
        /// Page 1 starts the search; later pages are read from the server's cache of it.
        /// </summary>
        public Task<TransactionList> SearchTransactions(Account account, SearchCriteria criteria, int pageNumber);
    }
}
