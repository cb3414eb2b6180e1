/*
 * Declares one async call that returns the user's relationship rewards result.
 */
using System.Threading.Tasks;
using PeltaLio.Shared.Models;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IRelationshipService
    {
        public Task<RelationshipRewardsResult> GetRewards();
    }
}
