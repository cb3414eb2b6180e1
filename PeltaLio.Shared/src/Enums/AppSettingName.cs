/*
 * Names configuration settings. Members have implicit values in declaration order, so NotFound is
 * 0 and the default, and inserting a member in the middle renumbers every later one. Some members
 * carry a Description string and some have none.
 */
using System.ComponentModel;
using Newtonsoft.Json;


namespace PeltaLio.Shared.Enums
{
    /// <summary>
    /// Json.NET constructs StringToEnumConverter for this enum, passing NotFound, the attribute's
    /// second argument, to the converter's constructor.
    /// </summary>
    [JsonConverter(typeof(StringToEnumConverter), AppSettingName.NotFound)]
	public enum AppSettingName
    {
        /// <summary>
        /// NotFound has to stay first to remain value 0; it is also the value given to the
        /// converter in the attribute above.
        /// </summary>
        NotFound,
        [Description("RasBaseUrl")] RasBaseUrl,
        [Description("RasClientId")] RasClientId,
        [Description("RasClientSecret")] RasClientSecret,
        [Description("AppFeedbackUrl")] AppFeedbackUrl,
        [Description("AdCombinedTimeoutInMilliseconds")] AdCombinedTimeoutInMilliseconds,
        [Description("AdGetAdsCallTimeoutInMilliseconds")] AdGetAdsCallTimeoutInMilliseconds,
        [Description("AppRatingDelayCount")] AppRatingDelayCount,
        [Description("AppRatingConfigConstant")] AppRatingConfigConstant,
        [Description("AccountCacheEnabled")] AccountCacheEnabled,
        [Description("DefaultNumberOfTransfers")] DefaultNumberOfTransfers,
        [Description("CustomerBaseUrl")] CustomerBaseUrl,
        [Description("CustomerClientId")] CustomerClientId,
        [Description("CustomerClientSecret")] CustomerClientSecret,
        [Description("BiometricWhitelist")] BiometricWhitelist,
        [Description("LivePersonAccountNumber")] LivePersonAccountNumber,
        [Description("TransactionCheckImageApiTimeoutMilliseconds")] TransactionCheckImageApiTimeoutMilliseconds,
        [Description("TransactionDetailsImageMediaType")] TransactionDetailsImageMediaType,
        [Description("TransactionDetailsImageMediaTypeForTablet")] TransactionDetailsImageMediaTypeForTablet,
        [Description("LivePersonAndroidAppId")] LivePersonAndroidAppId,
        [Description("LivePersoniOSAppId")] LivePersoniOSAppId,
        [Description("OptionalIosUpdateMinVersion")] OptionalIosUpdateMinVersion,
        [Description("OptionalIosUpdateMessage")] OptionalIosUpdateMessage,
        [Description("LPKeepAliveDayCount")] LPKeepAliveDayCount,
        [Description("AnalyticsReportingTurnOff")] AnalyticsReportingTurnOff,
        /// <summary>
        /// This member and the next have no Description attribute, unlike their neighbours, so a
        /// Description lookup finds none for them.
        /// </summary>
        AppShowWhatsNewForIos,
        AppShowWhatsNewForAndroid,
        [Description("LPMonitoringAppInstallId")] LPMonitoringAppInstallId,
        [Description("LPCampaignId")] LPCampaignId,
        [Description("LPEngagementId")] LPEngagementId,
        [Description("SyvarenServerAddress")] SyvarenServerAddress,
        [Description("SyvarenAppId")] SyvarenAppId,
        [Description("SyvarenTokenName")] SyvarenTokenName,
        [Description("SyvarenToken")] SyvarenToken,
        [Description("SyvarenTokenRefreshMsec")] SyvarenTokenRefreshMsec,
        [Description("SyvarenTokenRetryMsec")] SyvarenTokenRetryMsec,
        [Description("SurveyIDiOSApp")] SurveyIDiOSApp,
        [Description("SurveyIDAndroidApp")] SurveyIDAndroidApp,
        [Description("DigitalInvestingLearnMoreUrl")] DigitalInvestingLearnMoreUrl,
        /// <summary>
        /// Timeout values are in seconds, while the Syvaren token values above are in
        /// milliseconds.
        /// </summary>
        SyvarenSessionTimeoutInSeconds,
        SyvarenInSessionTimeoutInSeconds,
        /// <summary>
        /// No member from here to the end of the enum has a Description attribute.
        /// </summary>
        ResetPasswordUrl,
        ForgotUsernameUrl,
        OlbEnrollmentUrl,
        AutoLoanAccountUrl,
        CustomerSupportPhoneNumber,
        EnrolledOnlineStatementsUrl,
        FicoScoresFaqUrl,
        AdditionalLoggingOptions,
        VisaAppId,
        DigitalWalletLearnMoreUrl,        
        BranchAtmDepositUrl,
        GraceOverdraftLearnMoreUrl,
        HowToEnrollOverdraftProtectionUrl,
        AvailableBalanceThresholdForOverdraft,
        SocialMediaUrlLinkedIn,
        SocialMediaUrlTwitter,
        SocialMediaUrlInstagram,
        SocialMediaUrlYoutube,
        SocialMediaUrlFacebook,
        UnenrollOnlineAccessPhone,
        UnenrollOnlineAccessUrl,
        TransactionsSearchLimitInMonths,
        OpenMortgageAccountUrl,
        OpenHomeEquityAccountUrl,
        OpenHelocAccountUrl,
        OpenRlocAccountUrl,
        OpenRplocAccountUrl,
        OpenCreditCardAccountUrl,
        ReferAFriendUrl,
        MobileFabricBaseUrl,
        MuleSoftBaseUrl,
        ClientAppSetting,
        ObvetraFormUrlAndroid,
        ObvetraFormUrlIos,
    }
}
