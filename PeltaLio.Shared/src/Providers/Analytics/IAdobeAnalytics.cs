/*
 * Analytics contract covering initialization and tracking of actions and states with context data
 * and an optional category. It also has a void Experience Cloud ID request and an extension
 * version query.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PeltaLio.Shared.Providers.Analytics
{
    public interface IAdobeAnalytics
    {
        void InitializeAnalytics();

        Task TrackAction(string message, Dictionary<string, string> contextData, string category = null);
        
        Task TrackState(string message, Dictionary<string, string> contextData, string category = null);

        void GetExperienceCloudId();

        string GetExtensionVersion();
    }
}
