/*
 * Proxy for transfer lookups and cancellation. Recent, non-recurring scheduled and recurring
 * scheduled transfers all send the same request built from one account. The two scheduled lookups
 * differ only in endpoint version and in how the response is converted. Cancelling posts a request
 * built from the transfer itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Transfers;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Transfers;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Transfers
{
    public class TransfersService : BaseService, ITransfersService
    {
        /// <summary>
        /// Both scheduled endpoints share one path; version 1.0 serves the non-recurring list and
        /// version 1.1 the recurring list.
        /// </summary>
        private readonly Endpoint _getScheduledTransfersEndpoint = new Endpoint("TransfersScheduledService/getScheduledTransfers", "1.0");
        private readonly Endpoint _getScheduledTransfersRecurringEndpoint = new Endpoint("TransfersScheduledService/getScheduledTransfers", "1.1");
        private readonly Endpoint _getRecentTransfersEndpoint = new Endpoint("TransfersRecentService/getRecentTransfers", "1.0");
        private readonly Endpoint _cancelTransferEndpoint = new Endpoint("TransfersCancelService/cancelTransfer", "1.1");

        public TransfersService(HttpService httpService) : base(httpService)
        {
        }
        
        public async Task<List<Transfer>> GetRecentTransfersAsync(Account account)
        {
            var request = new RecentAndScheduleTransfersRequest(account);
            var response = await HttpService.PostAsync<RecentAndScheduleTransfersRequest, RecentTransfersResponse>(_getRecentTransfersEndpoint, request);
            return response.Convert();
        }
        
        public async Task<CancelTransferResult> CancelTransfer(Transfer transfer)
        {
            var request = new CancelTransferRequest(transfer);
            var response = await HttpService.PostAsync<CancelTransferRequest, CancelTransferResponse>(_cancelTransferEndpoint, request);
            return response.Convert();
        }

        /// <summary>
        /// Posts to the 1.0 scheduled endpoint and converts the reply with ConvertNonRecurring.
        /// </summary>
        public async Task<List<Transfer>> GetScheduleTransfersNonRecurringAsync(Account account)
        {
            var request = new RecentAndScheduleTransfersRequest(account);
            var response = await HttpService.PostAsync<RecentAndScheduleTransfersRequest, ScheduleTransfersResponse>(_getScheduledTransfersEndpoint, request);
            return response.ConvertNonRecurring();
        }

        /// <summary>
        /// Only the account goes into the request; the accounts list is used after the reply, when
        /// it is passed to ConvertRecurring with the response.
        /// </summary>
        public async Task<List<Transfer>> GetScheduleTransfersRecurringAsync(Account account, List<Account> accounts)
        {
            var request = new RecentAndScheduleTransfersRequest(account);
            var response = await HttpService.PostAsync<RecentAndScheduleTransfersRequest, ScheduleTransfersResponse>(_getScheduledTransfersRecurringEndpoint, request);
            return response.ConvertRecurring(accounts);
        }
    }
}
