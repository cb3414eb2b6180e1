/*
 * Declares transfer lists for an account (recent, one-time scheduled and recurring scheduled) and
 * cancelling one Transfer.
 */
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ITransfersService
    {
        public Task<CancelTransferResult> CancelTransfer(Transfer transfer);
        public Task<List<Transfer>> GetRecentTransfersAsync(Account account);
        public Task<List<Transfer>> GetScheduleTransfersNonRecurringAsync(Account account);
        /// <summary>
        /// Unlike the other lists, the recurring one also takes the full list of accounts.
        /// </summary>
        public Task<List<Transfer>> GetScheduleTransfersRecurringAsync(Account account, List<Account> accounts);
    }
}
