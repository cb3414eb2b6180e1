/*
 * Turns an add-card reply into an AddNewCardResult carrying the message and the inherited call
 * status.
 */
#region Using Directives
using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Cards;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Cards
{
    public class AddNewCardResponse : BaseResponse
    {
        #region Public Properties

        [JsonProperty("debugResponseMsg")]
        public string DebugResponseMessage { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("responseCode")]
        public string ResponseCode { get; set; }

        #endregion

        /// <summary>
        /// The comparison ignores case, so "SUCCESS" or "Success" sets CardAddSucceeded, while a
        /// null ResponseCode gives false without throwing.
        /// </summary>
        public AddNewCardResult Convert() =>
            new AddNewCardResult
            {
                CardAddSucceeded = string.Equals(ResponseCode, "success", StringComparison.InvariantCultureIgnoreCase),
                IsSuccessful = IsSuccessful,
                Message = Message
            };
    }
}
