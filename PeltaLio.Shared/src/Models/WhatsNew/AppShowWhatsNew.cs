using System.Collections.Generic;

namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// App show what's new model model.
    /// </summary>
    public class AppShowWhatsNew
    {
        /// <summary>
        /// Gets or sets the release.
        /// </summary>
        /// <value>The release.</value>
        public string Release { get; set; }

        /// <summary>
        /// Gets or sets the slides.
        /// </summary>
        /// <value>The slides.</value>
        public IList<int> Slides { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is os common slides.
        /// </summary>
        /// <value><c>true</c> if this instance is os common slides; otherwise, <c>false</c>.</value>
        public bool IsOsCommonSlides { get; set; }

        /// <summary>
        /// Gets or sets the user show what's new details.
        /// </summary>
        /// <value>The user show what's new details.</value>
        public IList<UserShowWhatsNew> UserShowWhatsNewDetails { get; set; }
    }
}
