namespace PeltaLio.Shared.Models
{
    /// <summary>
    /// Screen configs model.
    /// </summary>
    public class ScreenConfigModel
    {
        /// <summary>
        /// Gets or sets the header key.
        /// </summary>
        /// <value>The header key.</value>
        public string HeaderKey { get; set; }

        /// <summary>
        /// Gets or sets the cancel button text key.
        /// </summary>
        /// <value>The cancel button text key.</value>
        public string CancelButtonTextKey { get; set; }

        /// <summary>
        /// Gets or sets the reporting event prefix.
        /// </summary>
        /// <value>The reporting event prefix.</value>
        public string ReportingEventPrefix { get; set; }

        /// <summary>
        /// Gets or sets the name of the adobe analytics page.
        /// </summary>
        /// <value>The name of the adobe analytics page.</value>
        public string AdobeAnalyticsPageName { get; set; }
    }
}
