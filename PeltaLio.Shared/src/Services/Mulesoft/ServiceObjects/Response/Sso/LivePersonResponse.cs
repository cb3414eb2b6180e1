/*
 * Maps a chat token reply into details, converting the token's expiry into local time.
 */
using System;
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Sso;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Response.Sso
{
    public class LivePersonResponse : BaseResponse
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("expiryDateTime")]
        public DateTimeOffset? ExpiryDateTime { get; set; }

        public LivePersonDetails Convert()
        {
            return new LivePersonDetails
            {
                IsSuccessful = IsSuccessful,
                Token = Token,
                ExpiryDateTime = ExpiryDateTime.HasValue
                    ? TimeZoneInfo.ConvertTime(ExpiryDateTime.Value, TimeZoneInfo.Local)
                    : default(DateTimeOffset?)
            };
        }
    }
}
