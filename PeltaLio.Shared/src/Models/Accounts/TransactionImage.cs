/*
 * Holds a Base64 image string alongside its ImageADA text and a custom automation id.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class TransactionImage
    {
        public string ImageBase64String { get; set; }
        public string ImageADA { get; set; }
        public string CustomAutomationId { get; set; }
    }
}
