/*
 * Common base for the service proxies, holding the HttpService that each subclass posts its
 * requests through.
 */
using PeltaLio.Shared.Services.Contracts;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies
{
    public abstract class BaseService
    {
        public BaseService(HttpService httpService)
        {
            HttpService = httpService;
        }

        protected HttpService HttpService { get; }
    }
}
