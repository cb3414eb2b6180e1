/*
 * BaseModel subclass with no members of its own; its constructor adds nothing to the base one.
 */
namespace PeltaLio.Shared.Models.Rewards
{
    public class CashbackStatus : BaseModel
    {
        public CashbackStatus()
        {
        }
    }
}
