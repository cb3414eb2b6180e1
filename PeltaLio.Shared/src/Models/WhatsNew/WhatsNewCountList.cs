namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// What's new list item count.
    /// </summary>
    public class WhatsNewCountList
    {
        /// <summary>
        /// Gets or sets the item header.
        /// </summary>
        /// <value>The item header.</value>
        public string ItemHeader { get; set; }

        /// <summary>
        /// Gets or sets the item description.
        /// </summary>
        /// <value>The item description.</value>
        public string ItemDescription { get; set; }
    }
}
