/*
 * Holds extension methods that translate between the Visa push-provisioning types and the app's
 * own enums and models, in both directions. Most of them are chains of equality checks that end in
 * a fallback value when nothing matches: unknown errors become UnknownErrorOccured, provision
 * statuses NotAvailable, token statuses Unknown, device statuses ReadyToProvision, device types
 * Current, wallet codes Google Pay, environments Production and test scenarios None.
 * ToSupportedWallet and ToError build app models by combining several of these mappings, and
 * PlatformSdk and the listener classes call them.
 */
using System.Linq;
using TalreRex.Enums;
using TalreRex.Helpers;
using Com.Visa.MobileEnablement.InAppCore;
using Com.Visa.MobileEnablement.PushProvisioning;

using ErrorType = TalreRex.Enums.ErrorType;
using TestScenario = Com.Visa.MobileEnablement.PushProvisioning.VPTestScenario;

namespace TalreRex.Android
{
    public static class PlatformSdkHelper
    {
        /// <summary>
        /// The app value chosen usually has the same name as the SDK value; a value not listed here
        /// falls through to UnknownErrorOccured, so a new SDK error type is never passed on under
        /// its own name.
        /// </summary>
        public static ErrorType ToErrorType(this VPErrorType vpErrorType)
        {
            if (vpErrorType == VPErrorType.EmptyAppId)
                return ErrorType.EmptyAppId;
            if (vpErrorType == VPErrorType.EmptyEncryptedPayload)
                return ErrorType.EmptyEncryptedPayload;
            if (vpErrorType == VPErrorType.InvalidCardId)
                return ErrorType.InvalidCardId;
            if (vpErrorType == VPErrorType.InvalidInfo)
                return ErrorType.InvalidInfo;
            if (vpErrorType == VPErrorType.InvalidNonce)
                return ErrorType.InvalidNonce;
            // Example: NetworkFailure fails the five checks above it, matches here and returns
            // ErrorType.NetworkFailure.
            if (vpErrorType == VPErrorType.NetworkFailure)
                return ErrorType.NetworkFailure;
            if (vpErrorType == VPErrorType.NoWallets)
                return ErrorType.NoWallets;
            if (vpErrorType == VPErrorType.PayloadDecryptionFailed)
                return ErrorType.PayloadDecryptionFailed;
            if (vpErrorType == VPErrorType.ProvisioningNotAllowed)
                return ErrorType.ProvisioningNotAllowed;
            if (vpErrorType == VPErrorType.HookDetection)
                return ErrorType.HookDetection;
            if (vpErrorType == VPErrorType.SDKLockout)
                return ErrorType.SDKLockout;
            if (vpErrorType == VPErrorType.SessionExpired)
                return ErrorType.SessionExpired;
            if (vpErrorType == VPErrorType.GoogleWalletCreationFailed)
                return ErrorType.GoogleWalletCreationFailed;
            if (vpErrorType == VPErrorType.WalletProvisioningError)
                return ErrorType.WalletProvisioningError;
            if (vpErrorType == VPErrorType.WalletProvisioningInconclusive)
                return ErrorType.WalletProvisioningInconclusive;
            if (vpErrorType == VPErrorType.DeviceAuthenticationFailed)
                return ErrorType.DeviceAuthenticationFailed;
            if (vpErrorType == VPErrorType.DeviceRootDetection)
                return ErrorType.DeviceRootDetection;
            if (vpErrorType == VPErrorType.CancelledByUser)
                return ErrorType.CancelledByUser;
            if (vpErrorType == VPErrorType.ApiError)
                return ErrorType.ApiError;
            if (vpErrorType == VPErrorType.PlayIntegrityCheckFailed)
                return ErrorType.PlayIntegrityCheckFailed;
            // Any error type not matched above ends up here, so callers always get a value and
            // never an exception.
            return ErrorType.UnknownErrorOccured;
        }

        public static ProvisionStatusType ToProvisionStatusType(this VPProvisionStatus vpProvisionStatus)
        {
            if (vpProvisionStatus == VPProvisionStatus.AlreadyProvisioned)
                return ProvisionStatusType.AlreadyProvisioned;
            if (vpProvisionStatus == VPProvisionStatus.ReadyToProvision)
                return ProvisionStatusType.ReadyToProvision;
            if (vpProvisionStatus == VPProvisionStatus.WalletSetupNotCompleted)
                return ProvisionStatusType.WalletSetupNotCompleted;
            if (vpProvisionStatus == VPProvisionStatus.WalletAppUpdateAvailable)
                return ProvisionStatusType.WalletAppUpdateAvailable;
            if (vpProvisionStatus == VPProvisionStatus.AlreadyProvisionedAndSetAsDefault)
                return ProvisionStatusType.AlreadyProvisionedAndSetAsDefault;
            if (vpProvisionStatus == VPProvisionStatus.NotInstalled)
                return ProvisionStatusType.NotInstalled;
            // Any other status, including ones added to the SDK later, becomes NotAvailable.
            return ProvisionStatusType.NotAvailable;
        }

        /// <summary>
        /// The app names differ from the SDK names: Active becomes Activated, Suspended becomes
        /// Suspending, Untokenized becomes Deactivated and NeedsIdentityVerification becomes
        /// RequiresActivation.
        /// </summary>
        public static TokenStatus ToTokenStatusType(this VPDeviceTokenStatus vpTokenStatus)
        {
            if (vpTokenStatus == VPDeviceTokenStatus.TokenStateActive)
                return TokenStatus.Activated;
            if (vpTokenStatus == VPDeviceTokenStatus.TokenStatePending)
                return TokenStatus.Pending;
            if (vpTokenStatus == VPDeviceTokenStatus.TokenStateSuspended)
                return TokenStatus.Suspending;
            if (vpTokenStatus == VPDeviceTokenStatus.TokenStateUntokenized)
                return TokenStatus.Deactivated;
            if (vpTokenStatus == VPDeviceTokenStatus.TokenStateNeedsIdentityVerification)
                return TokenStatus.RequiresActivation;

            // Any token state not matched above, including ones added to the SDK later, becomes
            // Unknown.
            return TokenStatus.Unknown;
        }

        /// <summary>
        /// Only three device statuses are recognised, and anything else is reported the same way as
        /// a real ReadyToProvision, so callers cannot tell the two apart.
        /// </summary>
        public static DeviceStatus ToDeviceStatusType(this VPDeviceStatus vpDeviceStatus)
        {
            if (vpDeviceStatus == VPDeviceStatus.AlreadyProvisioned)
                return DeviceStatus.AlreadyProvisioned;
            if (vpDeviceStatus == VPDeviceStatus.ReadyToProvision)
                return DeviceStatus.ReadyToProvision;
            if (vpDeviceStatus == VPDeviceStatus.AlreadyProvisionedAndSetAsDefault)
                return DeviceStatus.AlreadyProvisionedAndSetAsDefault;
            return DeviceStatus.ReadyToProvision;
        }

        /// <summary>
        /// Only Current and Paired are recognised, and any other device type is reported as
        /// Current.
        /// </summary>
        public static DeviceType ToDeviceType(this VPDeviceType deviceType)
        {
            if (deviceType == VPDeviceType.Current)
                return DeviceType.Current;
            if (deviceType == VPDeviceType.Paired)
                return DeviceType.Paired;
            return DeviceType.Current;
        }

        /// <summary>
        /// Returns null rather than an empty list when there are no devices, so
        /// SupportedWallet.SupportedDevices can be null. Otherwise each device keeps its order and
        /// has its type, status and token state mapped by the three methods above.
        /// </summary>
        public static System.Collections.Generic.List<Helpers.SupportedDevice>? ToSupportedDevice(this System.Collections.Generic.IList<VPSupportedDevice>? vpSupportedDevice)
        {
            // A null list and a list with a count of zero both take this branch.
            if (vpSupportedDevice == null || vpSupportedDevice.Count <= 0)
                return null; 

            return vpSupportedDevice.Select(x => new Helpers.SupportedDevice()
            {
                DeviceType = x.Type.ToDeviceType(),
                DeviceStatus = x.Status.ToDeviceStatusType(),
                TokenStatus = x.TokenStatus.ToTokenStatusType()
            }).ToList();

        }

        /// <summary>
        /// Converts from the SDK code to the app code. The overload below has the same name but
        /// goes the other way; C# picks one by the receiver's type. Unmatched codes fall back to
        /// GooglePayPushProvision.
        /// </summary>
        public static SupportedWalletCodeType ToSupportedWalletCodeType(this VPSupportedWalletCode vPSupportedWalletCode)
        {
            if (vPSupportedWalletCode == VPSupportedWalletCode.GooglePayPushProvision)
                return SupportedWalletCodeType.GooglePayPushProvision;
            if (vPSupportedWalletCode == VPSupportedWalletCode.SamsungPayPushProvision)
                return SupportedWalletCodeType.SamsungPayPushProvision;
            if (vPSupportedWalletCode == VPSupportedWalletCode.VCEHPushProvision)
                return SupportedWalletCodeType.VCEHPushProvision;
            return SupportedWalletCodeType.GooglePayPushProvision;
        }

        /// <summary>
        /// Converts from the app code to the SDK code. The default branch handles both
        /// GooglePayPushProvision itself and any other value, so those all become Google Pay.
        /// </summary>
        public static VPSupportedWalletCode ToSupportedWalletCodeType(this SupportedWalletCodeType supportedWalletCodeType)
        {
            switch (supportedWalletCodeType)
            {
                case SupportedWalletCodeType.SamsungPayPushProvision:
                    return VPSupportedWalletCode.SamsungPayPushProvision;
                case SupportedWalletCodeType.VCEHPushProvision:
                    return VPSupportedWalletCode.VCEHPushProvision;
                default:
                    return VPSupportedWalletCode.GooglePayPushProvision;

            }
        }

        /// <summary>
        /// Only Sandbox selects the sandbox environment; every other value, including ones added
        /// later, selects Production.
        /// </summary>
        public static VisaInAppEnvironment ToVisaInAppEnvironment(this CaldezaInAppEnvironmentType visaInAppEnvironment)
        {
            switch (visaInAppEnvironment)
            {
                case CaldezaInAppEnvironmentType.Sandbox:
                    return VisaInAppEnvironment.Sandbox;
                default:
                    return VisaInAppEnvironment.Production;
            }

        }

        /// <summary>
        /// The error type is converted to the app enum and then to its name, for example
        /// NetworkFailure gives "NetworkFailure". The correlation id, code and description are
        /// passed on unchanged.
        /// </summary>
        public static Error ToError(this VPError vpError)
        {
            return new Error(vpError.CorrelationId, vpError.Type.ToErrorType().ToString(), vpError.Code,
                vpError.Description);
        }

        /// <summary>
        /// Combines three of the mappings: Code through the SDK-to-app code overload, Status
        /// through ToProvisionStatusType and SupportedDevices through ToSupportedDevice, which may
        /// give null. The reason text is read from the Reason object's own Reason property.
        /// </summary>
        public static SupportedWallet ToSupportedWallet(this VPSupportedWallet vpSupportedWallet)
        {
            return new SupportedWallet(vpSupportedWallet.Category, 
                                        vpSupportedWallet.Code.ToSupportedWalletCodeType(),
                                        vpSupportedWallet.Name, 
                                        vpSupportedWallet.Reason.Reason,
                                        vpSupportedWallet.Status.ToProvisionStatusType(), 
                                        vpSupportedWallet.LogoImageUrlString, 
                                        vpSupportedWallet.SupportedDevices.ToSupportedDevice());
        }

        /// <summary>
        /// The alias TestScenario refers to VPTestScenario. Names match one to one except the
        /// session-timeout case, and any value not listed becomes None.
        /// </summary>
        public static TestScenario ToTestScenario(this TestScenarioType testScenario)
        {
            if (testScenario == TestScenarioType.ClickToPayAlreadyProvisioned)
                return TestScenario.ClickToPayAlreadyProvisioned;
            if (testScenario == TestScenarioType.ClickToPayProvisioningFailed)
                return TestScenario.ClickToPayProvisioningFailed;
            // The SDK name differs here: ClickToPayProvisioningFailedSessionTimeout maps to
            // ClickToPayCardProvisionFailedSessionTimeout.
            if (testScenario == TestScenarioType.ClickToPayProvisioningFailedSessionTimeout)
                return TestScenario.ClickToPayCardProvisionFailedSessionTimeout;
            if (testScenario == TestScenarioType.ClickToPayProvisioningInconclusiveError)
                return TestScenario.ClickToPayProvisioningInconclusiveError;
            if (testScenario == TestScenarioType.ClickToPayProvisioningSuccess)
                return TestScenario.ClickToPayProvisioningSuccess;
            if (testScenario == TestScenarioType.EmptyAppId)
                return TestScenario.EmptyAppId;
            if (testScenario == TestScenarioType.GetWalletsSuccess)
                return TestScenario.GetWalletsSuccess;
            if (testScenario == TestScenarioType.GooglePayCardAlreadyProvisioned)
                return TestScenario.GooglePayCardAlreadyProvisioned;
            if (testScenario == TestScenarioType.GooglePayCardNotSupported)
                return TestScenario.GooglePayCardNotSupported;
            if (testScenario == TestScenarioType.GooglePayCardProvisioningFailed)
                return TestScenario.GooglePayCardProvisioningFailed;
            if (testScenario == TestScenarioType.GooglePayCardProvisioningSuccess)
                return TestScenario.GooglePayCardProvisioningSuccess;
            if (testScenario == TestScenarioType.GooglePayNotSetupForBin)
                return TestScenario.GooglePayNotSetupForBin;
            if (testScenario == TestScenarioType.GooglePayNotSetupOnDevice)
                return TestScenario.GooglePayNotSetupOnDevice;
            if (testScenario == TestScenarioType.IncorrectAppId)
                return TestScenario.IncorrectAppId;
            if (testScenario == TestScenarioType.SamsungPayCardAlreadyProvisioned)
                return TestScenario.SamsungPayCardAlreadyProvisioned;
            if (testScenario == TestScenarioType.SamsungPayCardNotSupported)
                return TestScenario.SamsungPayCardNotSupported;
            if (testScenario == TestScenarioType.SamsungPayCardProvisioningFailed)
                return TestScenario.SamsungPayCardProvisioningFailed;
            if (testScenario == TestScenarioType.SamsungPayCardProvisioningSuccess)
                return TestScenario.SamsungPayCardProvisioningSuccess;
            if (testScenario == TestScenarioType.SamsungPayNotSetupForBin)
                return TestScenario.SamsungPayNotSetupForBin;
            if (testScenario == TestScenarioType.SamsungPayNotSetupOnDevice)
                return TestScenario.SamsungPayNotSetupOnDevice;

            return TestScenario.None;
        }

    }
}
