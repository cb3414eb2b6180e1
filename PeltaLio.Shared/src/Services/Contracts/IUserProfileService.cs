/*
 * Declares one async lookup of user profiles for a sign-on id.
 */
using PeltaLio.Shared.Models.SyvarenAuth;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Services.Contracts
{
    public interface IUserProfileService
    {
        public Task<UserProfileResult> GetUserProfiles(string signOnId);
    }
}
