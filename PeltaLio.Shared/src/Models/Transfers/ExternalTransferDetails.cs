namespace PeltaLio.Shared.Models.Transfers
{
    /// <summary>
	/// External transfer details.
    /// </summary>
    public class ExternalTransferDetails : BaseModel
    {
        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        /// <value>The URL.</value>
        public string Url { get; set; }
    }
}
