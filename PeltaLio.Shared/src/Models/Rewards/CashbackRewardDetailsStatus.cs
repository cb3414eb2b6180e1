/*
 * BaseModel result pairing an OfferId with a CashbackOffers payload.
 */
namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackRewardDetailsStatus : BaseModel
    {
        public string OfferId { get; set; }

        public CashbackOffers Data { get; set; }
    }
}
