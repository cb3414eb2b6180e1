namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// What's new json response.
    /// </summary>
    public class WhatsNewJsonResponse
    {
        /// <summary>
        /// Gets or sets the content of the whats new.
        /// </summary>
        /// <value>The content of the whats new.</value>
        public WhatsNewContent WhatsNewContent { get; set; }
    }
}
