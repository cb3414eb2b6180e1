/*
 * Declares the configuration fetch, keyed by device type, last checked date and app version;
 * isFromPreLogin defaults to false.
 */
using PeltaLio.Shared.Models.Configuration;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IConfigurationService
    {
        public Task<Configurations> GetConfiguration(string deviceType, string lastCheckedDate, string appVersion, bool isFromPreLogin = false);
    }
}
