/*
 * Lists OTP delivery channels; Unknown comes first, so it is the enum's default value.
 */
namespace Syvaren
{
    public enum OtpChannel
    {
        Unknown,
        Sms,
        Email,
        PushNotification,
        VoiceCall
    }
}
