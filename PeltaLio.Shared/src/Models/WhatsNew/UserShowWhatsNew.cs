using System.Collections.Generic;

namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// User show what's new.
    /// </summary>
    public class UserShowWhatsNew
    {
        /// <summary>
        /// Gets or sets the rcif identifier.
        /// </summary>
        /// <value>The rcif identifier.</value>
        public string RcifId { get; set; }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the user shown status.
        /// </summary>
        /// <value>The user shown status.</value>
        public string UserShownStatus { get; set; }

        /// <summary>
        /// Gets or sets the shown slides.
        /// </summary>
        /// <value>The shown slides.</value>
        public IList<int> ShownSlides { get; set; }
    }
}
