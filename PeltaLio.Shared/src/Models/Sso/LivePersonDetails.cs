/*
 * BaseModel result with a token, a nullable expiry that stays null when none is given, an error
 * message and a conversation id.
 */
using System;
using PeltaLio.Shared.Helpers;

namespace PeltaLio.Shared.Models.Sso
{
    public class LivePersonDetails : BaseModel
    {
        public string Token { get; set; }

        public DateTimeOffset? ExpiryDateTime { get; set; }

        public string ErrorMessagefromServiceResult { get; set; }

        public string CustomerConversationId { get; set; }
    }
}
