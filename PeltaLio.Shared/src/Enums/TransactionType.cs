/*
 * Transaction and SDK event kinds used with event logging. The values are implicit, so inserting a
 * member shifts every later number.
 */
namespace PeltaLio.Shared.Enums
{
    public enum TransactionType
    {
        TransSignOn,
        TransMFAAnswerChallenge,
        TransChangeProfile,
        TransGetUser,
        TransRegisterDeviceForPushNotifications,
        TransPingToKeepAlive,
        SDKInitialize,
        UnreadCountFailed,
        GetEngagements,
        AuthenticationFailed,
        SDKError,
        SDKObselete
    }
}
