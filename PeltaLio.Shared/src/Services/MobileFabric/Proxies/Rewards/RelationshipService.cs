/*
 * Fetches the user's relationship rewards from a single endpoint and converts the reply into a
 * RelationshipRewardsResult.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Services.Contracts;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Rewards;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards;

namespace PeltaLio.Shared.Services.MobileFabric.Proxies.Rewards
{
    public class RelationshipService : BaseService, IRelationshipService
    {
        private readonly Endpoint _getRewardsURL = new Endpoint("RelationshipRewardsService/getRelationshipRewards", "1.1");

        public RelationshipService(HttpService httpService) : base(httpService)
        {
        }

        public async Task<RelationshipRewardsResult> GetRewards()
        {
            // No request fields are needed, so the typed post sends null as its body.
            var response =
                await HttpService.PostAsync<GetRewardsRequest, GetRewardsResponse>(_getRewardsURL, null);
            return response.Convert();
        }
    }
}
