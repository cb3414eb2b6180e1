/*
 * Record with string type, engagement, reason and timestamp fields plus a typed EventType;
 * Timestamp stays a string and is not parsed.
 */
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared.Models.Obvetra
{
    public class ObvetraIntercepterData
    {
        public string Type { get; set; }

        public string EngagementID { get; set; }

        public string EngagementType { get; set; }

        public string Reason { get; set; }

        public string Timestamp { get; set; }

        public EventType EventType { get; set; }
    }
}
