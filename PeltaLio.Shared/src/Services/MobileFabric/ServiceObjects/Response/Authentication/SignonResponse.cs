/*
 * Turns a sign-on reply into a User model along one of three paths. A failed call yields only
 * upgrade flags. A successful call with no StatusCode yields just the error code and status
 * detail. Otherwise the full user is built with profiles, challenge data, ids and the session
 * cookie value. Most reply fields are strings taken as delivered, including the encrypted profile
 * name and challenge question.
 */
#region Using Directives
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Poco.Authentication;
#endregion

namespace PeltaLio.Shared.Services.MobileFabric.ServiceObjects.Response.Authentication
{
    public class SignonResponse : BaseResponse
    {
        #region Public Properties

        public bool Result { get; set; }

        [JsonProperty("questionId")]
        public string QuestionId { get; set; }

        [JsonProperty("errorCode")]
        public string ErrorCode { get; set; }

        [JsonProperty("StatusDetail")]
        public string StatusDetail { get; set; }

        [JsonProperty("signOnAPIError")]
        public string SignOnApiError { get; set; }

        [JsonProperty("defaultProfileProfileName")]
        public string DefaultProfileName { get; set; }

        [JsonProperty("defaultProfileProfileVersion")]
        public string DefaultProfileVersion { get; set; }

        [JsonProperty("defaultProfileIsOwner")]
        public string DefaultProfileIsOwner { get; set; }

        [JsonProperty("touchIdKey")]
        public string TouchIdKey { get; set; }

        [JsonProperty("mfasessionID")]
        public string MfaSessionId { get; set; }

        [JsonProperty("defaultProfileIsDefaultProfile")]
        public string DefaultProfileIsDefaultProfile { get; set; }

        [JsonProperty("challengeQuestion")]
        public string ChallengeQuestion { get; set; }

        [JsonProperty("defaultProfileIsOFXDefault")]
        public string DefaultProfileIsOFXDefault { get; set; }

        [JsonProperty("opstatus_reportingServiceMoreInfo")]
        public string OpStatus_ReportingServiceMoreInfo { get; set; }

        /// <summary>
        /// Nullable so that a reply without "StatusCode" can be told apart, which Convert uses to
        /// choose its second path.
        /// </summary>
        [JsonProperty("StatusCode")]
        public SignonStatus? StatusCode { get; set; }
        #endregion

        [JsonProperty("ProfileNew")]
        public List<ProfileEntry> ProfileNew { get; set; }

        [JsonProperty("osNeedUpgrade")]
        public bool OSNeedUpgrade { get; set; }

        [JsonProperty("osUpgradeType")]
        public string OSUpgradeType { get; set; }

        [JsonProperty("appNeedUpgrade")]
        public bool AppNeedUpgrade { get; set; }

        [JsonProperty("appUpgradeType")]
        public string AppUpgradeType { get; set; }

        [JsonProperty("defaultProfileRelRcifId")]
        public string DefaultProfileRelRcifId { get; set; }

        [JsonProperty("rfcid")]
        public string AuthRcifId { get; set; }

        public User Convert()
        {
            // IsSuccessful is inherited; when it is false, the reply's profile and challenge
            // fields are ignored.
            if (!IsSuccessful)
            {
                // Upgrade types use ordinal, case-sensitive equality, so only exactly "MANDATORY"
                // sets the mandatory flags.
                var mandatoryUpgrade = "MANDATORY";

                // A failed sign-on still reports success when either upgrade flag is set.
                // AppNeedUpgrade true with AppUpgradeType "MANDATORY" gives IsAppUpgradeMandatory
                // true and IsSuccessful true, while no flags give IsSuccessful false.
                return new User()
                {
                    IsOSUpgradeMandatory = OSUpgradeType == mandatoryUpgrade,
                    IsAppUpgradeMandatory = AppUpgradeType == mandatoryUpgrade,
                    HasOSUpgradeAvailable = OSNeedUpgrade,
                    HasAppUpgradeAvailable = AppNeedUpgrade,
                    IsSuccessful = AppNeedUpgrade || OSNeedUpgrade
                };
            }

            // With no StatusCode the user carries no profiles, ids or session id, only the error
            // code and status detail.
            if (!StatusCode.HasValue)
                return new User() { IsSuccessful = true, AuthenticationStatus = new AuthenticationStatus() { ErrorCode = ErrorCode, StatusDetail = StatusDetail } };

            // Profiles stay null when ProfileNew is null. ChallengeQuestion is copied both to
            // EncryptedChallengeQuestion and into the Challenge alongside QuestionId. SessionId
            // comes from the "JSessionId" cookie and is null when Cookies is null or that cookie
            // lookup gives null.
            return new User
            {
                Profiles = ProfileNew?.Select(x => new Profile()
                {
                    Id = x.ProfileID,
                    EncryptedName = x.ProfileName,
                    Type = x.ProfileType
                })?.ToList(),
                EncryptedDefaultProfileName = DefaultProfileName,
                EncryptedChallengeQuestion = ChallengeQuestion,
                RelationshipRcifId = DefaultProfileRelRcifId,
                AuthRcifId = AuthRcifId,
                AuthenticationStatus = new AuthenticationStatus()
                {
                    ErrorCode = ErrorCode,
                    StatusCode = StatusCode,
                    StatusDetail = StatusDetail,
                    Challenge = new Challenge
                    {
                        EncryptedQuestion = ChallengeQuestion,
                        QuestionId = QuestionId
                    }
                },
                TouchIdKey = TouchIdKey,
                SessionId = Cookies != null ? Cookies["JSessionId"]?.Value : null,
                IsSuccessful = IsSuccessful
            };
        }
    }
}
