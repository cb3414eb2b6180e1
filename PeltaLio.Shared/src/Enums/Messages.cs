/*
 * Enumerates message kinds for biometric enrollment results, application start, sleep and resume,
 * configuration loading, deep links, stored property changes, authentication, push notifications,
 * in-session OTP expiry, account lockout and analytics setup. No labels or converter are attached,
 * so each member is known only by its name and its position.
 */
namespace PeltaLio.Shared.Enums
{
    public enum Messages
    {
        BiometricAuthEnrolled,

        BiometricAuthUnenrolled,

        BiometricAuthEnrolledFailed_NotActivated,

        BiometricAuthEnrolledFailed_ServiceFailed,

        BiometricAuthEnrolledFailed_ServiceFailedOnLogin,
        
        ApplicationOnStart,
        
        ApplicationOnSleep,
        
        ApplicationOnResume,
        
        AdaFocused,
        
        LoadConfigurationCompleted,
        
        ConfigurationsLoadAttemptCompletedSet,
        
        DeeplinkReceived,
        
        StatementsAdaFocused,
        
        StatementsUpdateEmailMessage,
        
        ConfigurationsDidLoad,
        
        ConfigurationLoaded,
        
        InfoQuickLinkAdaFocused,
        
        StoredPropertyChanged,
        
        StoredSecurePropertyChanged,
        
        AuthenticationSuccess,
        
        PushReceivedOnBackground,
        
        /// <summary>
        /// This is distinct from EventType.PushNotificationTapped. The two share a name but belong
        /// to different enums with different numbers: 21 here and 49 there.
        /// </summary>
        PushNotificationTapped,
        
        InSessionOtpExpired,

        AccountLocked,

        AnalyticsInitialized,

        AppTrackerClosed,
    }
}
