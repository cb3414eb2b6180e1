using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Resources;

namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
    /// To manage the frequency and duration details.
    /// </summary>
    public class TransferFrequencyAndDuration : BaseModel
    {
        /// <summary>
        /// Gets the name of the ada with API description.
        /// </summary>
        /// <value>The name of the ada.</value>
        public string AdaName
        {
            get
            {
                // The accessibility label is the API-supplied description followed by the
                // localized button word. The frequency and duration are not part of the spoken
                // label.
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
        public TransferFrequency Frequency { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        public TransferDuration Duration { get; set; }
    }
}
