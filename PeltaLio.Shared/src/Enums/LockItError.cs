/*
 * Two LockIt error kinds: Generic, the default 0, and MaxCreditCards.
 */
namespace PeltaLio.Shared.Enums
{
    public enum LockItError
    {
        Generic,

        MaxCreditCards
    }
}
