namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// Bullet description.
    /// </summary>
    public class BulletDescription
    {
        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>The header.</value>
        public string Header { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }
    }
}
