/*
 * Declares three card-hub enums: service groups, convenience item ids and service item ids, each
 * with implicit values starting at zero.
 */
namespace PeltaLio.Shared.Enums
{
    public enum CardHubServices
    {
        Security,
        Convenience
    }
    public enum CardHubConvenienceId
    {
        Activate,
        Replace,
        AddNew,
        DigitalWallet,
        Payments
    }

    public enum CardHubServiceId
    {
        LockIt,
        Pin,
        Dispute,
        LostCard,
        Default
    }
}
