using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Authentication
{
    /// <summary>
    /// Outcome of a sign-on, with the security question when the status is Challenge.
    /// </summary>
    public class AuthenticationStatus
    {
        public string ErrorCode { get; set; }

        public SignonStatus? StatusCode { get; set; }

        public string StatusDetail { get; set; }

        public Challenge Challenge { get; set; }
    }
}
