/*
 * Shared base for payment replies, adding the "statusCode" and "errorCode" strings that
 * BillPayResponse and EvvovikResponse read when converting.
 */
#region Using Directives
using Newtonsoft.Json;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Payments
{
    public class PaymentsResponse : BaseResponse
    {
        #region Public Properties

        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        #endregion
    }
}
