using PeltaLio.Shared.ViewModels.SyvarenAuth.Authenticators.Sessions;
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.SyvarenAuth
{
    /// <summary>
    /// Otp delivery method result.
    /// </summary>
    public class OtpDeliveryMethodResult : BaseModel
    {
        /// <summary>
        /// Gets or sets the delivery methods.
        /// </summary>
        /// <value>The delivery methods.</value>
        public List<OtpDeliveryMethod> DeliveryMethods { get; set; }

        /// <summary>
        /// Gets or sets the session.
        /// </summary>
        /// <value>The session.</value>
        public OtpFormsSession Session { get; set; }

        /// <summary>
        /// Gets or sets the target selection screen configuration.
        /// </summary>
        /// <value>The target selection screen configuration.</value>
        public ScreenConfigModel TargetSelectionScreenConfig { get; set; }

        /// <summary>
        /// Gets or sets the submit otp screen configuration.
        /// </summary>
        /// <value>The submit otp screen configuration.</value>
        public ScreenConfigModel SubmitOtpScreenConfig { get; set; }
    }
}
