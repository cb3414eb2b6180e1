/*
 * BaseModel subclass with no members of its own.
 */
namespace PeltaLio.Shared.Models.TermIt
{
    public class PlanNickNameResult : BaseModel
    {
    }
}
