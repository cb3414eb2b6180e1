/*
 * Receives the push-provisioning callbacks from the interface built in InitializePushProvisioning
 * and turns each one into a Messaging message. Failures are sent as Error with the VPError
 * converted by ToError, and successes are sent as typed messages holding the signed nonce, the
 * wallet status or the mapped wallet list.
 */
using System;
using System.Collections.Generic;
using TalreRex.Helpers;
using TalreRex.Enums;
using Com.Visa.MobileEnablement.PushProvisioning;

namespace TalreRex.Android
{
    public class PlatformVisaPushProvisioningListener : Java.Lang.Object, IVisaPushProvisioningListener
    {
        public void CardProvisioningFailure(IVisaPushProvisioningInterface? pushProvisioningInterface, VPError? error)
        {
            Helpers.Messaging.Send(MessageType.Error, error.ToError());
        }

        public void CardProvisioningSuccess(IVisaPushProvisioningInterface? pushProvisioningInterface, VPCardProvisioningResponse? response)
        {
            // The SDK wallet status goes through ToProvisionStatusType, so unrecognised statuses
            // arrive as NotAvailable.
            Helpers.Messaging.Send(MessageType.CardProvisioningSuccess, new Helpers.WalletStatus(response.WalletStatus.ToProvisionStatusType()));

        }

        public void InitializationFailure(IVisaPushProvisioningInterface? pushProvisioningInterface, VPError? error)
        {
            Helpers.Messaging.Send(MessageType.Error,error.ToError());
        }

        public void InitializationSuccess(IVisaPushProvisioningInterface? pushProvisioningInterface, VPInitResponse response)
        {
            // Only the signed nonce from the response is forwarded.
            Helpers.Messaging.Send(MessageType.InitializationSuccess, response.SignedNonce);           
        }

        public void SupportedWalletFailure(IVisaPushProvisioningInterface? pushProvisioningInterface, VPError? error)
        {
            Helpers.Messaging.Send(MessageType.Error, error.ToError());
        }

        public void SupportedWalletSuccess(IVisaPushProvisioningInterface? pushProvisioningInterface, VPSupportedWalletResponse? response)
        {
            try
            {
                var wallet = new List<SupportedWallet>();

                // When this check skips the loop, an empty list is still sent as
                // SupportedWalletSuccess instead of an error.
                if (!response.Wallets.IsEmpty())
                    foreach (var w in response.Wallets)
                        wallet.Add(w.ToSupportedWallet());

                Helpers.Messaging.Send(MessageType.SupportedWalletSuccess, wallet);
            }
            catch (Exception Ex)
            {
                // If converting any single wallet throws, the whole list is dropped and one Error
                // message is sent instead.
                Helpers.Messaging.Send(MessageType.Error,  Ex.ToError());
            }
        }
}
}
