/*
 * Response codes for an international travel request, each labeled with its code text.
 * TravelDatesExist is labeled with the shorter text "TrvDatesExist".
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    public enum InternationalTravelResponseCode
    {
        [Description("LastFourSsn")]
        LastFourSsn,

        [Description("CardInvalidForSsn")]
        CardInvalidForSsn,

        [Description("TrvDatesExist")]
        TravelDatesExist,

        [Description("Success")]
        Success,

        [Description("")]
        Unknown,
    }
}
