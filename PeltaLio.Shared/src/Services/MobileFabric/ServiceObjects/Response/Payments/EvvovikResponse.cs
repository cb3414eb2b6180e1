/*
 * Turns a reply into a RiskRatingExternalUrl. It copies the "evvovikUrl" value, the "passed" flag,
 * the inherited error code and the call status unchanged.
 */
#region Using Directives
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Payments;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Payments
{
    public class EvvovikResponse : PaymentsResponse
    {
        #region Public Properties

        [JsonProperty("evvovikUrl")]
        public string EvvovikRxpUrl { get; set; }

        [JsonProperty("passed")]
        public bool Passed { get; set; }

        #endregion

        public RiskRatingExternalUrl Convert() =>
            new RiskRatingExternalUrl
            {
                IsSuccessful = IsSuccessful,
                Url = EvvovikRxpUrl,
                ErrorCode = ErrorCode,
                Passed = Passed
            };
    }
}
