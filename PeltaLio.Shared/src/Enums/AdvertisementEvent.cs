/*
 * Kinds of advertisement events, with implicit values starting at zero.
 */
namespace PeltaLio.Shared.Enums
{
	public enum AdvertisementEvent
	{
		OfferContactEvent,
		OfferLoadEvent,
		LogClickEvent,
		EvergreenOfferEvent,
	}
}
