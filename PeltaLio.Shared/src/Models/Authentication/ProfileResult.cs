/*
 * Adds a single relationship identifier string on top of BaseModel.
 */
namespace PeltaLio.Shared.Models.Authentication
{
    public class ProfileResult : BaseModel
    {
        public string RelationshipRcifId { get; set; }
    }
}
