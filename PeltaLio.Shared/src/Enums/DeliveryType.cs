/*
 * Delivery channels numbered from 1, so a default value of zero names no member.
 */
namespace PeltaLio.Shared.Enums
{
    public enum DeliveryType
    {
        Phone = 1,
        Email = 2
    }
}
