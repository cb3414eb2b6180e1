namespace PeltaLio.Shared.Models.SyvarenAuth
{
    /// <summary>
    /// ResendCount is tracked per delivery method, so each channel or target keeps its own resend
    /// count.
    /// </summary>
    public class OtpDeliveryMethod : BaseModel
    {
        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>The channel.</value>
        public string Channel { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the target identifier.
        /// </summary>
        /// <value>The target identifier.</value>
        public string TargetIdentifier { get; set; }

        /// <summary>
        /// Determines the number of times the otp had been sent to this method
        /// </summary>
        public int ResendCount { get; set; }
    }
}
