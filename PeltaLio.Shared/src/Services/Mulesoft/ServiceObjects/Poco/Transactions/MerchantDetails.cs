/*
 * Describes a merchant by name, site, logo, coordinates and address.
 */
namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transactions
{
	public class MerchantDetails
	{
		public string Name { get; set; }

		public string Url { get; set; }

		public string Logo { get; set; }

		public Location Location { get; set; }

		public MerchantAddress Address { get; set; }
	}
}
