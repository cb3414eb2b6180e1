/*
 * Wallet code used by ISdk calls and SupportedWallet. It has no explicit base type, so it is int
 * from 0.
 */
namespace TalreRex.Enums
{
    public enum SupportedWalletCodeType
    {
        ApplePayPushProvision,
        GooglePayPushProvision,
        SamsungPayPushProvision,
        VCEHPushProvision,
        CardOnFile,
        AliasName,
        FundControl
    }
}
