/*
 * Reports an exception to App Center Crashes, adding a SessionId property when a session can be
 * resolved from the container.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.Generic;


namespace PeltaLio.Shared.Helpers
{
    public static class CrashLogger
    {
        public static void TrackError(Exception ex, Dictionary<string, string> properties = null)
        {
            var session = AppContainer.Resolve<ISession>();
            if (session != null)
            {
                if (properties == null)
                    properties = new Dictionary<string, string>();
                // The caller's dictionary is changed in place, and Add throws if it already holds
                // a SessionId key.
                properties.Add("SessionId", session?.SessionId);
            }
            Crashes.TrackError(ex, properties);
        }
    }
}
