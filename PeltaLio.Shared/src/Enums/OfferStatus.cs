/*
 * Offer states: New, which is the default 0, and Active.
 */
namespace PeltaLio.Shared.Enums
{
    public enum OfferStatus
    {
        New,
        
        Active
    }
}
