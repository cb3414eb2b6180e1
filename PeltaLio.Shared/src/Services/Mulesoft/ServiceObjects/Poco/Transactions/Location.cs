/*
 * Map coordinates of a merchant. They are nullable, so missing values stay null rather than 0.
 */
namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Transactions
{
	public class Location
	{
		public decimal? Latitude { get; set; }

		public decimal? Longitude { get; set; }
	}
}
