/*
 * Account list cache. Writes are synchronous and reads are awaited, so a caller cannot treat a
 * read as immediate.
 */
using PeltaLio.Shared.Models.Accounts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.AccountsCache
{
    public interface IAccountsCacheProvider
    {
        void SetAccountsCache(List<Account> accounts);
        Task<List<Account>> GetAccountsCacheAsync();
    }
}
