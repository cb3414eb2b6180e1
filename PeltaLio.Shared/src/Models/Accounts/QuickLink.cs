/*
 * Pairs an image and a visible label with a separate accessibility name for one quick-link entry.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class QuickLink
    {
        public string Image { get; set; }

        public string LabelText { get; set; }

        public string ADAName { get; set; }
    }
}
