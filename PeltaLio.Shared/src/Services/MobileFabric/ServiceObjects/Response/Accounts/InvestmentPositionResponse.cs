/*
 * One holding in an investment reply, with name, quantity and closing value kept as strings;
 * GetInvestmentsResponse.Convert copies these into an InvestmentPosition.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Accounts
{
    [DataContract]
    public class InvestmentPositionResponse : BaseResponse
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        [JsonProperty("valueAtClose")]
        public string ValueAtClose { get; set; }
    }
}
