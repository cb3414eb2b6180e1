/*
 * Turns a card activation reply into an ActivateCardResult. Success holds only for a ResponseCode
 * of exactly "Success" (case-sensitive), and IsSuccessful copies the inherited call status.
 */
#region Using Directives
using System.Runtime.Serialization;
using PeltaLio.Shared.Models.Cards;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
    public class ActivateCardResponse : BaseResponse
    {
        #region Public Properties

        [DataMember(Name = "responseCode")]
        public string ResponseCode { get; set; }

        #endregion

        public ActivateCardResult Convert() =>
            new ActivateCardResult
            {
                Success = ResponseCode == "Success",
                IsSuccessful = IsSuccessful
            };
    }
}
