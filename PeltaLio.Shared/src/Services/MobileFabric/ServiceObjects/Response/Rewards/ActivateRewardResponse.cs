/*
 * Exposes a reward-activation reply as nothing more than its inherited success flag.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards
{
    public class ActivateRewardResponse : BaseResponse
    {
        public bool Convert() => IsSuccessful;
    }
}
