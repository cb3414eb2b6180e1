/*
 * One reason entry from the score service. Only Code and KeepInMindDescription are renamed on the
 * wire.
 */
using Newtonsoft.Json;

namespace PeltaLio.Shared.Services.Mulesoft.ServiceObjects.Poco.Fico
{
    public class Reason
    {
        /// <summary>
        /// The JSON key "reasonCode" fills this integer.
        /// </summary>
        [JsonProperty("reasonCode")]
        public int Code { get; set; }

        public string StatementReason { get; set; }

        public string FullDescription { get; set; }

        [JsonProperty("keepInMind")]
        public string KeepInMindDescription { get; set; }
    }
}
