/*
 * BaseModel result pairing a Success flag with a typed PinReminderResponseCode.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.CardsV1
{
    public class PinReminderResult : BaseModel
    {
        public bool Success { get; set; }

        public PinReminderResponseCode ResponseCode { get; set; }
    }
}
