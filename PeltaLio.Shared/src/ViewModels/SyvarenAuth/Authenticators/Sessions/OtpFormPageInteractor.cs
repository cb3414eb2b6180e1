/*
 * Holds the OTP target form id and declares the page's two actions: submit a chosen target, or
 * cancel.
 */
namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public static class FormIdentity
    {
        public const string OTPFormId = "otpTargetSelect";
    }

    public interface IOtpFormPageInteractor
    {
        void SubmitTarget(string channel, string description, string targetIdentifier);
        void Cancel();
    }
}
