/*
 * Starts and stops listening for OTP code SMS messages.
 */
namespace PeltaLio.Shared.Providers.Syvaren
{
    public interface IOtpNotificationProvider
    {
        void ListenOtpCodeSms();

        void RemoveListenerOtpCodeSms();
    }
}
