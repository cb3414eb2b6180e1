/*
 * Test scenarios passed to ISdk.InitializePushProvisioning. Values follow position, so inserting a
 * member shifts the number of every member after it.
 */
namespace TalreRex.Enums
{
    public enum TestScenarioType : int
    {
        /// <summary>
        /// None is 0, the enum's default value.
        /// </summary>
        None,
        EmptyAppId,
        IncorrectAppId,
        GetWalletsSuccess,
        ClickToPayAlreadyProvisioned,
        ClickToPayProvisioningSuccess,
        ClickToPayProvisioningFailed,
        ClickToPayProvisioningInconclusiveError,
        ClickToPayProvisioningFailedSessionTimeout,
        // Apple scenarios
        ApplePayNotSetupForBin,
        /// <summary>
        /// Apple members hold 9 to 13, Google 14 to 19, and Samsung 20 to 25, with 25 the last.
        /// </summary>
        ApplePayCardNotSupported,
        ApplePayCardProvisioningFailed,
        ApplePayCardAlreadyProvisioned,
        ApplePayCardProvisioningSuccess,
        // Google scenarios
        GooglePayCardAlreadyProvisioned,
        GooglePayCardNotSupported,
        GooglePayCardProvisioningFailed,
        GooglePayCardProvisioningSuccess,
        GooglePayNotSetupForBin,
        GooglePayNotSetupOnDevice,
        // Samsung scenarios
        SamsungPayCardAlreadyProvisioned,
        SamsungPayCardNotSupported,
        SamsungPayCardProvisioningFailed,
        SamsungPayCardProvisioningSuccess,
        SamsungPayNotSetupForBin,
        SamsungPayNotSetupOnDevice
    }
}
