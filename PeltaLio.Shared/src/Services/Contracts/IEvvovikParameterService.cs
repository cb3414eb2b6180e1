/*
 * Declares an async fetch of SynoVoParameters and two synchronous log calls, one for success
 * messages and one for failures.
 */
using PeltaLio.Shared.Models.Payments;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IEvvovikParameterService
    {
        public Task<SynoVoParameters> GetEvvovikParameters();
        public void EvvovikEventSuccessfulLog(string message);
        public void EvvovikEventFailureLog(string message);
    }
}
