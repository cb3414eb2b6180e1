/*
 * Carries one feature flag from the configuration reply. GetConfigurationResponse.Convert maps
 * FeatureName to a Feature and drops names it cannot map.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Configuration
{
    public class FeatureFlagsResponse
    {
        [JsonProperty("featureName")]
        public string FeatureName { get; set; }
        [JsonProperty("activeFlag")]
        public bool ActiveFlag { get; set; }
    }
}
