/*
 * A merchant's postal address and phone, all kept as plain strings.
 */
namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transactions
{
	public class MerchantAddress
	{
		public string Street { get; set; }

		public string City { get; set; }

		public string State { get; set; }

		public string ZipCode { get; set; }

		public string Country { get; set; }

		public string Phone { get; set; }
	}
}
