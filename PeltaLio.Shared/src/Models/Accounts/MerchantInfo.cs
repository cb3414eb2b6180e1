/*
 * Describes a merchant by name, link, logo, coordinates and address. Location and Address are
 * separate objects that stay null until set.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class MerchantInfo
    {
        public string Name { get; set; }

        public string Url { get; set; }

        public string Logo { get; set; }

        public MerchantLocation Location { get; set; }

        public Address Address { get; set; }

    }
}
