using System;
using PeltaLio.Shared.Enums;

namespace PeltaLio.Shared
{
    /// <summary>
    /// App constants. Public fields named like an AppSettingName or UserPreferences member are
    /// the defaults of that setting or preference (read by reflection).
    /// </summary>
    public static class Constants
    {
        public const string XMobileTicketHeader = "X-Mobile-Ticket";
        public const string NMLAccountType = "NC";
        /// <summary>
        /// Both the session and MFA windows last 5 minutes; the reminders below are 60 s.
        /// </summary>
        public static readonly TimeSpan SessionAliveTime = TimeSpan.FromMinutes(5);
        public static readonly TimeSpan MfaAliveTime = TimeSpan.FromMinutes(5);
        public const int TimoutReminderInSeconds = 60;
        public const int MfaTimoutReminderInSeconds = 60;
        public const int OtpResendMaxCount = 3;
        public const int MaximumNumberOfTransfers = 999;
        /// <summary>
        /// Midnight of DateTime's last day, so it compares below DateTime.MaxValue.
        /// </summary>
        public static readonly DateTime DefaultFinalTransferDate = new DateTime(9999, 12, 31);
        /// <summary>
        /// Money values use the m suffix, so they are exact decimals.
        /// </summary>
        public const decimal NowCardMinimumLoad = 20m;
        public const decimal NowCardMaximumBalance = 5000m;
        public const decimal TransferSetupAmountCap = 1000000m;

        public enum OverpaymentType
        {
            Invalid = -1
        }

        #region AppSettingName defaults
        /// <summary>
        /// Base URLs end with '/', so relative paths resolve beneath the full path rather than
        /// replacing its last segment.
        /// </summary>
        public const string MobileFabricBaseUrl = "https://api.bank.example/services/";
        public const string MuleSoftBaseUrl = "https://api.bank.example:443/";
        public const string RasBaseUrl = "https://ads.bank.example/";
        public const string RasClientId = "YOUR_RAS_CLIENT_ID";
        public const string RasClientSecret = "YOUR_RAS_CLIENT_SECRET";
        public const string SyvarenServerAddress = "https://auth.bank.example/";
        public const string SyvarenAppId = "mobilebanking";
        public const string SyvarenTokenName = "mobilebanking";
        public const string SyvarenToken = "YOUR_SYVAREN_TOKEN";
        /// <summary>
        /// 240000 ms is 4 minutes.
        /// </summary>
        public const double SyvarenTokenRefreshMsec = 240000;
        /// <summary>
        /// 5000 ms is 5 seconds.
        /// </summary>
        public const int SyvarenTokenRetryMsec = 5000;
        /// <summary>
        /// 1800 s is 30 minutes.
        /// </summary>
        public const double SyvarenSessionTimeoutInSeconds = 1800;
        /// <summary>
        /// 300 s is 5 minutes, the same as SessionAliveTime.
        /// </summary>
        public const double SyvarenInSessionTimeoutInSeconds = 300;
        /// <summary>
        /// The combined limit of 5000 ms is larger than the 3000 ms GetAds call limit.
        /// </summary>
        public const long AdCombinedTimeoutInMilliseconds = 5000;
        public const long AdGetAdsCallTimeoutInMilliseconds = 3000;
        public const int AppRatingDelayCount = 3;
        public const int AppRatingConfigConstant = 5;
        public const string AccountCacheEnabled = "true";
        public const int DefaultNumberOfTransfers = 2;
        /// <summary>
        /// 30000 ms is 30 seconds.
        /// </summary>
        public const int TransactionCheckImageApiTimeoutMilliseconds = 30000;
        public const ImageMediaType TransactionDetailsImageMediaType = ImageMediaType.PNG;
        public const ImageMediaType TransactionDetailsImageMediaTypeForTablet = ImageMediaType.PNG;
        public const string LivePersonAccountNumber = "";
        public const string LivePersonAndroidAppId = "";
        public const int LPKeepAliveDayCount = 30;
        public const string LPMonitoringAppInstallId = "";
        public const string LPCampaignId = "";
        public const string LPEngagementId = "";
        public const string AppShowWhatsNewForIos = "";
        public const string AppShowWhatsNewForAndroid = "";
        public const string ClientAppSetting = "";
        /// <summary>
        /// A JSON object with both logging flags false.
        /// </summary>
        public const string AdditionalLoggingOptions = "{\"AuthenticationAdditionalLogging\":false,\"RemoteDepositAdditionalLogging\":false}";
        /// <summary>
        /// Formatted currency text, not a number.
        /// </summary>
        public const string AvailableBalanceThresholdForOverdraft = "$0.00";
        public const int TransactionsSearchLimitInMonths = 18;
        public const string CustomerSupportPhoneNumber = "1-800-555-0100";
        public const string UnenrollOnlineAccessPhone = "1-800-555-0100";
        public const string VisaAppId = "";
        public const string ObvetraFormUrlAndroid = "";
        public const string ObvetraFormUrlIos = "";
        public const string AppFeedbackUrl = "https://www.bank.example/feedback";
        public const string ResetPasswordUrl = "https://onlinebanking.bank.example/ResetPassword";
        public const string ForgotUsernameUrl = "https://onlinebanking.bank.example/ForgotUsername";
        public const string OlbEnrollmentUrl = "https://onlinebanking.bank.example/Enroll";
        public const string AutoLoanAccountUrl = "https://www.bank.example/auto-loans";
        public const string EnrolledOnlineStatementsUrl = "https://onlinebanking.bank.example/Statements";
        public const string FicoScoresFaqUrl = "https://www.bank.example/fico-faq";
        public const string DigitalInvestingLearnMoreUrl = "https://www.bank.example/digital-investing";
        public const string DigitalWalletLearnMoreUrl = "https://www.bank.example/digital-wallet";
        public const string BranchAtmDepositUrl = "https://www.bank.example/Locator";
        public const string GraceOverdraftLearnMoreUrl = "https://www.bank.example/overdraft-grace";
        public const string HowToEnrollOverdraftProtectionUrl = "https://www.bank.example/overdraft-protection";
        public const string UnenrollOnlineAccessUrl = "https://onlinebanking.bank.example/Unenroll";
        public const string OpenMortgageAccountUrl = "https://www.bank.example/mortgage";
        public const string OpenHomeEquityAccountUrl = "https://www.bank.example/home-equity";
        public const string OpenHelocAccountUrl = "https://www.bank.example/heloc";
        public const string OpenRlocAccountUrl = "https://www.bank.example/rloc";
        public const string OpenRplocAccountUrl = "https://www.bank.example/rploc";
        public const string OpenCreditCardAccountUrl = "https://www.bank.example/credit-cards";
        public const string ReferAFriendUrl = "https://www.bank.example/refer-a-friend";
        public const string SocialMediaUrlLinkedIn = "https://www.linkedin.com/";
        public const string SocialMediaUrlTwitter = "https://twitter.com/";
        public const string SocialMediaUrlInstagram = "https://www.instagram.com/";
        public const string SocialMediaUrlYoutube = "https://www.youtube.com/";
        public const string SocialMediaUrlFacebook = "https://www.facebook.com/";
        #endregion

        #region UserPreferences defaults
        public const string UserShownWhatsNewAndroid = "";
        public const string UserShownWhatsNewIos = "";
        #endregion
    }
}
