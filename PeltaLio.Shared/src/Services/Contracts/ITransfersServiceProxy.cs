/*
 * Declares submitting a Transfer, plus two lookups that take no arguments: transfer limits with
 * loan details, and external transfer details.
 */
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Transfers;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface ITransfersServiceProxy
    {
        public Task<MakeATransferResult> MakeATransfer(Transfer transfer);
        public Task<TransferLimitsAndLoanDetails> GetTransferLimitsAndLoanDetails();
        public Task<ExternalTransferDetails> GetExternalTransferDetails();
    }
}
