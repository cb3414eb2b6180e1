/*
 * Declares the actions an OTP entry page can send back: cancel, submit, go back, reject and
 * resend.
 */
namespace PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions
{
    public interface IOtpInputPageInteractor
    {
        void Cancel();
        void Submit(string otp);
        void GoBack();
        void Reject();
        void ResendOtp();
    }
}
