/*
 * Describes one control request and the OTP or escape option that may go with it.
 */
namespace Syvaren
{
    public class ControlRequest
    {
        public ControlRequestType ControlRequestType { get; private set; }
        public string Otp { get; set; }
        public string EscapeOption { get; set; }

        /// <summary>
        /// The type is fixed here, since its setter is private.
        /// </summary>
        public ControlRequest(ControlRequestType controlRequestType)
        {
            ControlRequestType = controlRequestType;
        }
    }
}
