/*
 * Turns the reply to a profile switch into a ProfileResult carrying the inherited success flag and
 * the relationship id read from "defaultProfileRelRcifId"; the "status" field is deserialized but
 * Convert does not use it.
 */
#region Using Directives
using Newtonsoft.Json;
using PeltaLio.Shared.Models.Authentication;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
    public class ProfileChangeResponse : BaseResponse
    {
        #region Public Properties

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("defaultProfileRelRcifId")]
        public string DefaultProfileRelRcifId { get; set; }

        #endregion

        public ProfileResult Convert() =>
            new ProfileResult
            {
                IsSuccessful = IsSuccessful,
                RelationshipRcifId = DefaultProfileRelRcifId
            };
    }
}
