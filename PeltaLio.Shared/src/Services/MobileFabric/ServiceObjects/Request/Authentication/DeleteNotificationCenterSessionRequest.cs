/*
 * Request object holding one token, which the constructor sets and which is marked for
 * serialization under the "token" key.
 */
using System.Runtime.Serialization;

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request.Authentication
{
    public class DeleteNotificationCenterSessionRequest
    {
        public DeleteNotificationCenterSessionRequest(string token)
        {
            Token = token;
        }
        [DataMember(Name = "token")]
        public string Token { get; set; }
    }
}
