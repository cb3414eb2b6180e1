// Stands in for the classes of the Visa push-provisioning Java library that 009 does not bind (compiled into 009).
using System.Collections.Generic;

namespace Com.Visa.MobileEnablement.PushProvisioning
{
    public sealed class VisaPushProvisioningInterfaceFactory : Java.Lang.Object
    {
        public static VisaPushProvisioningInterfaceFactory Instance { get; } = new();
        /// <summary>
        /// Gives null and ignores both arguments in this stub, where the library's factory returns
        /// a provisioning interface.
        /// </summary>
        public IVisaPushProvisioningInterface CreatePushProvisioningInterface(IVisaPushProvisioningListener listener, VPTestScenario testScenario) => null;
    }
    public sealed class VPSupportedWalletRequest : Java.Lang.Object { public VPSupportedWalletRequest(string encPayload) { } }
    public sealed class VPCardProvisioningRequest : Java.Lang.Object { public VPCardProvisioningRequest(VPSupportedWalletCode walletCode, string walletName) { } }
    public sealed class VPTokenDetailsRequest : Java.Lang.Object { }
    public sealed class VPCardProvisioningResponse : Java.Lang.Object { public VPProvisionStatus WalletStatus { get; } }
    public sealed class VPInitResponse : Java.Lang.Object { public string SignedNonce { get; } }
    public sealed class VPSupportedWalletResponse : Java.Lang.Object { public IList<VPSupportedWallet> Wallets { get; } }
    public sealed class VPError : Java.Lang.Object
    {
        public string CorrelationId { get; }
        public VPErrorType Type { get; }
        public string Code { get; }
        public string Description { get; }
    }
    public sealed class VPReason : Java.Lang.Object { public string Reason { get; } }
    public sealed class VPSupportedWallet : Java.Lang.Object
    {
        public string Category { get; }
        public VPSupportedWalletCode Code { get; }
        public string Name { get; }
        public VPReason Reason { get; }
        public VPProvisionStatus Status { get; }
        public string LogoImageUrlString { get; }
        public IList<VPSupportedDevice> SupportedDevices { get; }
    }
    public sealed class VPSupportedDevice : Java.Lang.Object
    {
        public VPDeviceType Type { get; }
        public VPDeviceStatus Status { get; }
        public VPDeviceTokenStatus TokenStatus { get; }
    }
    public sealed class VPSupportedWalletCode : Java.Lang.Enum { public static readonly VPSupportedWalletCode GooglePayPushProvision = new(), SamsungPayPushProvision = new(), VCEHPushProvision = new(); }
    public sealed class VPDeviceType : Java.Lang.Enum { public static readonly VPDeviceType Current = new(), Paired = new(); }
    public sealed class VPDeviceStatus : Java.Lang.Enum { public static readonly VPDeviceStatus AlreadyProvisioned = new(), ReadyToProvision = new(), AlreadyProvisionedAndSetAsDefault = new(); }
    public sealed class VPDeviceTokenStatus : Java.Lang.Enum
    {
        public static readonly VPDeviceTokenStatus TokenStateActive = new(), TokenStatePending = new(), TokenStateSuspended = new(), TokenStateUntokenized = new(), TokenStateNeedsIdentityVerification = new();
    }
    public sealed class VPProvisionStatus : Java.Lang.Enum
    {
        public static readonly VPProvisionStatus AlreadyProvisioned = new(), ReadyToProvision = new(), WalletSetupNotCompleted = new(), WalletAppUpdateAvailable = new(),
            AlreadyProvisionedAndSetAsDefault = new(), NotInstalled = new();
    }
    public sealed class VPErrorType : Java.Lang.Enum
    {
        public static readonly VPErrorType EmptyAppId = new(), EmptyEncryptedPayload = new(), InvalidCardId = new(), InvalidInfo = new(), InvalidNonce = new(),
            NetworkFailure = new(), NoWallets = new(), PayloadDecryptionFailed = new(), ProvisioningNotAllowed = new(), HookDetection = new(), SDKLockout = new(),
            SessionExpired = new(), GoogleWalletCreationFailed = new(), WalletProvisioningError = new(), WalletProvisioningInconclusive = new(),
            DeviceAuthenticationFailed = new(), DeviceRootDetection = new(), CancelledByUser = new(), ApiError = new(), PlayIntegrityCheckFailed = new();
    }
    public sealed class VPTestScenario : Java.Lang.Enum
    {
        public static readonly VPTestScenario None = new(), ClickToPayAlreadyProvisioned = new(), ClickToPayProvisioningFailed = new(),
            ClickToPayCardProvisionFailedSessionTimeout = new(), ClickToPayProvisioningInconclusiveError = new(), ClickToPayProvisioningSuccess = new(),
            EmptyAppId = new(), GetWalletsSuccess = new(), IncorrectAppId = new(), GooglePayCardAlreadyProvisioned = new(), GooglePayCardNotSupported = new(),
            GooglePayCardProvisioningFailed = new(), GooglePayCardProvisioningSuccess = new(), GooglePayNotSetupForBin = new(), GooglePayNotSetupOnDevice = new(),
            SamsungPayCardAlreadyProvisioned = new(), SamsungPayCardNotSupported = new(), SamsungPayCardProvisioningFailed = new(),
            SamsungPayCardProvisioningSuccess = new(), SamsungPayNotSetupForBin = new(), SamsungPayNotSetupOnDevice = new();
    }
}
