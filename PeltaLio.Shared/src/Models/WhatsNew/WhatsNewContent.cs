using System.Collections.ObjectModel;

namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// What's new content.
    /// </summary>
    public class WhatsNewContent
    {
        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public string Version { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the title es.
        /// </summary>
        /// <value>The title es.</value>
        public string Title_es { get; set; }

        /// <summary>
        /// Gets or sets the contents.
        /// </summary>
        /// <value>The contents.</value>
        public ObservableCollection<ContentDetails> Contents { get; set; }
    }
}
