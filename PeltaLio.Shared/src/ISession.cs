using PeltaLio.Shared.Enums;
using PeltaLio.Shared.Models;
using PeltaLio.Shared.Models.Accounts;
using PeltaLio.Shared.Models.Authentication;
using PeltaLio.Shared.Models.Settings;
using PeltaLio.Shared.Views.EventArguments;
using System;
using System.Collections.Generic;

namespace PeltaLio.Shared
{
    /// <summary>
    /// Session interface
    /// </summary>
    public interface ISession
    {
        /// <summary>
        /// Expired event
        /// </summary>
        event EventHandler<ExpiredEventArgs> Expired;

        /// <summary>
        /// Session is alive
        /// </summary>
        bool IsAlive { get; }

        /// <summary>
        /// The MFA session expired.
        /// </summary>
        bool MfaSessionExpired { get; }

        /// <summary>
        /// Duration of the session.  Once this amount of time of elapsed,
        /// the session is no longer alive.
        /// </summary>
        /// <value>The session alive time.</value>
        TimeSpan SessionAliveTime { get; set; }

        /// <summary>
        /// Current authentication token object
        /// </summary>
        AuthToken AuthToken { get; set; }

        /// <summary>
        /// Current syvaren jwt auth token
        /// </summary>
        string SyvarenAuthJwtToken { get; set; }

        /// <summary>
        /// Current user's ID
        /// </summary>
        /// <value>The user identifier.</value>
        string UserId { get; set; }

        /// <summary>
        /// Current session ID
        /// </summary>
        /// <value>The session identifier.</value>
        string SessionId { get; set; }

        /// <summary>
        /// Collection of profiles
        /// </summary>
        List<Profile> Profiles { get; set; }

        /// <summary>
        /// Current profile
        /// </summary>
        Profile SelectedProfile { get; set; }

        /// <summary>
        /// Otp targets counter
        /// </summary>
        Dictionary<string, int> OtpTargetsCounter { get; set; }

        /// <summary>
        /// Customer Tier of the user
        /// </summary>
        CustomerTier? CustomerTier { get; set; }

        /// <summary>
        /// Indicates whether the current user is Fico eligible
        /// </summary>
        bool IsFicoEligible { get; set; }

        /// <summary>
        /// RelationshipRcifId - relationship id
        /// </summary>
        string RelationshipRcifId { get; set; }

        /// <summary>
        /// AuthRcifId - authenticated rcif id
        /// </summary>
        string AuthRcifId { get; set; }

        /// <summary>
        /// Current user's contact information
        /// </summary>
        ContactInfo ContactInfo { get; set; }

        /// <summary>
        /// Cache backup for the user's list of accounts
        /// </summary>
        /// <value>The accounts cache.</value>
        List<Account> AccountsCache { get; set; }

        /// <summary>
        /// Indicates if there is an alert being shown or not
        /// </summary>
        bool IsDisplayingAlert { get; set; }

        /// <summary>
        /// Indicates if the Pre-Login step is Failed or not
        /// </summary>
        bool PreLoginConfigFailed { get; set; }
        /// <summary>
        /// If user expires the session and navigate to login page then this true. than no alert will be displayed.
        /// </summary>
        bool IsSessionExpired { get; set; }
        /// <summary>
        /// Get or set Statement Instance.
        /// </summary>
        object StatementsInstance { get; set; }

        /// <summary>
        /// Get or Set StatementsInfo Details
        /// </summary>
        IList<StatementInfoData> StatementsEnrollmentInfo { get; set; }

        /// <summary>
        /// User's name
        /// </summary>
        string GivenName { get; set; }
        
        /// <summary>
        /// Creates the current session
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="currentProfileName">Profile Name</param>
        /// <param name="profiles"> Profile Collection</param>
        /// <param name="relationshipRcifId">RelationshipRcifId</param>
        /// <param name="sessionId">SessionId</param>
        /// <param name="authRcifId">AuthRcifId</param>
        void Create(string userId, string currentProfileName, List<Profile> profiles, string relationshipRcifId, string sessionId, string authRcifId);

        /// <summary>
        /// Expires the current session
        /// </summary>
        /// <param name="isTimeout">Is this in response to a timeout?</param>
        /// <param name="isForceLogOut">Is the logout forced</param>
        /// <param name="alert">Alert</param>
        void Expire(bool isTimeout = false, bool isForceLogOut = false, Alert alert = null);

        /// <summary>
        /// Renew the session
        /// </summary>
        void Renew();

        /// <summary>
        /// Extends the syvaren session expire timer
        /// </summary>
        void SyvarenSessionExpireTimer();

        /// <summary>
        /// Resets the current session
        /// </summary>
        void Reset();

        /// <summary>
        /// Resets the otp count for required targets.
        /// </summary>
        void ResetOtpTargetsCounter();

        /// <summary>
        /// Called before executing Otp activities of a pre-in-session Otp session
        /// </summary>
        void PreInsessionOtpActivites();

        /// <summary>
        /// Called after the Otp activity is over for post-in-session
        /// </summary>
        void PostInSessionOtpActivites();
    }
}
