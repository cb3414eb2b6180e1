/*
 * Enumerates events from app launch, sign-on and sign-off, LockIt card controls, biometric terms,
 * transfers, cash cards and cashback, push notifications, configuration loading, Syvaren journeys,
 * OTP, card services, remote deposits, language switching, wallet provisioning and Obvetra
 * surveys. Most members carry a System.ComponentModel Description holding a readable label, which
 * can only be reached by reflecting on the member. Values are implicit and count up from 0 in
 * declaration order, so each member's number depends on everything declared before it.
 */
using System.ComponentModel;

namespace PeltaLio.Shared.Enums
{
    /// <summary>
    /// No member sets an explicit value and no JSON converter is attached, so a member's number is
    /// its zero-based position: AppLaunch is 0, SignOn 1 and SessionExpired 28.
    /// </summary>
    public enum EventType
    {
        /// <summary>
        /// The first labels carry an "Event" prefix that the member names lack. For example,
        /// AppLaunch is labeled "EventAppLaunch", so matching on label text needs the exact string
        /// written here, not the member name.
        /// </summary>
        [Description("EventAppLaunch")]
        AppLaunch,

        [Description("EventSignOn")]
        SignOn,

        [Description("EventGetUser")]
        GetUser,

        [Description("EventChangeProfile")]
        ChangeProfile,

        /// <summary>
        /// This label is exactly the member name, with no prefix and no outcome suffix.
        /// </summary>
        [Description("RegisterDeviceForPushNotification")]
        RegisterDeviceForPushNotification,

        /// <summary>
        /// Both GetCards labels use "Lockit-" with no spaces, while the lock and control labels
        /// below use "LockIt - ". Ordinary string comparison is case and space sensitive, so a
        /// prefix test for one form misses the other.
        /// </summary>
        [Description("Lockit-GetCardsByAccount")]
        LockItGetCardsByAccount,

        [Description("Lockit-GetCardsByUser")]
        LockItGetCardsByUser,

        [Description("LockIt - ATM Locked")]
        LockItATMLocked,

        [Description("LockIt - ATM Unlocked")]
        LockItATMUnlocked,

        [Description("LockIt - POS Locked")]
        LockItPOSLocked,

        [Description("LockIt - POS Unlocked")]
        LockItPOSUnlocked,

        [Description("LockIt - ONLINE Locked")]
        LockItOnlineLocked,

        [Description("LockIt - ONLINE Unlocked")]
        LockItOnlineUnlocked,

        /// <summary>
        /// Unlike the ATM, POS and Online pairs above, this pair lists Unlocked (13) before Locked
        /// (14), so Locked is not always the lower value of its pair.
        /// </summary>
        [Description("LockIt - ALL Unlocked")]
        LockItAllUnlocked,

        [Description("LockIt - ALL Locked")]
        LockItAllLocked,

        [Description("LockIt - Control - Successful")]
        LockItControlSuccessful,

        [Description("LockIt - Control - Fail")]
        LockItControlFail,

        /// <summary>
        /// Presented and Declined use the joined "EventBiometricIdT&amp;C..." label form, while
        /// both Accepted members use the spaced "Biometric ID T&amp;C Accepted - ..." form with an
        /// outcome suffix.
        /// </summary>
        [Description("EventBiometricIdT&CPresented")]
        BiometricIdTAndCPresented,

        [Description("Biometric ID T&C Accepted - Successful")]
        BiometricIdTAndCAccepted,

        [Description("EventBiometricIdT&CDeclined")]
        BiometricIdTAndCDeclined,

        [Description("Biometric ID T&C Accepted - Failed")]
        BiometricIdTAndCAcceptedFailed,

        /// <summary>
        /// This is the only all-capitals label in this enum.
        /// </summary>
        [Description("PAYMENT")]
        Payment,

        [Description("Sign Off - Initiated")]
        SignOffInitiated,

        [Description("Sign Off - Successful")]
        SignOffSuccessful,

        [Description("Sign Off - Failed")]
        SignOffFailed,

        [Description("Sign Off Successful - Session Timeout")]
        SignOffSuccessfulSessionTimeout,

        /// <summary>
        /// The label ends in "- Successful" although the member name has no outcome, and this enum
        /// declares no failed counterpart.
        /// </summary>
        [Description("Ping To Keep Alive - Successful")]
        PingToKeepAlive,

        [Description("App Terminated - SignOff Initiated")]
        AppTerminatedSignOffInitiated,

        [Description("Session Expired")]
        SessionExpired,

        [Description("Biometric ID Sign On - Failed")]
        BiometricIdSignOnFailed,

        /// <summary>
        /// From here to SyvarenSdkSuccessAppLaunch there are no Description attributes, so any
        /// lookup of a label must cope with a member that has none.
        /// </summary>
        UserIdRecoveredFromOLB,

        PasswordResetFromOLB,

        EnrolledToOLB,

        RosieAdLoadSuccessful,

        RosieAdLoadFailed,

        TapOnAd,

        TransferSuccessful,

        TransferFailed,

        TransferCancelled,

        CashCardsRetrievalSuccessful,

        CashCardsRetrievalFailed,

        CashCardBalanceBeforeRedemption,

        CashCardRedemptionFailed,

        ActivateCashbackRewardsFailed,

        OptInCashbackRewardsFailed,

        OptOutCashbackRewardsFailed,

        GetCashbackOffersFailed,

        GetCashbackRewardsFailed,

        TransactionImagesLoadFailed,

        PushNotificationTapped,

        PushNotificationSuppress,

        PushNotificationNavigate,

        LivePersonConversationFailed,

        LivePersonConversationStarted,

        /// <summary>
        /// These six members carry "Event" at the front of the member name itself, not in a label.
        /// </summary>
        EventWhatsNewEvaluated,

        EventWhatsNewStarted,

        EventWhatsNewViewed,

        EventWhatsNewCancel,

        EventWhatsNewFeatureFailure,

        EventWhatsNewStateUpdateFailure,

        /// <summary>
        /// Compare SyvarenTokenRefreshSuccessful further down, which does have a label, while
        /// SyvarenTokenRefreshFailure here has none. The success and failure sides of this pair
        /// are reported differently.
        /// </summary>
        SyvarenSignOn,
        SyvarenTokenRefreshFailure,
        SyvarenSdkFailureAppLaunch,
        SyvarenSdkSuccessAppLaunch,

        /// <summary>
        /// LoadConfigurationSuccessful is 64, because members 0 to 29 are labeled and 30 to 63 are
        /// not. Inserting a member anywhere above shifts this and every later value by one. This
        /// member would then become 65, the number LoadConfigurationFailed has now, so if numbers
        /// are ever stored, new members belong at the end.
        /// </summary>
        [Description("Load Configuration - Successful")]
        LoadConfigurationSuccessful,

        [Description("Load Configuration - Failed")]
        LoadConfigurationFailed,

        /// <summary>
        /// The labels use the short form "QUAVITO Init", while the member names spell out
        /// Initialization.
        /// </summary>
        [Description("QUAVITO Init - Successful")]
        QUAVITOInitializationSuccessful,

        [Description("QUAVITO Init - Failed")]
        QUAVITOInitializationFailed,

        [Description("QUAVITO Profile Device - Successful")]
        QUAVITOProfileDeviceSuccessful,

        [Description("QUAVITO Profile Device - Failed")]
        QUAVITOProfileDeviceFailed,

        /// <summary>
        /// Bind and Login each have Started, Successful and Failed members. Switch Profile has no
        /// Started member, biometric login has only a Failed one and Logout has only Completed, so
        /// the journeys cannot be handled as uniform triples.
        /// </summary>
        [Description("Syvaren Bind Journey - Started")]
        SyvarenBindJourneyStarted,

        [Description("Syvaren Bind Journey - Successful")]
        SyvarenBindJourneySuccessful,

        [Description("Syvaren Bind Journey - Failed")]
        SyvarenBindJourneyFailed,

        [Description("Login Page Appearing - Successful")]
        LoginPageAppearingSuccessful,

        [Description("Login Page Appearing - Failed")]
        LoginPageAppearingFailed,

        [Description("Syvaren Login Journey - Started")]
        SyvarenLoginJourneyStarted,

        [Description("Syvaren Login Journey - Successful")]
        SyvarenLoginJourneySuccessful,

        [Description("Syvaren Login Journey - Failed")]
        SyvarenLoginJourneyFailed,

        [Description("Syvaren Biometric Login Journey - Failed")]
        SyvarenBiometricLoginJourneyFailed,

        [Description("Syvaren Switch Profile Journey - Successful")]
        SyvarenSwitchProfileJourneySuccessful,

        [Description("Syvaren Switch Profile Journey - Failed")]
        SyvarenSwitchProfileJourneyFailed,

        [Description("Load User Profiles - Successful")]
        LoadUserProfilesSuccessful,

        [Description("Load User Profiles - Failed")]
        LoadUserProfilesFailed,

        /// <summary>
        /// This label ends in "- Off" where its neighbours end in a Successful or Failed outcome.
        /// </summary>
        [Description("Accounts Module Flag - Off")]
        AccountsModuleFlagOff,

        [Description("Accounts Page Appearing - Successful")]
        AccountsPageAppearingSuccessful,

        [Description("Accounts Page Appearing - Failed")]
        AccountsPageAppearingFailed,

        [Description("Load Accounts - Successful")]
        LoadAccountsSuccessful,

        [Description("Load Accounts - Failed")]
        LoadAccountsFailed,

        [Description("Syvaren Logout Journey - Completed")]
        SyvarenLogoutJourneyCompleted,

        [Description("Syvaren Token Refresh - Successful")]
        SyvarenTokenRefreshSuccessful,

        [Description("Biometric ID Registration - Successful")]
        BiometricRegistrationSuccessful,

        [Description("Biometric ID Registration - Failed")]
        BiometricRegistrationFailed,

        [Description("Biometric ID Deregistration - Successful")]
        BiometricDeRegistrationSuccessful,

        [Description("Biometric ID Deregistration - Failed")]
        BiometricDeRegistrationFailed,

        [Description("Syvaren Clear Data For User - Failed")]
        SyvarenClearDataForUserFailed,

        /// <summary>
        /// All Otp labels start with "Otp - ". Besides the step outcomes, the group has
        /// journey-level OtpJourneySuccessful and OtpJourneyFailed members.
        /// </summary>
        [Description("Otp - User Locked Out")]
        OtpUserLockedOut,

        [Description("Otp - Initiated")]
        OtpInitiated,

        [Description("Otp - Forms Session Failed")]
        OtpFormsSessionFailed,

        [Description("Otp - Target Submission Successful")]
        OtpTargetSubmissionSuccessful,

        [Description("Otp - Invalid Otp Attempt")]
        OtpInvalidOtpAttempt,

        [Description("Otp - Submission Failed")]
        OtpSubmissionFailed,

        [Description("Otp - Journey Successful")]
        OtpJourneySuccessful,

        [Description("Otp - Journey Failed")]
        OtpJourneyFailed,

        /// <summary>
        /// From here through CardReplacementOrderFailed every member is a Failed one, and none has
        /// a Successful counterpart anywhere in this enum.
        /// </summary>
        [Description("Ticket Policy - Failed")]
        TicketPolicyFailed,

        [Description("Relationship Rewards Redemption - Failed")]
        RelationshipRewardsRedemptionFailed,

        [Description("Load Cards - Failed")]
        LoadCardsFailed,

        [Description("Card Activation - Failed")]
        CardActivationFailed,

        [Description("Check Card Addition - Failed")]
        CheckCardAdditionFailed,

        [Description("Lost Or Stolen Reporting - Failed")]
        LostOrStolenReportingFailed,

        [Description("Pin Reminder Request - Failed")]
        PinReminderRequestFailed,

        [Description("Card Replacement Order - Failed")]
        CardReplacementOrderFailed,

        /// <summary>
        /// The four front and back image steps exist only as Successful members; no failed show or
        /// capture member is declared.
        /// </summary>
        [Description("Show Front Image - Successful")]
        ShowFrontImageSuccessful,

        [Description("Capture Front Image - Successful")]
        CaptureFrontImageSuccessful,

        [Description("Show Back Image - Successful")]
        ShowBackImageSuccessful,

        [Description("Capture Back Image - Successful")]
        CaptureBackImageSuccessful,

        /// <summary>
        /// Through SubmitRemoteDepositFailed, each deposit action is a Successful member directly
        /// followed by its Failed one, so the Failed value is always the Successful value plus one.
        /// </summary>
        [Description("Validate Deposit - Successful")]
        ValidateDepositSuccessful,

        [Description("Validate Deposit - Failed")]
        ValidateDepositFailed,

        [Description("Cancel Remote Deposit - Successful")]
        CancelRemoteDepositSuccessful,

        [Description("Cancel Remote Deposit - Failed")]
        CancelRemoteDepositFailed,

        [Description("Approve Remote Deposit - Successful")]
        ApproveRemoteDepositSuccessful,

        [Description("Approve Remote Deposit - Failed")]
        ApproveRemoteDepositFailed,

        [Description("Refresh Deposit Status - Successful")]
        RefreshDepositStatusSuccessful,

        [Description("Refresh Deposit Status - Failed")]
        RefreshDepositStatusFailed,

        [Description("Submit Remote Deposit - Successful")]
        SubmitRemoteDepositSuccessful,

        [Description("Submit Remote Deposit - Failed")]
        SubmitRemoteDepositFailed,

        /// <summary>
        /// Each language has its own Successful and Failed pair, Spanish first, so adding a
        /// language takes two new members.
        /// </summary>
        [Description("Language Switch Spanish - Successful")]
        LanguageSwitchSpanishSuccessful,

        [Description("Language Switch Spanish - Failed")]
        LanguageSwitchSpanishFailed,

        [Description("Language Switch English - Successful")]
        LanguageSwitchEnglishSuccessful,

        [Description("Language Switch English - Failed")]
        LanguageSwitchEnglishFailed,

        [Description("TalreRex Initialization - Successful")]
        TalreRexInitializationSuccessful,

        [Description("TalreRex Initialization - Failed")]
        TalreRexInitializationFailed,

        [Description("Get Supported Wallet - Successful")]
        GetSupportedWalletSuccessful,

        [Description("Get Supported Wallet - Failed")]
        GetSupportedWalletFailed,

        [Description("Card Provisioning - Successful")]
        CardProvisioningSuccessful,

        [Description("Card Provisioning - Failed")]
        CardProvisioningFailed,

        [Description("TalreRex Configuration - Successful")]
        TalreRexConfigurationSuccessful,

        [Description("TalreRex Configuration - Failed")]
        TalreRexConfigurationFailed,

        [Description("TalreRex Network Error")]
        TalreRexNetworkError,

        [Description("Get Encrypted Card - Successful")]
        GetEncryptedCardSuccessful,

        [Description("Get Encrypted Card - Failed")]
        GetEncryptedCardFailed,

        /// <summary>
        /// GetEvvovikParametersFailed and the following GetVerifyTokenSuccessful each have only one
        /// side. The verify label keeps a lowercase "verify".
        /// </summary>
        [Description("Get Evvovik Parameters - Failed")]
        GetEvvovikParametersFailed,

        [Description("Get verify Token - Successful")]
        GetVerifyTokenSuccessful,

        /// <summary>
        /// Apple and Google device token states are separate members, and only the Blocked status
        /// is declared for either.
        /// </summary>
        [Description("Device Token Status Apple - Blocked")]
        DeviceTokenStatusAppleBlocked,

        [Description("Device Token Status Google - Blocked")]
        DeviceTokenStatusGoogleBlocked,

        [Description("SynoVo Initialization - Successful")]
        SynoVoInitializationSuccessful,

        [Description("SynoVo Initialization - Failed")]
        SynoVoInitializationFailed,

        /// <summary>
        /// The Obvetra SDK labels shorten Initialization to "Init"; the member names keep the full
        /// word.
        /// </summary>
        [Description("Obvetra SDK Init - Successful")]
        ObvetraSdkInitializationSuccessful,

        [Description("Obvetra SDK Init - Failed")]
        ObvetraSdkInitializationFailed,

        [Description("Obvetra SDK Locale Update - Successful")]
        ObvetraSdkLocaleUpdateSuccessful,

        [Description("Obvetra SDK Locale Update - Failed")]
        ObvetraSdkLocaleUpdateFailed,

        [Description("Obvetra ShowForm - Successful")]
        ObvetraShowFormSuccessful,

        [Description("Obvetra ShowForm - Failed")]
        ObvetraShowFormFailed,

        /// <summary>
        /// The five invitation members cover the Displayed, Declined, Deferred, Closed and Accepted
        /// responses, and none records a failure.
        /// </summary>
        [Description("Obvetra Sdk Invitation - Displayed")]
        ObvetraSdkInvitationDisplayed,

        [Description("Obvetra Sdk Invitation - Declined")]
        ObvetraSdkInvitationDeclined,

        [Description("Obvetra Sdk Invitation - Deferred")]
        ObvetraSdkInvitationDeferred,

        [Description("Obvetra Sdk Invitation - Closed")]
        ObvetraSdkInvitationClosed,

        [Description("Obvetra Sdk Invitation - Accepted")]
        ObvetraSdkInvitationAccepted,

        [Description("Obvetra Reset CustomParameter - Failed")]
        ObvetraResetCustomParameterFailed,

        /// <summary>
        /// Both labels begin with "Notify", a word the member names leave out.
        /// </summary>
        [Description("Notify Contact Info Update - Successful")]
        ContactInfoUpdateSuccessful,

        [Description("Notify Contact Info Update - Failed")]
        ContactInfoUpdateFailed,

        [Description("Invest Saml SSO Data - Successful")]
        InvestSamlSsoDataSuccessful,

        /// <summary>
        /// This is the last member and ends with a trailing comma, so appending below it leaves
        /// every earlier value unchanged.
        /// </summary>
        [Description("Invest Saml SSO Data - Failed")]
        InvestSamlSsoDataFailed,
    }
}
