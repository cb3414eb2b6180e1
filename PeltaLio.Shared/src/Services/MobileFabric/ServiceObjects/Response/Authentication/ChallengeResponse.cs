/*
 * Turns the reply to a security challenge answer into an MfaValidationResult. It maps the answer
 * status text to a Status value and passes the raw status string through as the error code.
 */
#region Using Directives
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
    public class ChallengeResponse : BaseResponse
    {
        #region Public Properties

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("answerStatusMessage")]
        public string AnswerStatusMessage { get; set; }

        #endregion

        /// <summary>
        /// IsSuccessful is set true whatever the reply says, so callers judge the outcome from
        /// AnswerStatus.
        /// </summary>
        public MfaValidationResult Convert() =>
            new MfaValidationResult
            {
                AnswerStatus = ResolveAnswerStatusMessage(AnswerStatusMessage),
                ErrorCode = Status,
                IsSuccessful = true
            };

        private PeltaLio.Shared.Enums.Status ResolveAnswerStatusMessage(string message)
        {
            // Matching ignores case; a null message and any unlisted text, such as "wrong", fall
            // to Failure.
            switch (message?.ToLowerInvariant())
            {
                case "success":
                    return PeltaLio.Shared.Enums.Status.Success;
                case "answerchallengeuserlockedoutinia":
                    return PeltaLio.Shared.Enums.Status.LockedOut;
                default:
                    return PeltaLio.Shared.Enums.Status.Failure;
            }
        }
    }
}
