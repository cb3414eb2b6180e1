using System.Collections.ObjectModel;

namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// App show what's new content.
    /// </summary>
    public class AppShowWhatsNewContent
    {
        /// <summary>
        /// Gets or sets the app show what's new.
        /// </summary>
        /// <value>The app show what's new.</value>
        public ObservableCollection<AppShowWhatsNew> AppShowWhatsNew { get; set; }
    }
}
