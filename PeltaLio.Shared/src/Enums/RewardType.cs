/*
 * Reward categories with implicit values 0 to 2 in declaration order.
 */
namespace PeltaLio.Shared.Enums
{
    public enum RewardType
    {
        New,
        Active,
        My
    }
}
