/*
 * Wraps the inherited success flag of an opt-in reply in a CashbackStatus model.
 */
namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Rewards
{
    using PeltaLio.Shared.Models.Rewards;

    public class OptInResponse : BaseResponse
    {
        public CashbackStatus Convert() => new CashbackStatus { IsSuccessful = IsSuccessful };
    }
}
