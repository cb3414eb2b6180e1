/*
 * Handles the verify-wallet callbacks for a VerifyWallet request: a failure is sent as an Error
 * message, and a success is sent as a SupportedDevice built from the response's device with its
 * type, status and token state mapped.
 */
using System;
using TalreRex.Helpers;
using TalreRex.Enums;
using Com.Visa.MobileEnablement.PushProvisioning;

namespace TalreRex.Android
{
    public class PlatformVisaVerifyWalletListener : Java.Lang.Object, IVPVerifyWalletListener
    {
        public void VerifyWalletFailure(IVisaPushProvisioningInterface? pushProvisioningInterface, VPError? error)
        {
            Helpers.Messaging.Send(MessageType.Error, error.ToError());
        }

        public void VerifyWalletSuccess(IVisaPushProvisioningInterface? pushProvisioningInterface, VPVerifyWalletResponse response)
        {
            // Starts with a default SupportedDevice, so the success message carries a non-null
            // object even when the response or its device is null.
            Helpers.SupportedDevice supportedDevice = new SupportedDevice();

            if(response?.VpSupportedDevice != null)
                supportedDevice = new SupportedDevice()
                {
                    DeviceType = response.VpSupportedDevice.Type.ToDeviceType(),
                    DeviceStatus = response.VpSupportedDevice.Status.ToDeviceStatusType(),
                    TokenStatus = response.VpSupportedDevice.TokenStatus.ToTokenStatusType()
                };

            Helpers.Messaging.Send(MessageType.VerifyWalletSuccess, supportedDevice);
        }
    }
}
