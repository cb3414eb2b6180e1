/*
 * Availability answer whose Message and IsAvailable are get-only, so they can be set only through
 * the constructor.
 */
namespace PeltaLio.Shared.Models.Configuration
{
    public class AvailabilityStatus : BaseModel
    {
        public AvailabilityStatus(string message, bool isAvailable)
        {
            Message = message;
            IsAvailable = isAvailable;
        }

        public string Message { get; }

        public bool IsAvailable { get; }
    }
}
