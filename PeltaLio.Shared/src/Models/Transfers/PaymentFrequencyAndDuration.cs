using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// To manage the Payment Frequency and Duration details.
    /// </summary>
    public class PaymentFrequencyAndDuration : BaseModel
    {
        /// <summary>
        /// Gets the name of the ada with API description.
        /// </summary>
        /// <value>The name of the ada.</value>
        public string AdaName
        {
            get
            {
                // Used as the accessibility label. A null Description leaves just ", " followed by
                // the button word.
                return $"{Description}, {AppResources.AdaButton}";
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// Get the frequency description from API.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public PaymentFrequency Frequency { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        public string Duration { get; set; }

        /// <summary>
        /// Gets or sets the disclaimer.
        /// </summary>
        /// <value>The disclaimer.</value>
        public string Disclaimer { get; set; }
    }
}
