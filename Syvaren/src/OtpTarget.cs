/*
 * Holds an OTP delivery channel through a write-only property.
 */
namespace Syvaren
{
    public class OtpTarget
    {
        private OtpChannel _channel;

        public OtpChannel Channel { set => _channel = value; }
    }
}
