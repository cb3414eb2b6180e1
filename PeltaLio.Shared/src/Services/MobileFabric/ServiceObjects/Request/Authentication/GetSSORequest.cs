/*
 * Data contract request naming an SSO type and an optional account alias.
 */
using PeltaLio.Shared.Enums;
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication
{
    [DataContract]
    public class GetSSORequest
    {
        public GetSSORequest(Sso ssoType, string accountAliasId)
        {
            // Uses ToString, so the enum member's name is sent rather than a GetDescription
            // string.
            RequestType = ssoType.ToString();
            AccountAliasId = accountAliasId;
        }

        [DataMember(Name = "requestType")]
        public string RequestType { get; set; }

        /// <summary>
        /// EmitDefaultValue = false drops the "account" key when the alias id is null.
        /// </summary>
        [DataMember(Name = "account", EmitDefaultValue = false)]
        public string AccountAliasId { get; set; }
    }
}
