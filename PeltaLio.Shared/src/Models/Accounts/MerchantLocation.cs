/*
 * Both coordinates are nullable decimals, so a missing value stays null rather than reading as
 * zero.
 */
namespace PeltaLio.Shared.Models.Accounts
{
    public class MerchantLocation
    {
        public decimal? Latitude { get; set; }

        public decimal? Longitude { get; set; }
    }
}
