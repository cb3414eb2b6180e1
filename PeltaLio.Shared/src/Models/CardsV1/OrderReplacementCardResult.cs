/*
 * BaseModel result pairing a raw string ErrorCode with a typed CardReplacementResponseCode.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.CardsV1
{
    public class OrderReplacementCardResult : BaseModel
    {
        public string ErrorCode { get; set; }

        public CardReplacementResponseCode ResponseCode { get; set; }
    }
}
