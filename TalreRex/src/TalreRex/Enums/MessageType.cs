/*
 * Each member's name, via ToString, is the message key under which Messaging.Send posts.
 */
namespace TalreRex.Enums
{
    public enum MessageType: int
    {
        Error,
        ConfigurationSuccess,
        CardProvisioningSuccess,
        InitializationSuccess,
        SupportedWalletSuccess,
        VerifyWalletSuccess
    }
}
