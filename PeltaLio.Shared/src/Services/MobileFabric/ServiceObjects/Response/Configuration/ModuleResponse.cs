/*
 * Carries one module availability entry from the configuration reply.
 * GetConfigurationResponse.Convert parses Name into a Module, copies the flag and both messages,
 * and drops entries it cannot map.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Configuration
{
    public class ModuleResponse
    {
        [JsonProperty("isAvailable")]
        public bool IsAvailable { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("message")]
        public string Message { get; set; }
        [JsonProperty("message_es")]
        public string Message_ES { get; set; }
    }
}
