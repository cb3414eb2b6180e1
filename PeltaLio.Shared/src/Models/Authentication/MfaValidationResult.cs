using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Authentication
{
    /// <summary>
    /// Result of answering the security question.
    /// </summary>
    public class MfaValidationResult : BaseModel
    {
        public Status AnswerStatus { get; set; }

        public string ErrorCode { get; set; }
    }
}
