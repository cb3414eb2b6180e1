/*
 * A result model with no payload, used only for its BaseModel success and error fields.
 */
namespace PeltaLio.Shared.Models
{
    public class NoContentResult : BaseModel
    {
    }
}
