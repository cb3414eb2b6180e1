/*
 * Wraps the card activation reply and maps it to an ActivateCardResult. Success is true only for
 * the exact, case-sensitive response code "Success", and IsSuccessful is copied from the base
 * reply.
 */
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.CardsV1;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.CardsV1
{
    public class ActivateCardResponse : BaseResponse
    {
        [DataMember(Name = "responseCode")]
        public string ResponseCode { get; set; }

        public ActivateCardResult Convert()
        {
            return new ActivateCardResult { Success = this.ResponseCode == "Success", IsSuccessful = this.IsSuccessful };
        }
    }
}
