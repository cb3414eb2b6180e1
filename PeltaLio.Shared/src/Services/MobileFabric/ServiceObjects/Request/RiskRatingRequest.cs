/*
 * Holds the risk rating event and session id sent on risk rating calls, serialized under the data
 * contract names "event" and "tId".
 */
#region Using Directives
using System.Runtime.Serialization;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Helpers;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Request
{
    [DataContract]
    public abstract class RiskRatingRequest
    {
        #region Constructors

        public RiskRatingRequest(RiskRatingEvent riskRatingEvent, string sessionId)
        {
            // The event is stored as the string EnumHelper.GetDescription returns, not as the enum
            // value.
            RatingEvent = EnumHelper.GetDescription(riskRatingEvent);
            SessionId = sessionId;
        }
        #endregion

        [DataMember(Name = "event")]
        public string RatingEvent { get; private set; }

        [DataMember(Name = "tId")]
        public string SessionId { get; private set; }
    }
}
