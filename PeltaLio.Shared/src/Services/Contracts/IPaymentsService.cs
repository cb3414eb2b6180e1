/*
 * Declares two async lookups that each return an ExternalUrl: one for bill pay and one for
 * Evvovik.
 */
using PeltaLio.Shared.Models.Payments;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IPaymentsService
    {
        public Task<ExternalUrl> GetBillPayUrl();
        public Task<ExternalUrl> GetEvvovikUrl();
    }
}
