/*
 * Pairs a message with a string-to-string dictionary of analytics data.
 */
using System.Collections.Generic;

namespace PeltaLio.Shared.Models.Analytics
{
    public class AnalyticsContextDataModel
    {
        public string Message { get; set; }

        public Dictionary<string, string> AnalyticsData { get; set; }
    }
}
