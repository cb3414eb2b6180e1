/*
 * Reports whether a travel-dates request succeeded, along with an enum response code for the
 * specific outcome.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Cards
{
    public class ReportInternationalTravelDatesResult : BaseModel
    {
        public bool Success { get; set; }

        public InternationalTravelResponseCode ResponseCode { get; set; }
    }
}
