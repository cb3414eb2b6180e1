/*
 * Fetches the app's remote configuration. The same request goes to one of two endpoints depending
 * on whether the call comes before login, and the pre-login call also sends the app version in an
 * extra dictionary. After conversion, a successful first-time fetch that returns no modules,
 * phrases, settings or flags is marked as failed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Configuration;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Configuration;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Configuration;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Configuration
{
    public class ConfigurationService : BaseService, IConfigurationService
    {
        private readonly Endpoint _getConfigurationEndpoint = new Endpoint("MMIS/getConfiguration", "2.1");
        private readonly Endpoint _getConfigurationPreAuthEndpoint = new Endpoint("MMIS/getConfigurationPreAuth", "2.1");

        public ConfigurationService(HttpService httpService) : base(httpService)
        {
        }


        /// <summary>
        /// lastCheckedDate must be text that DateTime.Parse can read whenever the reply converts to
        /// a successful result, because it is parsed in that case.
        /// </summary>
        public async Task<Configurations> GetConfiguration(string deviceType, string lastCheckedDate, string appVersion, bool isFromPreLogin = false)
        {
            GetConfigurationResponse response;
            if (isFromPreLogin)
            {
                // Only this branch passes appVersion, as a dictionary entry under "appVersion",
                // along with false as the last argument; the logged-in branch uses the plain
                // two-argument overload.
                response = await HttpService.PostAsync<GetConfigurationRequest, GetConfigurationResponse>(_getConfigurationPreAuthEndpoint, new GetConfigurationRequest() { Methods = "pfas", DeviceType = deviceType, LastCheckedDate = lastCheckedDate }, new Dictionary<string, string>() { { "appVersion", appVersion } }, false);
            }
            else
            {
                response = await HttpService.PostAsync<GetConfigurationRequest, GetConfigurationResponse>(_getConfigurationEndpoint, new GetConfigurationRequest() { Methods = "pfas", DeviceType = deviceType, LastCheckedDate = lastCheckedDate });
            }

            var result = response?.Convert();

            if (result?.IsSuccessful == true)
            {
                // A date parsing to DateTime.MinValue marks a first fetch; if all four collections
                // also have Count 0, IsSuccessful is set to false so callers treat the empty reply
                // as a failure.
                if (DateTime.Parse(lastCheckedDate).Equals(DateTime.MinValue) && result.Modules.Count == 0 && result.Phrases.Count == 0 && result.Settings.Count == 0 && result.Flags.Count == 0)
                {
                    // for the first time request, if server did not return any fields - consider this call as failed
                    result.IsSuccessful = false;
                }
            }

            return result;

        }

    }
}
