/*
 * Account name paired with a separate display form of it.
 */
namespace PeltaLio.Shared.Models.Payments
{
    public class ExternalAccount
    {
        public string AccountName { get; set; }

        public string DisplayAccountName { get; set; }
    }
}
